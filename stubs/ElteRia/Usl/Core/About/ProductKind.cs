// Stand-in for the ElteRia suite's product kinds and the small about dialog for kinds without a logo.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElteRia.Usl.Core.About {
	public enum ProductKind {
		None, Editors, Bars, Printing, Reports, ListReport, Grid, Ther, VertGrid, NavBar, PivotGrid, TreeList, RichEdit, Chart,
		Layout, SpellChecker, Staff, WinForm, XUI, WSUslCore, Scheduler, XtraGauges, All, Win
	}
	public enum ProductInfoStage { Release, Trial, PreRelease }
	public static class AboutSN {
		// A small dialog with the title, the version of the type's assembly and the serial.
		public static void Show(string title, Type versionType, ProductKind kind, ProductInfoStage stage) {
			using(Form form = CreateForm(title, versionType, kind, stage)) form.ShowDialog();
		}
		internal static Form CreateForm(string title, Type versionType, ProductKind kind, ProductInfoStage stage) {
			Form form = new Form();
			form.Text = "About";
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.MaximizeBox = form.MinimizeBox = false;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.ClientSize = new Size(320, 110);
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Text = title + "\r\n" + (versionType == null ? "" : "version " + versionType.Assembly.GetName().Version) + "\r\n"
				+ "Serial number: " + AboutForm.GetSerial(new ProductInfo(title, versionType, kind, stage));
			form.Controls.Add(label);
			return form;
		}
	}
}
