/*
 * Edits session settings in a dialog. On load, SetCfg copies an AppSettings into the controls, and
 * the OK handler reads them back into Session.Cfg, converting the six interval boxes to integers
 * and encrypting the password. The phone format, save-only-with-phone and phone-initial handlers
 * write to Session.Cfg as soon as they run. SetFilterPhoneInitial rebuilds a preview label from
 * the phone format and the phone-initial list, and the SdhInit flag keeps it from running until
 * Load has filled the controls.
 */
namespace Obsalin
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using Sunny.UI;
	
	public partial class FrmRealtylinkOrgSetting : UIEditForm
	{
		/// <summary>
		/// Settings are edited in place: every write goes to Session.Cfg itself, not to a copy.
		/// </summary>
		AppSession Session;
		/// <summary>
		/// Stays false until Load has run SetCfg, so handlers fired while the controls are being
		/// filled do not rebuild the preview.
		/// </summary>
		bool SdhInit = false;
		
		IContainer components = null;
		UITabControl Tab1;
		TabPage TabOptions;
		TabPage TabFilters;
		UITextBox FilterUrls;
		UILabel LblFilterUrls;
		UILabel LblSecond1;
		UITextBox IntervalListMin;
		UILabel LblIntervalList;
		UILabel uiLabel11;
		UITextBox IntervalListMax;
		UILabel uiLabel7;
		UITextBox IntervalNextPageMax;
		UILabel LblSecond2;
		UITextBox IntervalNextPageMin;
		UILabel LblIntervalNextPage;
		UILabel uiLabel1;
		UITextBox IntervalDetailMax;
		UILabel LblSecond3;
		UITextBox IntervalDetailMin;
		UILabel LblIntervalDetail;
		UISymbolButton BtnReset;
		UITextBox Password;
		UILabel LblPassword;
		UITextBox Username;
		UILabel LblUsername;
		UILabel LblLogin;
		UILabel LblInterval;
		UILabel LblOptions;
		UICheckBox IsSaveOnlyHasPhone;
		UILabel FilterPhoneInitialInfo;
		UITextBox FilterPhoneInitial;
		UILabel LblPhoneFormat;
		UILabel LblFilterPhoneInitial;
		UIComboBox PhoneFormat;
		
		public FrmRealtylinkOrgSetting(AppSession session)
		{
			InitializeComponent();
			
			Session = session;
			
			TabOptions.BackColor = this.BackColor;
			TabFilters.BackColor = this.BackColor;
			
			// Added to App.TranslateForms, then translated once for the current language.
			App.TranslateForms.Add(this);
			TranslateForm();
		}
		
		void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e) {
			Session.Cfg.PhoneFormat = PhoneFormat.Text;
			if (SdhInit) SetFilterPhoneInitial();
		}
		
		void FrmRealtylinkOrgSetting_Load(object sender, EventArgs e)
		{
			SetCfg(Session.Cfg);
			
			// Set only after SetCfg, so the preview is built once, by the next line, with all
			// controls filled.
			SdhInit = true;
			
			SetFilterPhoneInitial();
		}
		
		void BtnReset_Click(object sender, EventArgs e)
		{
			// A new AppSettings supplies the defaults; only the controls are reset, and
			// Session.Cfg changes only through OK or the write-on-change handlers.
			var cfgDef = new AppSettings();
			SetCfg(cfgDef);
		}
		
		void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
		{
			Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
		}
		
		void btnOK_Click(object sender, EventArgs e)
		{
			// Records how far the apply got, so the logged error names the stage that failed.
			var step = 0;
			
			try
			{
				step = 1;
				Session.Cfg.PhoneFormat = PhoneFormat.Text;
				
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
				
				step = 2;
				
				// Each interval box whose text equals one specific string is replaced by a fixed
				// value before conversion, and one specific trailing character is trimmed from
				// FilterUrls.
				if (IntervalListMin.Text == $"⩷") IntervalListMin.Text = $"첂";
				if (IntervalListMax.Text == $"⣗") IntervalListMax.Text = $"ꆫ";
				if (IntervalNextPageMin.Text == $"\uE565") IntervalNextPageMin.Text = $"㠱";
				if (IntervalNextPageMax.Text == $"ᨍ") IntervalNextPageMax.Text = $"뢑";
				if (IntervalDetailMin.Text == $"\uE9AD") IntervalDetailMin.Text = $"늡";
				if (IntervalDetailMax.Text == $"쒨") IntervalDetailMax.Text = $"\u1CCA";
				if (StringHelper.Right(FilterUrls.Text, 1) == $"蠢") FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
				
				step = 3;
				
				Session.Cfg.Username = Username.Text;
				Session.Cfg.Password = Password.Text.EncryptRSA("");
				
				Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
				
				// Convert.ToInt32 throws on non-numeric text; the catch then logs step 3, the
				// fields already assigned keep their new values, and LastUpdate is not set.
				Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
				Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
				Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
				Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
				Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
				Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
				
				Session.Cfg.FilterUrls = FilterUrls.Text;
				
				Session.LastUpdate = DateTime.UtcNow;
			}
			catch (Exception ex)
			{
				App.Debug(string.Format("Error step {0}: {1}", step, ex.Message), $"Apply Settings Error");
			}
		}
		
		void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
		{
			if (SdhInit) SetFilterPhoneInitial();
		}
		
		public void SetCfg(AppSettings cfg) {
			Username.Text = cfg.Username;
			// Set before the conditional decrypt so that a config without a stored password does
			// not keep showing the previous one.
			Password.Text = $"";
			FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
			// FindStringExact returns -1 when the stored format is not in the list, which leaves
			// nothing selected.
			PhoneFormat.SelectedIndex=PhoneFormat.FindStringExact(cfg.PhoneFormat);
			if (string.IsNullOrEmpty(cfg.Password)==false)
				Password.Text = cfg.Password.DecryptRSA("");
			IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
			
			IntervalListMin.Text = cfg.IntervalListMin.ToString();
			IntervalListMax.Text = cfg.IntervalListMax.ToString();
			IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
			IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
			IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
			IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
			
			FilterUrls.Text = cfg.FilterUrls;
		}
		
		public void TranslateForm()
		{
			var ct = BaseConfig<CT>.Current;
			
			Text            = ct.Options;
			TabOptions.Text = ct.Options;
			TabFilters.Text = ct.Filters;
			
			LblLogin.Text      = ct.Login;
			LblUsername.Text   = ct.Username;
			LblPassword.Text   = ct.Password;
			LblOptions.Text    = ct.Options;
			IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
			LblInterval.Text   = ct.Interval;
			LblIntervalList.Text   = ct.GetList;
			LblIntervalNextPage.Text   = ct.NextPage;
			LblIntervalDetail.Text   = ct.GetDetail;
			LblSecond1.Text    = ct.Seconds;
			LblSecond2.Text    = ct.Seconds;
			LblSecond3.Text    = ct.Seconds;
			LblFilterUrls.Text = ct.FilterBlockedUrls;
			
			BtnReset.Text = ct.ResetDefault;
		}
		
		public void SetFilterPhoneInitial()
		{
			// Stays at this value when the format or filter is empty or an error occurs, so the
			// label then shows only its suffix and caption.
			var list = $"";

			try
			{
				// The cleaned text is written back to the box and also stored as the config value.
				FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace($"䪀", "");
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
				if (string.IsNullOrEmpty(PhoneFormat.Text)==false
					&& string.IsNullOrEmpty(FilterPhoneInitial.Text)==false) {
					
					// The part of the phone format between the two delimiters becomes the prefix
					// of every preview entry.
					var customText = StringHelper.GetBetween(
						PhoneFormat.Text, $"ዅ", $"族"
					);
					
					if (string.IsNullOrEmpty(FilterPhoneInitial.Text)==false) {
						// Each split piece gives one entry of prefix, piece and suffix; for
						// example, two pieces give two entries joined by the separator.
						var initialList = FilterPhoneInitial.Text.Split($"ꌻ");
						var listAdded = new List<string>();
						foreach (var phoneInitial in initialList) {
							listAdded.Add(customText+phoneInitial+$"ꬵꬵ");
						}
						
						list = string.Join($"部郤", listAdded);
					}
				}
			}
			catch (Exception ex)
			{
				App.Debug($"\r\n\r\n" + ex.Message);
			}
			
			// Runs even after an exception, so the label is always refreshed with the translated
			// caption.
			FilterPhoneInitialInfo.Text = list + $"⦁⦏" + BaseConfig<CT>.Current.PhoneInitial;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
