/*
 * Shows one label summarising the logged-in account. It fetches the user table and the VIP table
 * from the web service in full, then narrows each one locally with a DataView row filter on the
 * account.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 我的广告: 当前网站账号的会员服务(U_VipMember)与公司资料
    /// </summary>
    public class MyIsBanner : FastForm
    {
        private DraneVex.WebClient myService = new DraneVex.WebClient();
        private LabelControl info = new LabelControl();

        public MyIsBanner()
        {
            this.Name = "MyIsBanner";
            this.Text = "我的广告";
            info.Dock = DockStyle.Fill;
            info.Padding = new Padding(20);
            this.Controls.Add(info);
            // Single quotes are doubled so the account fits inside the quoted literal of the row
            // filter.
            string account = LoginInfo.CurrentUser.Account.Replace("'", "''");
            DataView user = myService.fillDataSet("select LoginName,UserName,ISPClient,Email,Tel_Telephone from U_UserInfo").Tables[0].DefaultView;
            user.RowFilter = string.Format("LoginName='{0}'", account);
            // Rows come back sorted by ServiceTime descending, and an unsorted DataView keeps
            // table order, so vip[0] is the latest expiry.
            DataView vip = myService.fillDataSet("select LoginID,ServiceTime from U_VipMember order by ServiceTime desc").Tables[0].DefaultView;
            vip.RowFilter = string.Format("LoginID='{0}'", account);
            string text = "账号：" + LoginInfo.CurrentUser.Account;
            if (user.Count > 0)
                text += string.Format("\n公司：{0}（{1}）\n邮箱：{2}　电话：{3}", user[0]["UserName"], user[0]["ISPClient"], user[0]["Email"], user[0]["Tel_Telephone"]);
            // VIP status is shown only while that latest ServiceTime is still in the future. An
            // expired entry reads the same as no entry.
            if (vip.Count > 0 && Convert.ToDateTime(vip[0]["ServiceTime"]) > DateTime.Now)
                text += "\n广告服务：VIP会员，有效期至 " + Convert.ToDateTime(vip[0]["ServiceTime"]).ToString("yyyy-MM-dd");
            else
                text += "\n广告服务：未开通（开通VIP会员后可发布广告）";
            info.Text = text;
        }
    }
}
