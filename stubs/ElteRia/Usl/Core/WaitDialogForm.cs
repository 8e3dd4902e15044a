// Stand-in for the ElteRia suite's WaitDialogForm: a small modeless window with a caption and a title, shown at once.
using System.Drawing;
using System.Windows.Forms;

namespace ElteRia.Usl.Core {
	public class WaitDialogForm : Form {
		public WaitDialogForm(string caption, string title, Size size) {
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			TopMost = true;
			ControlBox = false;
			Text = title;
			ClientSize = size;
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Text = caption;
			Controls.Add(label);
			Show();
			Refresh();
		}
	}
}
