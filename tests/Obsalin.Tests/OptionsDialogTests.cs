// The options dialog's jobs, driven as the program joins them: a real AppSession on AppSettings,
// the form shown, its controls found by name.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
	public class OptionsDialogTests
	{
		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		static string TextOf(Form form, string name)
		{
			return Find<Control>(form, name).Text;
		}

		static FrmRealtylinkOrgSetting Open(AppSession session)
		{
			var form = new FrmRealtylinkOrgSetting(session);
			form.Show();
			return form;
		}

		static AppSettings Stored()
		{
			var cfg = new AppSettings();
			cfg.Username = "agent";
			cfg.Password = "s3cret".EncryptRSA("");
			cfg.PhoneFormat = "0XXXXXXXXXX";
			cfg.FilterPhoneInitial = "98";
			cfg.IsSaveOnlyHasPhone = true;
			cfg.IntervalListMin = 11;
			cfg.IntervalListMax = 12;
			cfg.IntervalNextPageMin = 13;
			cfg.IntervalNextPageMax = 14;
			cfg.IntervalDetailMin = 15;
			cfg.IntervalDetailMax = 16;
			cfg.FilterUrls = "a.example";
			return cfg;
		}

		[Fact]
		public void OpenShowsTheSessionSettingsWithThePasswordDecrypted()
		{
			using (var form = Open(new AppSession("c", "n", Stored())))
			{
				Assert.Equal("agent", TextOf(form, "Username"));
				Assert.Equal("s3cret", TextOf(form, "Password"));
				Assert.Equal("0XXXXXXXXXX", TextOf(form, "PhoneFormat"));
				Assert.Equal("98", TextOf(form, "FilterPhoneInitial"));
				Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
				Assert.Equal("11 12 13 14 15 16", string.Join(" ", new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" }.Select(n => TextOf(form, n))));
				Assert.Equal("a.example", TextOf(form, "FilterUrls"));
				Assert.EndsWith(BaseConfig<CT>.Current.PhoneInitial, TextOf(form, "FilterPhoneInitialInfo"));
			}
		}

		[Fact]
		public void OpenWithNoStoredPasswordLeavesThePasswordEmpty()
		{
			using (var form = Open(new AppSession("c", "n", new AppSettings())))
				Assert.Equal("", TextOf(form, "Password"));
		}

		[Fact]
		public void ApplyPutsEveryFieldIntoTheSettings()
		{
			var session = new AppSession("c", "n", new AppSettings());
			session.LastUpdate = DateTime.MinValue;
			using (var form = Open(session))
			{
				Find<TextBox>(form, "Username").Text = "agent";
				Find<TextBox>(form, "Password").Text = "s3cret";
				Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 2;
				Find<TextBox>(form, "IntervalListMin").Text = "21";
				Find<TextBox>(form, "IntervalDetailMax").Text = "26";
				Find<TextBox>(form, "FilterUrls").Text = "b.example";
				Find<Button>(form, "btnOK").PerformClick();

				var cfg = session.Cfg;
				Assert.Equal("agent", cfg.Username);
				Assert.NotEqual("s3cret", cfg.Password);
				Assert.Equal("s3cret", cfg.Password.DecryptRSA(""));
				Assert.Equal(Find<ComboBox>(form, "PhoneFormat").Items[2], cfg.PhoneFormat);
				Assert.Equal(21, cfg.IntervalListMin);
				Assert.Equal(26, cfg.IntervalDetailMax);
				Assert.Equal("b.example", cfg.FilterUrls);
				Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
				Assert.Equal(DialogResult.OK, form.DialogResult);
			}
		}

		[Fact]
		public void ApplyWithANonNumberReportsStepThreeAndKeepsWhatWasSetBefore()
		{
			var session = new AppSession("c", "n", new AppSettings());
			session.LastUpdate = DateTime.MinValue;
			var output = new StringWriter();
			var console = Console.Out;
			using (var form = Open(session))
			{
				Find<TextBox>(form, "Username").Text = "agent";
				Find<TextBox>(form, "IntervalListMin").Text = "21";
				Find<TextBox>(form, "IntervalNextPageMin").Text = "soon";
				Find<TextBox>(form, "FilterUrls").Text = "b.example";
				Console.SetOut(output);
				try { Find<Button>(form, "btnOK").PerformClick(); }
				finally { Console.SetOut(console); }
			}
			Assert.Contains("Apply Settings Error", output.ToString());
			Assert.Contains("Error step 3", output.ToString());
			Assert.Equal("agent", session.Cfg.Username);
			Assert.Equal(21, session.Cfg.IntervalListMin);
			Assert.Equal(new AppSettings().IntervalNextPageMin, session.Cfg.IntervalNextPageMin);
			Assert.Equal("", session.Cfg.FilterUrls);
			Assert.Equal(DateTime.MinValue, session.LastUpdate);
		}

		[Fact]
		public void ResetShowsTheDefaults()
		{
			var defaults = new AppSettings();
			using (var form = Open(new AppSession("c", "n", Stored())))
			{
				Find<Button>(form, "BtnReset").PerformClick();
				Assert.Equal(defaults.Username, TextOf(form, "Username"));
				Assert.Equal("", TextOf(form, "Password"));
				Assert.Equal(defaults.PhoneFormat, TextOf(form, "PhoneFormat"));
				Assert.Equal(defaults.IsSaveOnlyHasPhone, Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
				Assert.Equal(defaults.IntervalListMin.ToString(), TextOf(form, "IntervalListMin"));
				Assert.Equal(defaults.IntervalDetailMax.ToString(), TextOf(form, "IntervalDetailMax"));
				Assert.Equal(defaults.FilterUrls, TextOf(form, "FilterUrls"));
			}
		}

		[Fact]
		public void PhoneInitialsAndFormatUpdateTheSettingsAndThePreview()
		{
			var session = new AppSession("c", "n", new AppSettings());
			using (var form = Open(session))
			{
				Find<TextBox>(form, "FilterPhoneInitial").Text = "98,97";
				var preview = TextOf(form, "FilterPhoneInitialInfo");
				Assert.Equal("98,97", session.Cfg.FilterPhoneInitial);
				Assert.Contains("98", preview);
				Assert.Contains("97", preview);
				Assert.EndsWith(BaseConfig<CT>.Current.PhoneInitial, preview);

				Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
				Assert.Equal(Find<ComboBox>(form, "PhoneFormat").Items[1], session.Cfg.PhoneFormat);
			}
		}

		[Fact]
		public void SaveOnlyWithPhoneUpdatesTheSettingsAtOnce()
		{
			var session = new AppSession("c", "n", new AppSettings());
			using (var form = Open(session))
			{
				Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
				Assert.True(session.Cfg.IsSaveOnlyHasPhone);
			}
		}

		[Fact]
		public void TextsComeFromTheCurrentTextsAndTheFormRegistersItself()
		{
			var ct = BaseConfig<CT>.Current;
			using (var form = new FrmRealtylinkOrgSetting(new AppSession("c", "n", new AppSettings())))
			{
				Assert.Contains(form, App.TranslateForms);
				Assert.Equal(ct.Options, form.Text);
				Assert.Equal(ct.Filters, TextOf(form, "TabFilters"));
				Assert.Equal(ct.Password, TextOf(form, "LblPassword"));
				Assert.Equal(ct.IsSaveOnlyHasPhone, TextOf(form, "IsSaveOnlyHasPhone"));
				Assert.Equal(ct.Seconds, TextOf(form, "LblSecond3"));
				Assert.Equal(ct.FilterBlockedUrls, TextOf(form, "LblFilterUrls"));
				Assert.Equal(ct.ResetDefault, TextOf(form, "BtnReset"));
			}
		}
	}
}
