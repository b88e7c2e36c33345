// Stand-in for SunnyUI's UIEditForm: a plain Form with OK and Cancel buttons at the bottom right.
namespace Sunny.UI
{
	using System.Drawing;
	using System.Windows.Forms;

	public class UIEditForm : Form
	{
		protected Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
		protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

		public UIEditForm()
		{
			ClientSize = new Size(400, 300);
			btnOK.SetBounds(220, 262, 80, 28);
			btnCancel.SetBounds(310, 262, 80, 28);
			btnOK.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
		}
	}
}
