/*
 * Form that creates or edits one WT_CRM_Client row using the inherited client form's text editors.
 * The columns array and Editors() are parallel, 16 entries each, so index i ties a column to an
 * editor when loading and saving. autoId null means Save_Click inserts with clientType; after
 * CustomsEdit it holds the key and Save_Click updates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ElteRia.Win.FastEditors;
using ElteRia.Usl.Core;
using PelreRen.Net.Data;

namespace Velvotec.Net.Office
{
	/// <summary>
	/// 客户资料: 在客户资料窗体(TMS.ClientList)上新建或编辑一条 WT_CRM_Client 记录
	/// </summary>
	public class Customs : Velvotec.Net.Office.TMS.ClientList
	{
		// 客户分类(ClientType): 'Clients' 客户, 'Factory' 厂家
		protected string clientType = "Clients";
		// 正在编辑的 AutoID, null 为新建
		private string autoId;
		// 字段与输入框按位置一一对应
		private static readonly string[] columns = { "ClientID", "ShortName", "ClientName", "ClientArea", "ClientLevel", "ClientNexus", "ClientSource", "Corporation",
			"ClientTels", "ClientFaxs", "ClientMail", "MobilePhone", "Address", "PostCode", "ClientSite", "Operator" };

		public Customs()
		{
			this.Name = "Customs";
			// The inherited Mend button is the save action for new and edited records alike.
			this.Mend.Click += new EventHandler(this.Save_Click);
		}

		/// <summary>
		/// Order must match columns; the last editor, textEdit20, is Operator.
		/// </summary>
		private BaseEdit[] Editors()
		{
			return new BaseEdit[] { textEdit1, textEdit15, textEdit13, textEdit9, textEdit7, textEdit10, textEdit6, textEdit17,
				textEdit14, textEdit16, textEdit19, textEdit18, textEdit11, textEdit12, textEdit21, textEdit20 };
		}

		/// <summary>
		/// 新建客户, 客户区域为所选国家
		/// </summary>
		public void CustomsAdd(string forShort, string chinese)
		{
			this.textEdit9.Text = chinese;
			this.textEdit20.Text = LoginInfo.CurrentUser.UserName;
			this.Show();
		}

		/// <summary>
		/// 编辑客户: 读入记录后关闭等待窗口(出错时由调用者关闭)
		/// </summary>
		public void CustomsEdit(string autoId, WaitDialogForm wait)
		{
			using (SqlConnection cn = (SqlConnection)new ConfigDatabase().CreateConnection())
			{
				// Selecting in array order lets Rows[0][i] feed editors[i]; with no row, Rows[0]
				// throws, so wait stays open and autoId stays unset.
				SqlDataAdapter da = new SqlDataAdapter("select " + string.Join(",", columns) + " from WT_CRM_Client where AutoID=@AutoID", cn);
				da.SelectCommand.Parameters.AddWithValue("@AutoID", Convert.ToInt32(autoId));
				DataTable table = new DataTable();
				da.Fill(table);
				BaseEdit[] editors = Editors();
				for (int i = 0; i < columns.Length; i++)
				{
					editors[i].Text = Convert.ToString(table.Rows[0][i]);
				}
			}
			this.autoId = autoId;
			wait.Close();
			this.Show();
		}

		/// <summary>
		/// 保存: 新建时录入员为当前用户; 保存后刷新往来客户列表并关闭
		/// </summary>
		private void Save_Click(object sender, EventArgs e)
		{
			string sql;
			if (autoId == null)
			{
				// Gives insert into WT_CRM_Client (ClientID,ShortName,...,Operator,ClientType)
				// values (@ClientID,@ShortName,...,@Operator,@ClientType).
				sql = "insert into WT_CRM_Client (" + string.Join(",", columns) + ",ClientType) values (@" + string.Join(",@", columns) + ",@ClientType)";
				// Set before the parameters are read, so a new record's Operator is always the
				// current user.
				this.textEdit20.Text = LoginInfo.CurrentUser.UserName;
			}
			else
			{
				// 录入员(最后一列)不随编辑改变
				sql = "update WT_CRM_Client set ";
				// Stops one short so the update sets the first 15 columns, e.g.
				// ClientID=@ClientID,...,ClientSite=@ClientSite; @Operator is still added but not
				// used.
				for (int i = 0; i < columns.Length - 1; i++)
				{
					sql += (i > 0 ? "," : "") + columns[i] + "=@" + columns[i];
				}
				sql += " where AutoID=@AutoID";
			}
			using (SqlConnection cn = (SqlConnection)new ConfigDatabase().CreateConnection())
			{
				SqlCommand cm = new SqlCommand(sql, cn);
				BaseEdit[] editors = Editors();
				for (int i = 0; i < columns.Length; i++)
				{
					// Values are the editors' text, so an empty box stores "" rather than NULL.
					cm.Parameters.AddWithValue("@" + columns[i], editors[i].Text);
				}
				if (autoId == null)
				{
					cm.Parameters.AddWithValue("@ClientType", clientType);
				}
				else
				{
					cm.Parameters.AddWithValue("@AutoID", Convert.ToInt32(autoId));
				}
				cn.Open();
				cm.ExecuteNonQuery();
			}
			Clients.clientnews.LoadClients(clientType);
			this.Close();
		}
	}
}
