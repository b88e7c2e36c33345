// Stand-ins for SunnyUI's controls: each is the plain WinForms control it stands for.
namespace Sunny.UI
{
	using System.Windows.Forms;

	public class UITabControl : TabControl { }

	public class UITextBox : TextBox { }

	public class UILabel : Label { }

	public class UISymbolButton : Button { }

	public class UICheckBox : CheckBox { }

	public class UIComboBox : ComboBox { }
}
