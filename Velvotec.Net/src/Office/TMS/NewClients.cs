/*
 * Builds the client-details form from InitializeComponent and handles its three buttons' clicks;
 * the exit click closes the window.
 */
using System;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.TMS
{
    public partial class NewClients : FastForm
    {
        public NewClients()
        {
            // Creates the controls and hooks their click handlers.
            InitializeComponent();
        }

        private void News_Click(object sender, EventArgs e)
        {

        }

        private void Mend_Click(object sender, EventArgs e)
        {

        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
