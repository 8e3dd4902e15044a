/*
 * Copies category and sample records from a local SQL Server database to a remote one, using the
 * controls of a SmapleEdit form for input and display. ReaderClass and ReaderGoods query the local
 * tables WI_TMS_Class and WI_TMS_Goods and fill the form's lvGoods list; the goods query is
 * filtered by criteria typed into the form. UpdateGallery and UpdateGoods then work through that
 * list from the front. For each item they look up the full local row by the key in the first
 * column, pass it to a remote stored procedure, and remove the item. A read method must therefore
 * run before its matching update method, and the two read methods put different keys in the first
 * column, AutoID for classes and Number for goods. Every method also switches toolbar buttons on
 * or off and reports progress in the form's status label and progress bar.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Velvotec.Net.SiteAdmin
{
    /// <summary>
    /// Holds no data of its own: every method reads connection strings, filter inputs and the list
    /// from the form it wraps, and writes results and button states back to it.
    /// </summary>
    public class GetLocalGoodss
    {
        /// <summary>
        /// The form whose controls and connection strings all four methods use. It is set once by
        /// the constructor and never replaced.
        /// </summary>
        private SmapleEdit m_form;

        public GetLocalGoodss(SmapleEdit form)
        {
            m_form = form;
        }

        public void ReaderClass()
        {
            // The four list columns are relabelled for category rows, because ReaderGoods reuses
            // the same list with different headers.
            m_form.lvGoods.Columns[0].Text = "分类ID";
            m_form.lvGoods.Columns[1].Text = "分类编号";
            m_form.lvGoods.Columns[2].Text = "中文名称";
            m_form.lvGoods.Columns[3].Text = "英文名称";

            m_form.toolStripButton1.Enabled = m_form.toolStripButton2.Enabled = false;

            string strsqltxt = string.Empty;

            m_form.toolStripStatusLabel1.Text = "正在连接本地数据库...";
            // The connection is not closed directly. It closes when LocalReader is closed, through
            // the CommandBehavior.CloseConnection flag passed to ExecuteReader below.
            SqlConnection SqlAppDB = new SqlConnection(m_form.db_ElteRiaConnectString);
            SqlAppDB.Open();

            m_form.toolStripStatusLabel1.Text = "本地数据库已连接，读取数据中...";
            SqlCommand GetLocal = new SqlCommand();
            GetLocal.CommandType = CommandType.Text;
            GetLocal.Connection = SqlAppDB;

            strsqltxt = "Select count(*) from [WI_TMS_Class]";

            GetLocal.CommandText = strsqltxt;
            int cnt;
            // The row count sizes the progress bar before any row is read. If the scalar text does
            // not parse, cnt stays 0.
            int.TryParse(GetLocal.ExecuteScalar().ToString(), out cnt);
            m_form.toolStripProgressBar2.Maximum = cnt;
            m_form.toolStripProgressBar2.Value = 0;

            // ISNULL turns missing Chinese and English names into empty strings, so
            // ToString().Trim() in the loop always gets text. Sorting by AutoID ascending fixes
            // the order in which UpdateGallery later sends the rows.
            strsqltxt = "Select [WI_TMS_Class].[ClassID], ISNULL([AutoID], NULL) AS [AutoID], ISNULL([Chinese], N'') AS [Chinese], ISNULL([English], '') AS [English] FROM [WI_TMS_Class] ";
            strsqltxt += " order by [AutoID] asc";

            GetLocal.CommandText = strsqltxt;
            SqlDataReader LocalReader = GetLocal.ExecuteReader(CommandBehavior.CloseConnection);
            // Clearing first means the list holds only this query's rows. UpdateGallery depends on
            // that, since it sends every item left in the list.
            m_form.lvGoods.Items.Clear();

            ListViewItem lvItem;
            while (LocalReader.Read())
            {
                // AutoID goes in the first column because UpdateGallery looks each category up
                // again with SubItems[0] as @AutoID. ClassID is only shown in the second column.
                lvItem = m_form.lvGoods.Items.Add(LocalReader["AutoID"].ToString().Trim());
                lvItem.SubItems.Add(LocalReader["ClassID"].ToString().Trim());
                lvItem.SubItems.Add(LocalReader["Chinese"].ToString().Trim());
                lvItem.SubItems.Add(LocalReader["English"].ToString().Trim());

                // The loaded and remaining figures are taken before PerformStep, so the first row
                // reports the progress bar's starting value of 0 as loaded and cnt as remaining.
                m_form.toolStripStatusLabel1.Text = string.Format("已加载{0}条，还剩下{1}条。", m_form.toolStripProgressBar2.Value, cnt - m_form.toolStripProgressBar2.Value);
                m_form.toolStripProgressBar2.PerformStep();
            }

            LocalReader.Close();

            // The progress bar is reset to 0 after the loop, so it is empty again for the next
            // run. The final message reports cnt, which is the earlier count query and not the
            // number of rows actually read.
            m_form.toolStripProgressBar2.Value = 0;
            m_form.toolStripStatusLabel1.Text = string.Format("数据获取完成。共获取{0}条记录。", cnt);

            // After categories load, toolStripButton2 and barButtonItem4 are enabled and
            // toolStripButton1 and barButtonItem3 are disabled. UpdateGallery later reverses the
            // two bar items.
            m_form.toolStripButton1.Enabled = false;
            m_form.toolStripButton2.Enabled = true;

            m_form.barButtonItem3.Enabled = false;
            m_form.barButtonItem4.Enabled = true;
        }

        public void ReaderGoods()
        {
            // strsqltxt collects filter clauses typed into the form, and text collects the
            // date-range clauses from the two bar editors. Each clause starts with " and ", and
            // one leading " and" is removed below.
            string strsqltxt = null;
            string text = string.Empty;
            m_form.toolStripButton1.Enabled = m_form.toolStripButton3.Enabled = false;
            m_form.lvGoods.Columns[0].Text = "样品编号";
            m_form.lvGoods.Columns[1].Text = "样品更新日期";
            m_form.lvGoods.Columns[2].Text = "中文品名";
            m_form.lvGoods.Columns[3].Text = "英文品名";
            // A non-empty Numbers box overrides every other field filter. Its lines become a
            // single IN list, and the else branch is skipped.
            if (m_form.Numbers.Text.Length > 0)
            {
                string NumberTemp = m_form.Numbers.Text.ToUpper().Replace("'", "");
                // Example: the text a1, a line break, then b2 becomes A1 and B2 in upper case.
                // Each NewLine is reduced to "\r", then each "\r" becomes "','", and stray "\n"
                // characters are dropped. Wrapping the result in quotes gives 'A1','B2', so the
                // clause reads " and Number In ('A1','B2')".
                strsqltxt = "'" + NumberTemp.Replace(Environment.NewLine, "\r").Replace("\r", "','").Replace("\n", "") + "'";
                strsqltxt = " and Number In (" + strsqltxt + ")";
            }
            else
            {
                if (m_form.FillID.Text.Length > 0)
                {
                    // The name, company, phone and fax boxes match anywhere in the column through
                    // %value%. Each value has its single quotes removed because it is placed
                    // inside a quoted SQL literal.
                    strsqltxt += string.Format(" and ClientName like '%{0}%'", m_form.FillID.Text.Replace("'", ""));
                }
                if (m_form.Fill_l.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and Corporation like '%{0}%'", m_form.Fill_l.Text.Replace("'", ""));
                }
                if (m_form.Fill_t.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and ClientTels like '%{0}%'", m_form.Fill_t.Text.Replace("'", ""));
                }
                if (m_form.Fill_m.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and ClientFaxs like '%{0}%'", m_form.Fill_m.Text.Replace("'", ""));
                }
                if (m_form.Ware_l.Text.Length > 0)
                {
                    // The box and pack dimension boxes match by prefix only, as value%. Typing 12
                    // therefore also matches 120 and 12.5.
                    strsqltxt += string.Format(" and Ware_l like '{0}%'", m_form.Ware_l.Text.Replace("'", ""));
                }
                if (m_form.Ware_w.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and Ware_w like '{0}%'", m_form.Ware_w.Text.Replace("'", ""));
                }
                if (m_form.Ware_h.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and Ware_h like '{0}%'", m_form.Ware_h.Text.Replace("'", ""));
                }
                if (m_form.Pack_l.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and Pack_l like '{0}%'", m_form.Pack_l.Text.Replace("'", ""));
                }
                if (m_form.Pack_w.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and Pack_w like '{0}%'", m_form.Pack_w.Text.Replace("'", ""));
                }
                if (m_form.Pack_h.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and Pack_h like '{0}%'", m_form.Pack_h.Text.Replace("'", ""));
                }

                if (m_form.WareID.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and WareID like '%{0}%'", m_form.WareID.Text.Replace("'", ""));
                }
                if (m_form.Number.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and Number like '%{0}%'", m_form.Number.Text.Replace("'", ""));
                }
                if (m_form.CnName.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and CnName like '%{0}%'", m_form.CnName.Text.Replace("'", ""));
                }
                if (m_form.CnPack.Text.Length > 0)
                {
                    // CnPack has no wildcards, so it must match the whole column text, apart from
                    // any % or _ the user types.
                    strsqltxt += string.Format(" and CnPack like '{0}'", m_form.CnPack.Text.Replace("'", ""));
                }

                // The two price filters apply only when the numeric control's Value is above zero.
                // They compare the control's Text as a prefix pattern, not as a number.
                if (m_form.Price1.Value > 0)
                {
                    strsqltxt += string.Format(" and Price1 like '{0}%'", m_form.Price1.Text.Replace("'", ""));
                }
                if (m_form.Price2.Value > 0)
                {
                    strsqltxt += string.Format(" and Price2 like '{0}%'", m_form.Price2.Text.Replace("'", ""));
                }

                // Each between range is added only when both ends are filled. A single filled end
                // is ignored.
                if (m_form.Numberi.Text.Length > 0 && m_form.Numbert.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and (Number between '{0}' and '{1}')", m_form.Numberi.Text.Replace("'", ""), m_form.Numbert.Text.Replace("'", ""));
                }
                if (m_form.ndatei.Text.Length > 0 && m_form.ndatet.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and (SaveDate between '{0}' and '{1}')", m_form.ndatei.Text.Replace("'", ""), m_form.ndatet.Text.Replace("'", ""));
                }
                if (m_form.mdatei.Text.Length > 0 && m_form.mdatet.Text.Length > 0)
                {
                    strsqltxt += string.Format(" and (MendDate between '{0}' and '{1}')", m_form.mdatei.Text.Replace("'", ""), m_form.mdatet.Text.Replace("'", ""));
                }
            }
            DateTime dateTemp;

            // A bar date is used only when its value converts to a non-empty string that
            // DateTime.TryParse accepts. dateTemp only receives the parse result and is not used
            // afterwards.
            if (!string.IsNullOrEmpty(Convert.ToString(m_form.barEditItem1.EditValue)) && DateTime.TryParse(Convert.ToString(m_form.barEditItem1.EditValue), out dateTemp))
            {
                text += string.Format(" and [MendDate]>='{0}'", Convert.ToString(m_form.barEditItem1.EditValue));
            }
            if (!string.IsNullOrEmpty(Convert.ToString(m_form.barEditItem2.EditValue)) && DateTime.TryParse(Convert.ToString(m_form.barEditItem2.EditValue), out dateTemp))
            {
                text += string.Format(" and [MendDate]<'{0}'", Convert.ToString(m_form.barEditItem2.EditValue));
            }

            // Substring(4) removes the first " and", which is four characters, and keeps the
            // leading space. If the form filters produced anything, they replace text completely,
            // so the bar date clauses apply only when every field filter is empty. If both are
            // empty, text stays empty and no where clause is added.
            if (!string.IsNullOrEmpty(strsqltxt))
            {
                text = strsqltxt.Substring(4);
            }
            else if (!string.IsNullOrEmpty(text))
            {
                text = text.Substring(4);
            }

            m_form.toolStripStatusLabel1.Text = "正在连接本地数据库...";
            // As in ReaderClass, this connection closes when the reader is closed at the end of
            // the method.
            SqlConnection SqlAppDB = new SqlConnection(m_form.db_ElteRiaConnectString);
            SqlAppDB.Open();

            m_form.toolStripStatusLabel1.Text = "本地数据库已连接，读取数据中...";
            SqlCommand GetLocal = new SqlCommand();
            GetLocal.CommandType = CommandType.Text;
            GetLocal.Connection = SqlAppDB;

            strsqltxt = "Select count(*) from [WI_TMS_Goods]";

            // The count query and the row query use the same where text, so cnt sizes the progress
            // bar for the same set of rows.
            if (!string.IsNullOrEmpty(text))
            {
                strsqltxt = strsqltxt + " where " + text;
            }

            GetLocal.CommandText = strsqltxt;
            int cnt;
            int.TryParse(GetLocal.ExecuteScalar().ToString(), out cnt);
            m_form.toolStripProgressBar2.Maximum = cnt;
            m_form.toolStripProgressBar2.Value = 0;

            // A null MendDate is shown as a fixed default date rather than an empty cell. Rows are
            // sorted by Number in descending order.
            strsqltxt = "Select [WI_TMS_Goods].[Number], ISNULL([MendDate], '1900-01-01 00:00:00') AS [MendDate], ISNULL([CnName], N'') AS [CnName], ISNULL([EnName], '') AS [EnName] FROM [WI_TMS_Goods] ";
            if (!string.IsNullOrEmpty(text))
            {
                strsqltxt = strsqltxt + " where " + text;
            }
            strsqltxt += " order by [Number] desc";

            GetLocal.CommandText = strsqltxt;
            SqlDataReader LocalReader = GetLocal.ExecuteReader(CommandBehavior.CloseConnection);
            m_form.lvGoods.Items.Clear();

            ListViewItem lvItem;
            while (LocalReader.Read())
            {
                // Number goes in the first column because UpdateGoods reads SubItems[0] as the
                // @Number key.
                lvItem = m_form.lvGoods.Items.Add(LocalReader["Number"].ToString().Trim());
                lvItem.SubItems.Add(LocalReader["MendDate"].ToString().Trim());
                lvItem.SubItems.Add(LocalReader["CnName"].ToString().Trim());
                lvItem.SubItems.Add(LocalReader["EnName"].ToString().Trim());

                m_form.toolStripStatusLabel1.Text = string.Format("已加载{0}条，还剩下{1}条。", m_form.toolStripProgressBar2.Value, cnt - m_form.toolStripProgressBar2.Value);
                m_form.toolStripProgressBar2.PerformStep();
            }

            LocalReader.Close();

            m_form.toolStripProgressBar2.Value = 0;
            m_form.toolStripStatusLabel1.Text = string.Format("数据获取完成。共获取{0}条记录。", cnt);
            // Once goods are listed, the update controls are enabled, including UpDateGoods and
            // barButtonItem2. barButtonItem4 is switched off.
            m_form.barButtonItem1.Enabled = m_form.barButtonItem2.Enabled = true;
            m_form.barButtonItem4.Enabled = false;

            m_form.toolStripButton1.Enabled = m_form.toolStripButton3.Enabled = true;
            m_form.toolStripButton2.Enabled = false;
            m_form.UpDateGoods.Enabled = true;
        }

        /// <summary>
        /// Sends every goods row still listed in lvGoods from the local WI_TMS_Goods table to the
        /// remote procedure WY_UpdateGoods. It then records a last-update date in the executable's
        /// config file. Both connections stay open for the whole loop.
        /// </summary>
        public void UpdateGoods()
        {
            m_form.toolStripButton1.Enabled = m_form.toolStripButton3.Enabled = false;
            m_form.toolStripStatusLabel1.Text = "正在连接本地数据库...";
            SqlConnection SqlAppDB = new SqlConnection(m_form.db_ElteRiaConnectString);
            SqlAppDB.Open();

            m_form.toolStripStatusLabel1.Text = "正在连接远程数据库...";
            SqlConnection SqlAppDBRev = new SqlConnection(m_form.db_RemoteConnectString);
            SqlAppDBRev.Open();

            m_form.toolStripStatusLabel1.Text = "远程数据库已连接，准备更新数据...";
            SqlCommand useProcFill = new SqlCommand();
            useProcFill.Connection = SqlAppDBRev;
            useProcFill.CommandText = "WY_UpdateGoods";
            useProcFill.CommandType = CommandType.StoredProcedure;

            // The 27 parameter objects are created once and reused for every row, and only their
            // Value changes. Their order matters, because the loop fills them by index 0 to 26.
            SqlParameter[] FillParam = new SqlParameter[] {
                new SqlParameter("@Number", SqlDbType.Char, 20),
                new SqlParameter("@RootID", SqlDbType.NChar, 10),
                new SqlParameter("@SortID", SqlDbType.NChar, 10),
                new SqlParameter("@Price1", SqlDbType.Decimal),
                new SqlParameter("@CnName", SqlDbType.NChar, 255), 
                new SqlParameter("@EnName", SqlDbType.Char, 255),
                new SqlParameter("@CnUnit", SqlDbType.NChar, 10),
                new SqlParameter("@EnUnit", SqlDbType.Char, 20),
                new SqlParameter("@CnPack", SqlDbType.NChar, 50),
                new SqlParameter("@EnPack", SqlDbType.Char, 100),
                new SqlParameter("@PackLh", SqlDbType.Int, 4),
                new SqlParameter("@PackSl", SqlDbType.Int, 4),
                new SqlParameter("@PackMz", SqlDbType.Decimal),
                new SqlParameter("@PackJz", SqlDbType.Decimal),
                new SqlParameter("@Ware_l", SqlDbType.Decimal),
                new SqlParameter("@Ware_w", SqlDbType.Decimal),
                new SqlParameter("@Ware_h", SqlDbType.Decimal),
                new SqlParameter("@PackDs", SqlDbType.Decimal),
                new SqlParameter("@Pack_l", SqlDbType.Decimal),
                new SqlParameter("@Pack_w", SqlDbType.Decimal),
                new SqlParameter("@Pack_h", SqlDbType.Decimal),
                new SqlParameter("@PackTj", SqlDbType.Decimal),
                new SqlParameter("@PackCj", SqlDbType.Decimal),
                new SqlParameter("@Explain", SqlDbType.NVarChar),
                new SqlParameter("@Remarks", SqlDbType.NVarChar),
                new SqlParameter("@ImageUrl", SqlDbType.NVarChar),
                new SqlParameter("@MendDate", SqlDbType.DateTime, 8)
                };

            foreach (SqlParameter p in FillParam)
            {
                p.Direction = ParameterDirection.Input;
            }

            m_form.toolStripStatusLabel1.Text = "本地数据库已连接，读取数据中...";
            string strsqltxt = string.Empty;
            SqlCommand GetLocal = new SqlCommand();
            GetLocal.CommandType = CommandType.Text;
            GetLocal.Connection = SqlAppDB;

            m_form.toolStripProgressBar2.Value = 0;
            // The list works as a queue. Each pass handles Items[0] and then removes it, so the
            // loop ends when the list is empty. Items handled before an exception have already
            // been removed.
            while (m_form.lvGoods.Items.Count > 0)
            {
                // ISNULL gives every column a non-null default, either 0 or an empty string, so
                // each ToString() below has a value to convert. The row is found by Number using a
                // real SQL parameter.
                strsqltxt = "Select [Number], ISNULL([RootID], 0) AS [RootID], ISNULL([SortID], 0) AS [SortID], ISNULL([Price1], 0.0000) AS [Price1], ISNULL([CnName], N'') AS [CnName], ISNULL([EnName], N'') AS [EnName], ISNULL([CnUnit], N'') AS [CnUnit], ISNULL([EnUnit], '') AS [EnUnit],ISNULL([CnPack], N'') AS [CnPack], ISNULL([EnPack], N'') AS [EnPack], ISNULL([PackLh], 0) AS [PackLh],ISNULL([PackSl], 0) AS [PackSl], ISNULL([PackMz], 0.0000) AS [PackMz], ISNULL([PackJz], 0.0000) AS [PackJz],ISNULL([Ware_l], 0.0000) AS [Ware_l], ISNULL([Ware_w], 0.0000) AS [Ware_w], ISNULL([Ware_h], 0.0000) AS [Ware_h],ISNULL([PackDs], 0.0000) AS [PackDs], ISNULL([Pack_l], 0.0000) AS [Pack_l],ISNULL([Pack_w], 0.0000) AS [Pack_w], ISNULL([Pack_h], 0.0000) AS [Pack_h],ISNULL([Explain], N'') AS [Explain], ISNULL([Remarks], N'') AS [Remarks],ISNULL([PackTj], 0.0000) AS [PackTj], ISNULL([PackCj], 0.0000) AS [PackCj], ISNULL([ImageUrl], N'') AS [ImageUrl], ISNULL([MendDate], '1900-01-01 00:00:00') AS [MendDate] FROM [WI_TMS_Goods] where [Number]=@Number";

                GetLocal.CommandText = strsqltxt;
                GetLocal.Parameters.Clear();
                GetLocal.Parameters.AddWithValue("@Number", m_form.lvGoods.Items[0].SubItems[0].Text);
                // CloseConnection is not passed here because SqlAppDB is reused on every pass. The
                // reader must be closed before the next ExecuteReader on the same connection.
                SqlDataReader LocalReader = GetLocal.ExecuteReader();
                // If the Number no longer exists locally, nothing is sent, but the item is still
                // removed and the progress bar still advances.
                if (LocalReader.Read())
                {
                    // Every value is assigned as a string, including the decimal, int and date
                    // parameters. The conversion to each declared SqlDbType happens when the
                    // command runs.
                    FillParam[0].Value = LocalReader["Number"].ToString().Trim();
                    FillParam[1].Value = LocalReader["RootID"].ToString();
                    FillParam[2].Value = LocalReader["SortID"].ToString();
                    FillParam[3].Value = LocalReader["Price1"].ToString();
                    FillParam[4].Value = LocalReader["CnName"].ToString().Trim();
                    FillParam[5].Value = LocalReader["EnName"].ToString().Trim();
                    FillParam[6].Value = LocalReader["CnUnit"].ToString().Trim();
                    FillParam[7].Value = LocalReader["EnUnit"].ToString().Trim();
                    FillParam[8].Value = LocalReader["CnPack"].ToString().Trim();
                    FillParam[9].Value = LocalReader["EnPack"].ToString().Trim();
                    FillParam[10].Value = LocalReader["PackLh"].ToString().Trim();
                    FillParam[11].Value = LocalReader["PackSl"].ToString().Trim();
                    FillParam[12].Value = LocalReader["PackMz"].ToString().Trim();
                    FillParam[13].Value = LocalReader["PackJz"].ToString().Trim();
                    FillParam[14].Value = LocalReader["Ware_l"].ToString().Trim();
                    FillParam[15].Value = LocalReader["Ware_w"].ToString().Trim();
                    FillParam[16].Value = LocalReader["Ware_h"].ToString().Trim();

                    FillParam[17].Value = LocalReader["PackDs"].ToString().Trim();
                    FillParam[18].Value = LocalReader["Pack_l"].ToString().Trim();
                    FillParam[19].Value = LocalReader["Pack_w"].ToString().Trim();
                    FillParam[20].Value = LocalReader["Pack_h"].ToString().Trim();
                    FillParam[21].Value = LocalReader["PackTj"].ToString().Trim();
                    FillParam[22].Value = LocalReader["PackCj"].ToString().Trim();

                    FillParam[23].Value = LocalReader["Explain"].ToString().Trim();
                    FillParam[24].Value = LocalReader["Remarks"].ToString().Trim();
                    FillParam[25].Value = LocalReader["ImageUrl"].ToString().Trim();
                    FillParam[26].Value = LocalReader["MendDate"].ToString();

                    // The same parameter objects are added back on every pass. Clearing the
                    // collection first keeps a parameter from being added to it twice.
                    useProcFill.Parameters.Clear();
                    useProcFill.Parameters.AddRange(FillParam);
                    useProcFill.ExecuteNonQuery();
                }

                LocalReader.Close();

                m_form.toolStripProgressBar2.PerformStep();
                m_form.lvGoods.Items.RemoveAt(0);
            }
            SqlAppDB.Close();
            SqlAppDBRev.Close();

            // The stored date is today as yyyy-MM-dd, unless toolStripTextBox2 holds text. In that
            // case the text is stored exactly as typed, with no date check.
            string LastUpDate = System.DateTime.Today.ToString("yyyy-MM-dd");
            if (!string.IsNullOrEmpty(m_form.toolStripTextBox2.Text))
            {
                LastUpDate = m_form.toolStripTextBox2.Text;
            }
            // The setting is written to the config file of the running executable. The key is
            // added on the first run and overwritten after that, and Save writes the file to disk.
            var _config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
            var appSettings = (System.Configuration.AppSettingsSection)_config.GetSection("appSettings");
            if (appSettings.Settings["lastupDate"] == null)
            {
                appSettings.Settings.Add("lastupDate", LastUpDate);
            }
            else
            {
                appSettings.Settings["lastupDate"].Value = LastUpDate;
            }
            _config.Save();

            m_form.toolStripStatusLabel1.Text = "数据更新完毕。";
            m_form.barButtonItem2.Enabled = false;
            m_form.barButtonItem1.Enabled = true;
            m_form.toolStripButton3.Enabled = true;
            m_form.toolStripButton1.Enabled = false;
        }

        /// <summary>
        /// Works like UpdateGoods but for categories, sending each listed WI_TMS_Class row to
        /// WY_UpdateClass. It writes no config setting.
        /// </summary>
        public void UpdateGallery()
        {
            m_form.toolStripButton1.Enabled = m_form.toolStripButton3.Enabled = false;
            m_form.toolStripStatusLabel1.Text = "正在连接本地数据库...";
            SqlConnection SqlAppDB = new SqlConnection(m_form.db_ElteRiaConnectString);
            SqlAppDB.Open();

            m_form.toolStripStatusLabel1.Text = "正在连接远程数据库...";
            SqlConnection SqlAppDBRev = new SqlConnection(m_form.db_RemoteConnectString);
            SqlAppDBRev.Open();

            m_form.toolStripStatusLabel1.Text = "远程数据库已连接，准备更新数据...";
            SqlCommand useProcFill = new SqlCommand();
            useProcFill.Connection = SqlAppDBRev;
            useProcFill.CommandText = "WY_UpdateClass";
            useProcFill.CommandType = CommandType.StoredProcedure;

            // The six parameters are filled by index in the loop, so their order must match the
            // assignments from the reader.
            SqlParameter[] FillParam = new SqlParameter[] {
                new SqlParameter("@SortID", SqlDbType.Int, 4),
                new SqlParameter("@ClassID", SqlDbType.NVarChar, 255),
                new SqlParameter("@Chinese", SqlDbType.NVarChar, 255),
                new SqlParameter("@English", SqlDbType.NVarChar, 255),
                new SqlParameter("@Explain", SqlDbType.NVarChar, 255),
                new SqlParameter("@BelongID", SqlDbType.Int, 4)
                };

            foreach (SqlParameter p in FillParam)
            {
                p.Direction = ParameterDirection.Input;
            }

            m_form.toolStripStatusLabel1.Text = "本地数据库已连接，更新数据中...";
            string strsqltxt = string.Empty;
            SqlCommand GetLocal = new SqlCommand();
            GetLocal.CommandType = CommandType.Text;
            GetLocal.Connection = SqlAppDB;

            m_form.toolStripProgressBar2.Value = 0;
            // The list is consumed in the same way, with each pass taking Items[0] and removing
            // it. ReaderClass has to have run first, because the first column must hold AutoID
            // values.
            while (m_form.lvGoods.Items.Count > 0)
            {
                // Rows are found by AutoID, the value ReaderClass put in the first list column. A
                // missing row sends nothing, but the item is still removed.
                strsqltxt = "Select [ClassID], ISNULL([SortID], 0) AS [SortID], ISNULL([BelongID], 0) AS [BelongID], ISNULL([ClassID], N'') AS [ClassID], ISNULL([Chinese], N'') AS [Chinese], ISNULL([English], N'') AS [English], ISNULL([Explain], N'') AS [Explain] FROM [WI_TMS_Class] where [AutoID]=@AutoID";

                GetLocal.CommandText = strsqltxt;
                GetLocal.Parameters.Clear();
                GetLocal.Parameters.AddWithValue("@AutoID", m_form.lvGoods.Items[0].SubItems[0].Text);
                SqlDataReader LocalReader = GetLocal.ExecuteReader();
                if (LocalReader.Read())
                {
                    FillParam[0].Value = LocalReader["SortID"].ToString();
                    FillParam[1].Value = LocalReader["ClassID"].ToString().Trim();
                    FillParam[2].Value = LocalReader["Chinese"].ToString().Trim();
                    FillParam[3].Value = LocalReader["English"].ToString().Trim();
                    FillParam[4].Value = LocalReader["Explain"].ToString().Trim();
                    FillParam[5].Value = LocalReader["BelongID"].ToString().Trim();

                    // The parameters are cleared before AddRange for the same reason as in
                    // UpdateGoods: the parameter objects are shared across passes.
                    useProcFill.Parameters.Clear();
                    useProcFill.Parameters.AddRange(FillParam);
                    useProcFill.ExecuteNonQuery();
                }

                LocalReader.Close();

                m_form.toolStripProgressBar2.PerformStep();
                m_form.lvGoods.Items.RemoveAt(0);
            }
            SqlAppDB.Close();
            SqlAppDBRev.Close();

            // This reverses the bar item states set by ReaderClass, so barButtonItem3 is enabled
            // again and barButtonItem4 is disabled.
            m_form.barButtonItem3.Enabled = true;
            m_form.barButtonItem4.Enabled = false;
        }
    }
}
