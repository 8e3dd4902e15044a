/*
 * Client details form whose controls come from InitializeComponent; the exit button's click
 * handler closes the window.
 */
using System;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastBars;
using System.Windows.Forms;
using ElteRia.Win.FastGrid;

namespace Velvotec.Net.Office.TMS
{
	public partial class ClientInfo : FastForm
	{
		public ClientInfo()
		{
			// Creates the controls and wires the three button click handlers, so it must run
			// before any control field is touched.
			InitializeComponent();
		}
		
		private void News_Click(object sender, EventArgs e) {
		}
		
		private void Mend_Click(object sender, EventArgs e) {
		}
		
		private void Exit_Click(object sender, EventArgs e) {
			this.Close();
		}
	}
}
