/*
 * Shows a fixed-size confirmation dialog that names a client, looked up by its AutoID, and asks
 * whether to start a quote for it. Confirming creates an OuterQuote for that same AutoID. The
 * quote is docked into the first open MDI container, if one exists, and the dialog then closes
 * with OK. Cancel, Escape or closing the window leaves without creating a quote.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using PelreRen.Net.Data;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 开始报价：确认客户后为该客户打开新的外贸报价
    /// </summary>
    public class BeginPrice : FastForm
    {
        private string clientAutoId;

        /// <param name="clientAutoId">WT_CRM_Client.AutoID</param>
        public BeginPrice(string clientAutoId)
        {
            this.clientAutoId = clientAutoId;
            this.Name = "BeginPrice";
            this.Text = "开始报价";
            this.ClientSize = new Size(360, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            // The AutoID string must parse as an integer, or Convert throws before the dialog is
            // built. The two returned values are read by position: ClientID first, then
            // ClientName.
            string[] client = ConfigDatabase.getSngRecordString("select ClientID, ClientName from WT_CRM_Client where AutoID=@AutoID", new SqlParameter("@AutoID", Convert.ToInt32(clientAutoId)));
            LabelControl label = new LabelControl();
            label.Text = "为客户 " + client[0] + " " + client[1] + " 开始报价？";
            label.Location = new Point(20, 30);
            SimpleButton ok = new SimpleButton();
            ok.Text = "开始报价";
            ok.SetBounds(160, 85, 90, 28);
            ok.Click += new EventHandler(this.ok_Click);
            SimpleButton cancel = new SimpleButton();
            cancel.Text = "取消";
            cancel.SetBounds(260, 85, 80, 28);
            // Setting DialogResult on the cancel button, together with CancelButton, makes both
            // the button and Escape close the dialog without any handler.
            cancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.Controls.AddRange(new Control[] { label, ok, cancel });
        }

        /// <summary>
        /// 新报价窗口，客户已选（在主窗口中打开）
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            OuterQuote quote = new OuterQuote(this.clientAutoId);
            // Takes the first MDI container found among the open forms. If there is none,
            // MdiParent stays unset and the quote opens as a top-level window.
            foreach (Form form in Application.OpenForms)
            {
                if (form.IsMdiContainer)
                {
                    quote.MdiParent = form;
                    break;
                }
            }
            quote.Show();
            // Setting DialogResult closes this dialog when it is shown modally, and the caller
            // sees OK. The quote window stays open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
