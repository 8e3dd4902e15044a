/*
 * Copies goods and class records from a local SQL Server database to a remote one, using a
 * SiteUpdate form for both its input and its display. ReaderGoods and ReaderClass each fill the
 * form's lvGoods list from a local table, set the progress bar's maximum to the row count and
 * switch toolbar buttons on or off. UpdateGoods and UpdateGallery then walk that list, fetch each
 * listed record again from the local database and pass its columns to a remote stored procedure.
 * The list is the only hand-off between the two steps, so a read must run before its update, and
 * each update empties the list as it goes. UpdateGoods also records today's date in the
 * application's config file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Configuration;

namespace Velvotec.Net.SiteAdmin
{
    /// <summary>
    /// Holds no data of its own; every method reads filters, connection strings and the list from
    /// the form and writes progress and button states back to it.
    /// </summary>
    public class GetLocalGoods
    {
        /// <summary>
        /// The form whose controls, connection strings and progress bar every method reads and
        /// updates; the constructor sets it once.
        /// </summary>
        private SiteUpdate m_form;

        public GetLocalGoods(SiteUpdate form)
        {
            m_form = form;
        }

        /// <summary>
        /// 从本地数据库取出产品数据
        /// </summary>
        public void ReaderGoods()
        {
            string wh = null;
            string cmdText = string.Empty;

            // Both buttons stay disabled until every row has been read, and are turned back on at
            // the end of the method.
            m_form.barButtonItem1.Enabled = m_form.barButtonItem2.Enabled = false;
            // Relabels the four list columns for goods rows, because ReaderClass reuses the same
            // list view with other headings.
            m_form.lvGoods.Columns[0].Text = "样品编号";
            m_form.lvGoods.Columns[1].Text = "录样日期";
            m_form.lvGoods.Columns[2].Text = "中文品名";
            m_form.lvGoods.Columns[3].Text = "英文品名";
            // When the Numbers box is not empty, it takes precedence and the range and date boxes
            // below are ignored.
            if (m_form.Numbers.Text.Length > 0)
            {
                string numbers = m_form.Numbers.Text.ToUpper();
                // Turns one number per line into a quoted SQL list: quotes are doubled, the
                // platform newline and any lone carriage return become ',' and stray line feeds
                // are dropped. On Windows, a1\r\nb2 is upper-cased to A1\r\nB2, becomes A1\rB2,
                // then A1','B2, and is wrapped as 'A1','B2'. A trailing newline adds an empty ''
                // entry.
                wh = "'" + numbers.Replace("'", "''").Replace(Environment.NewLine, "\r").Replace("\r", "','").Replace("\n", "") + "'";
                wh = " and Number In (" + wh + ")";
            }
            else
            {
                // Each range applies only when both its start and end boxes are filled. Every
                // clause starts with " and " so that the leading one can be cut off later.
                if (m_form.Numberi.Text.Length > 0 && m_form.Numbert.Text.Length > 0)
                {
                    // Quotes are removed from the number bounds, whereas the date bounds below
                    // double them.
                    wh += string.Format(" and (Number between '{0}' and '{1}')", m_form.Numberi.Text.Replace("'", ""), m_form.Numbert.Text.Replace("'", ""));
                }
                if (m_form.ndatei.Text.Length > 0 && m_form.ndatet.Text.Length > 0)
                {
                    wh += string.Format(" and (SaveDate between '{0}' and '{1}')", m_form.ndatei.Text.Replace("'", "''"), m_form.ndatet.Text.Replace("'", "''"));
                }

                if (m_form.mdatei.Text.Length > 0 && m_form.mdatet.Text.Length > 0)
                {
                    wh += string.Format(" and (MendDate between '{0}' and '{1}')", m_form.mdatei.Text.Replace("'", "''"), m_form.mdatet.Text.Replace("'", "''"));
                }
            }

            // The toolbar date pair also filters on MendDate but is collected into cmdText, not
            // wh. The value must parse as a DateTime, yet the raw text is what goes into the SQL.
            DateTime beginDate;
            if (!string.IsNullOrEmpty(Convert.ToString(m_form.barEditItem1.EditValue)) && DateTime.TryParse(Convert.ToString(m_form.barEditItem1.EditValue), out beginDate))
            {
                cmdText += string.Format(" and [MendDate]>='{0}'", Convert.ToString(m_form.barEditItem1.EditValue));
            }

            DateTime endDate;
            if (!string.IsNullOrEmpty(Convert.ToString(m_form.barEditItem2.EditValue)) && DateTime.TryParse(Convert.ToString(m_form.barEditItem2.EditValue), out endDate))
            {
                cmdText += string.Format(" and [MendDate]<'{0}'", Convert.ToString(m_form.barEditItem2.EditValue));
            }

            // When wh holds any clause it replaces cmdText entirely, so the toolbar dates apply
            // only if the form's number and date boxes produced nothing. Substring(4) removes the
            // leading " and" that every clause begins with.
            if (!string.IsNullOrEmpty(wh))
            {
                cmdText = wh.Substring(4);
            }
            else if (!string.IsNullOrEmpty(cmdText))
            {
                cmdText = cmdText.Substring(4);
            }

            m_form.toolStripStatusLabel1.Text = "正在连接本地数据库...";
            // The same filter text feeds both the count and the select below, so the progress
            // maximum matches the number of rows listed.
            SqlConnection localConn = new SqlConnection(m_form.db_ElteRiaConnectString);
            localConn.Open();
            m_form.toolStripStatusLabel1.Text = "本地数据库已连接，读取数据中...";

            String str = string.Empty;
            SqlCommand localComm = new SqlCommand();
            localComm.CommandType = CommandType.Text;
            localComm.Connection = localConn;

            str = "Select count(*) from [WI_TMS_Goods]";
            if (!string.IsNullOrEmpty(cmdText))
            {
                str += " where " + cmdText;
            }
            localComm.CommandText = str;
            int count;
            // If the result does not parse, TryParse leaves count at zero.
            int.TryParse(localComm.ExecuteScalar().ToString(), out count);
            m_form.toolStripProgressBar2.Maximum = count;
            m_form.toolStripProgressBar2.Value = 0;

            m_form.lvGoods.CheckBoxes = true;
            m_form.lvGoods.View = View.Details;
            m_form.lvGoods.GridLines = true;
            // A null modification date is shown as 1900-01-01 and a null name as empty text, so
            // every row fills all four columns.
            str = "Select [WI_TMS_Goods].[Number], ISNULL([MendDate], '1900-01-01 00:00:00') AS [MendDate], ISNULL([CnName], N'') AS [CnName], ISNULL([EnName], '') AS [EnName] FROM [WI_TMS_Goods] ";
            if (!string.IsNullOrEmpty(cmdText))
            {
                str += " where " + cmdText;
            }
            str += " order by [Number] desc";
            localComm.CommandText = str;
            // With CloseConnection, localRead.Close() below also closes localConn, which this
            // method never closes directly.
            SqlDataReader localRead = localComm.ExecuteReader(CommandBehavior.CloseConnection);
            m_form.lvGoods.Items.Clear();

            //读取数据到listview... ...
            ListViewItem item;
            // The status text is written before PerformStep, so it shows the progress value as it
            // stood before this row; each row then advances the bar by its Step.
            while (localRead.Read())
            {
                item = m_form.lvGoods.Items.Add(localRead["Number"].ToString().Trim());
                // The date is converted with ToString, so its text follows the current culture's
                // date format.
                item.SubItems.Add(localRead["MendDate"].ToString().Trim());
                item.SubItems.Add(localRead["CnName"].ToString().Trim());
                item.SubItems.Add(localRead["EnName"].ToString().Trim());
                m_form.toolStripStatusLabel1.Text = string.Format("已加载{0}条，还剩下{1}条。", m_form.toolStripProgressBar2.Value, count - m_form.toolStripProgressBar2.Value);
                m_form.toolStripProgressBar2.PerformStep();
            }
            localRead.Close();

            m_form.toolStripProgressBar2.Value = 0;
            m_form.toolStripStatusLabel1.Text = string.Format("数据获取完成。共获取{0}条记录。", count);
            m_form.barButtonItem1.Enabled = m_form.barButtonItem2.Enabled = true;
            // barButtonItem4, which ReaderClass enables, is turned off while the list holds goods
            // rows.
            m_form.barButtonItem4.Enabled = false;
            m_form.UpDateGoods.Enabled = true;
        }

        /// <summary>
        /// 更新远程网站数据库数据
        /// </summary>
        public void UpdateGoods()
        {
            // Both connections stay open for the whole loop: localConn serves one select per list
            // item, and remoteConn one procedure call per row found.
            m_form.barButtonItem1.Enabled = m_form.barButtonItem2.Enabled = false;
            m_form.toolStripStatusLabel1.Text = "正在连接本地数据库...";
            SqlConnection localConn = new SqlConnection(m_form.db_ElteRiaConnectString);
            localConn.Open();

            m_form.toolStripStatusLabel1.Text = "正在连接远程数据库...";
            SqlConnection remoteConn = new SqlConnection(m_form.db_RemoteConnectString);
            remoteConn.Open();
            m_form.toolStripStatusLabel1.Text = "远程数据库已连接，准备更新数据...";

            SqlCommand remoteComm = new SqlCommand();
            remoteComm.Connection = remoteConn;
            remoteComm.CommandText = "WY_UpdateGoods";
            remoteComm.CommandType = CommandType.StoredProcedure;
            // UpdateData fills these 30 parameters by index, so their order here must match its
            // assignments; adding, removing or reordering one means changing both places.
            SqlParameter[] Params ={ 
                                new SqlParameter("@Number", SqlDbType.VarChar, 20),
                                new SqlParameter("@WareID", SqlDbType.VarChar, 10),  
                                new SqlParameter("@RootID",  SqlDbType.VarChar, 10),  
                                new SqlParameter("@SortID", SqlDbType.VarChar, 10),  
                                new SqlParameter("@CnUnit",SqlDbType.VarChar, 10),   
                                new SqlParameter("@EnUnit",SqlDbType.VarChar, 10), 
                                new SqlParameter("@CnPack",SqlDbType.NVarChar, 50),            
                                new SqlParameter("@EnPack",SqlDbType.NVarChar, 100), 
                                new SqlParameter("@CnName",   SqlDbType.NVarChar, 255),     
                                new SqlParameter("@EnName",  SqlDbType.NVarChar, 255),    
                                new SqlParameter("@PackLh",  SqlDbType.Int,4),  
                                new SqlParameter("@PackSl",  SqlDbType.Int,4),          
                                new SqlParameter("@PackMz", SqlDbType.Decimal),            
                                new SqlParameter("@PackJz", SqlDbType.Decimal),            
                                new SqlParameter("@Ware_l", SqlDbType.Decimal),           
                                new SqlParameter("@Ware_w", SqlDbType.Decimal),            
                                new SqlParameter("@Ware_h", SqlDbType.Decimal),            
                                new SqlParameter("@PackDs", SqlDbType.Decimal),            
                                new SqlParameter("@Pack_l", SqlDbType.Decimal),            
                                new SqlParameter("@Pack_w",SqlDbType.Decimal),            
                                new SqlParameter("@Pack_h", SqlDbType.Decimal),            
                                new SqlParameter("@PackTj",SqlDbType.Decimal),            
                                new SqlParameter("@PackCj",SqlDbType.Decimal),            
                                new SqlParameter("@Price1", SqlDbType.Decimal),             
                                new SqlParameter("@Explain", SqlDbType.NVarChar),           
                                new SqlParameter("@Remarks", SqlDbType.NVarChar),            
                                new SqlParameter("@Attesta", SqlDbType.NVarChar),         
                                new SqlParameter("@ImageUrl", SqlDbType.NVarChar),
                                new SqlParameter("@MendDate", SqlDbType.DateTime,8) ,
                                new SqlParameter("@IsNewGoods", SqlDbType.Int,4)              
            };
            // Input is already the default direction of a SqlParameter; this loop only makes it
            // explicit.
            foreach (SqlParameter parameter in Params)
            {
                parameter.Direction = ParameterDirection.Input;
            }

            m_form.toolStripStatusLabel1.Text = "本地数据库已连接，读取数据中...";
            String str = string.Empty;
            SqlCommand localComm = new SqlCommand();
            localComm.CommandType = CommandType.Text;
            localComm.Connection = localConn;
            m_form.toolStripProgressBar2.Value = 0;
            // Iterates over a copy because UpdateData removes Items[0] after each row. Since items
            // are visited in order, the item removed is always the one just processed, and the
            // list is empty afterwards.
            foreach (ListViewItem m_item in m_form.lvGoods.Items.Cast<ListViewItem>().ToArray())
            {
                // Every column except Number and WareID is wrapped in ISNULL, which gives empty
                // text or zero instead of DBNull.
                str = "Select [Number], [WareID], ISNULL([RootID], 0) AS [RootID], ISNULL([SortID], 0) AS [SortID], ISNULL([CnUnit], N'') AS [CnUnit], ISNULL([EnUnit], N'') AS [EnUnit],";
                str += "ISNULL([CnPack], N'') AS [CnPack], ISNULL([EnPack], N'') AS [EnPack],ISNULL([CnName], N'') AS [CnName], ISNULL([EnName], N'') AS [EnName], ISNULL([PackLh], 0) AS [PackLh],";
                str += "ISNULL([PackSl], 0) AS [PackSl], ISNULL([PackMz], 0.0000) AS [PackMz], ISNULL([PackJz], 0.0000) AS [PackJz],ISNULL([Ware_l], 0.0000) AS [Ware_l], ISNULL([Ware_w], 0.0000) AS [Ware_w], ISNULL([Ware_h], 0.0000) AS [Ware_h],";
                str += "ISNULL([PackDs], 0.0000) AS [PackDs], ISNULL([Pack_l], 0.0000) AS [Pack_l],";
                str += "ISNULL([Pack_w], 0.0000) AS [Pack_w], ISNULL([Pack_h], 0.0000) AS [Pack_h],";
                str += "ISNULL([PackTj], 0.0000) AS [PackTj], ISNULL([PackCj], 0.0000) AS [PackCj], ISNULL([Price1], 0.0000) AS [Price1], ISNULL([Explain], N'') AS [Explain], ISNULL([Remarks], N'') AS [Remarks], ISNULL([Attesta], N'') AS [Attesta],";
                str += "ISNULL([ImageUrl], N'') AS [ImageUrl], ISNULL([MendDate], '1900-01-01 00:00:00') AS [MendDate],";
                // The item's check box decides the IsNewGoods value sent to the remote procedure:
                // a checked item sends 1, an unchecked one 0.
                if (!m_item.Checked)
                {
                    //需要更新标记
                    str += " 0 AS [IsNewGoods] FROM [WI_TMS_Goods] where [Number]='" + m_item.Text.Replace("'", "''") + "'";
                }
                else
                {
                    //新增商品标记
                    str += " 1 AS [IsNewGoods] FROM [WI_TMS_Goods] where [Number]='" + m_item.Text.Replace("'", "''") + "'";
                }
                // The same parameter objects and commands are reused for every item; UpdateData
                // overwrites all 30 values before each call.
                UpdateData(localComm, str, Params, remoteComm);
            }
            localConn.Close();
            remoteConn.Close();

            //更新最后更新时间！
            string dt = DateTime.Today.ToString("yyyy-MM-dd");
            // Writes the local date as yyyy-MM-dd under "lastupDate" in the executable's own
            // .config appSettings. The key is added the first time and overwritten after that.
            Configuration cfa = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            AppSettingsSection sec = (AppSettingsSection)cfa.GetSection("appSettings");
            if (sec.Settings["lastupDate"] == null)
                sec.Settings.Add("lastupDate", dt);
            else
                sec.Settings["lastupDate"].Value = dt;
            // Save writes the change to the executable's .config file on disk;
            // ConfigurationManager.AppSettings, once loaded, is not refreshed by this call.
            cfa.Save();
            m_form.toolStripStatusLabel1.Text = "数据更新完毕。";
            // The update button stays off until ReaderGoods runs again and re-enables it.
            m_form.barButtonItem2.Enabled = false;
            m_form.barButtonItem1.Enabled = true;

        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="cmdText"></param>
        /// <param name="Params"></param>
        /// <param name="remoteComm"></param>
        public void UpdateData(SqlCommand comm, string cmdText, SqlParameter[] Params, SqlCommand remoteComm)
        {
            comm.CommandText = cmdText;
            // read.Close() below must run before the next call, because a SqlConnection without
            // multiple active result sets allows only one open reader at a time.
            SqlDataReader read = comm.ExecuteReader();
            //执行远程处理
            if (read.Read())
            {
                // Every value is assigned as trimmed text. SqlClient converts it to the
                // parameter's declared type when the procedure runs, so, for example, a decimal
                // column is sent as its string form and becomes a Decimal at execution.
                Params[0].Value = read["Number"].ToString().Trim();
                Params[1].Value = read["WareID"].ToString().Trim();
                Params[2].Value = read["RootID"].ToString().Trim();
                Params[3].Value = read["SortID"].ToString().Trim();
                Params[4].Value = read["CnUnit"].ToString().Trim();
                Params[5].Value = read["EnUnit"].ToString().Trim();
                Params[6].Value = read["CnPack"].ToString().Trim();
                Params[7].Value = read["EnPack"].ToString().Trim();
                Params[8].Value = read["CnName"].ToString().Trim();
                Params[9].Value = read["EnName"].ToString().Trim();
                Params[10].Value = read["PackLh"].ToString().Trim();
                Params[11].Value = read["PackSl"].ToString().Trim();
                Params[12].Value = read["PackMz"].ToString().Trim();
                Params[13].Value = read["PackJz"].ToString().Trim();
                Params[14].Value = read["Ware_l"].ToString().Trim();
                Params[15].Value = read["Ware_w"].ToString().Trim();
                Params[16].Value = read["Ware_h"].ToString().Trim();
                Params[17].Value = read["PackDs"].ToString().Trim();
                Params[18].Value = read["Pack_l"].ToString().Trim();
                Params[19].Value = read["Pack_w"].ToString().Trim();
                Params[20].Value = read["Pack_h"].ToString().Trim();
                Params[21].Value = read["PackTj"].ToString().Trim();
                Params[22].Value = read["PackCj"].ToString().Trim();
                Params[23].Value = read["Price1"].ToString().Trim();
                Params[24].Value = read["Explain"].ToString().Trim();
                Params[25].Value = read["Remarks"].ToString().Trim();
                Params[26].Value = read["Attesta"].ToString().Trim();
                Params[27].Value = read["ImageUrl"].ToString().Trim();
                // MendDate is sent as culture-formatted text, and a null date as the 1900-01-01
                // substitute from the select.
                Params[28].Value = read["MendDate"].ToString().Trim();
                Params[29].Value = read["IsNewGoods"].ToString().Trim();
                // Clear detaches the parameters before AddRange adds the same objects again. A
                // SqlParameter that already belongs to a collection cannot be added again, so
                // without Clear the second call would throw.
                remoteComm.Parameters.Clear();
                remoteComm.Parameters.AddRange(Params);
                remoteComm.ExecuteNonQuery();
            }

            //end read
            read.Close();
            m_form.toolStripProgressBar2.PerformStep();
            // Removes the first item no matter which item was read, so callers must pass items in
            // list order.
            m_form.lvGoods.Items.RemoveAt(0);
        }

        /// <summary>
        /// 从本地读取分类数据
        /// </summary>
        public void ReaderClass()
        {
            // Same flow as ReaderGoods but over WI_TMS_Class and without filters; AutoID goes in
            // the first column and ClassID in the second.
            m_form.lvGoods.Columns[0].Text = "分类ID";
            m_form.lvGoods.Columns[1].Text = "分类编号";
            m_form.lvGoods.Columns[2].Text = "中文名称";
            m_form.lvGoods.Columns[3].Text = "英文名称";
            // Both class buttons are off while loading; barButtonItem4 is turned back on at the
            // end.
            m_form.barButtonItem3.Enabled = m_form.barButtonItem4.Enabled = false;

            m_form.toolStripStatusLabel1.Text = "正在连接本地数据库...";
            SqlConnection localConn = new SqlConnection(m_form.db_ElteRiaConnectString);
            localConn.Open();
            m_form.toolStripStatusLabel1.Text = "本地数据库已连接，读取数据中...";

            String str = string.Empty;
            SqlCommand localComm = new SqlCommand();
            localComm.CommandType = CommandType.Text;
            localComm.Connection = localConn;

            str = "Select count(*) from [WI_TMS_Class]";
            localComm.CommandText = str;
            int count;
            int.TryParse(localComm.ExecuteScalar().ToString(), out count);
            m_form.toolStripProgressBar2.Maximum = count;
            m_form.toolStripProgressBar2.Value = 0;

            // ISNULL([AutoID], NULL) leaves AutoID unchanged. A null AutoID is listed as empty
            // text, because DBNull's ToString returns an empty string, and UpdateGallery later
            // looks the row up by that text.
            str = "Select [WI_TMS_Class].[ClassID], ISNULL([AutoID], NULL) AS [AutoID], ISNULL([Chinese], N'') AS [Chinese], ISNULL([English], '') AS [English] FROM [WI_TMS_Class] ";
            str += " order by [AutoID] asc";
            localComm.CommandText = str;
            // CloseConnection again means that localRead.Close() also closes localConn.
            SqlDataReader localRead = localComm.ExecuteReader(CommandBehavior.CloseConnection);
            m_form.lvGoods.Items.Clear();

            //读取数据到listview... ...
            ListViewItem item;
            while (localRead.Read())
            {
                item = m_form.lvGoods.Items.Add(localRead["AutoID"].ToString().Trim());
                item.SubItems.Add(localRead["ClassID"].ToString().Trim());
                item.SubItems.Add(localRead["Chinese"].ToString().Trim());
                item.SubItems.Add(localRead["English"].ToString().Trim());
                m_form.toolStripStatusLabel1.Text = string.Format("已加载{0}条，还剩下{1}条。", m_form.toolStripProgressBar2.Value, count - m_form.toolStripProgressBar2.Value);
                m_form.toolStripProgressBar2.PerformStep();
            }
            localRead.Close();

            m_form.toolStripProgressBar2.Value = 0;
            m_form.toolStripStatusLabel1.Text = string.Format("数据获取完成。共获取{0}条记录。", count);
            // After a class read, barButtonItem3 stays off and barButtonItem4 is on; UpdateGallery
            // reverses both.
            m_form.barButtonItem3.Enabled = false;
            m_form.barButtonItem4.Enabled = true;
        }
        /// <summary>
        /// 更新远程网站数据库数据
        /// </summary>
        public void UpdateGallery()
        {
            // Uploads each listed class to WY_UpdateClass, consuming the list from the front. Each
            // pass reads Items[0], looks the class up locally by the AutoID shown in it, sends the
            // row if found and then removes that item, so the loop ends when the list is empty.
            m_form.barButtonItem1.Enabled = m_form.barButtonItem2.Enabled = false;
            m_form.toolStripStatusLabel1.Text = "正在连接本地数据库...";
            SqlConnection localConn = new SqlConnection(m_form.db_ElteRiaConnectString);
            localConn.Open();

            m_form.toolStripStatusLabel1.Text = "正在连接远程数据库...";
            SqlConnection remoteConn = new SqlConnection(m_form.db_RemoteConnectString);
            remoteConn.Open();
            m_form.toolStripStatusLabel1.Text = "远程数据库已连接，准备更新数据...";

            SqlCommand remoteComm = new SqlCommand();
            remoteComm.Connection = remoteConn;
            remoteComm.CommandText = "WY_UpdateClass";
            remoteComm.CommandType = CommandType.StoredProcedure;
            // The loop below fills these by index, so their order must match the assignments to
            // Params[0] through Params[5].
            SqlParameter[] Params ={ 
                                new SqlParameter("@SortID", SqlDbType.Int,4),
                                new SqlParameter("@ClassID",  SqlDbType.NVarChar,255),  
                                new SqlParameter("@Chinese",  SqlDbType.NVarChar,255),  
                                new SqlParameter("@English", SqlDbType.NVarChar,255),  
                                new SqlParameter("@Explain",SqlDbType.NVarChar,255),   
                                new SqlParameter("@BelongID", SqlDbType.Int,4)                             
            };
            foreach (SqlParameter parameter in Params)
            {
                parameter.Direction = ParameterDirection.Input;
            }

            m_form.toolStripStatusLabel1.Text = "本地数据库已连接，更新数据中...";
            String str = string.Empty;
            SqlCommand localComm = new SqlCommand();
            localComm.CommandType = CommandType.Text;
            localComm.Connection = localConn;
            m_form.toolStripProgressBar2.Value = 0;
            // The item is removed even when no row is found, so an AutoID that no longer exists
            // locally does not stall the loop.
            while (m_form.lvGoods.Items.Count>0)
            {
                // SubItems[0] is the item's own text, which is the AutoID listed by ReaderClass;
                // it is compared as a quoted string.
                str = "Select [ClassID], ISNULL([SortID], 0) AS [SortID], ISNULL([BelongID], 0) AS [BelongID], ISNULL([ClassID], N'') AS [ClassID], ISNULL([Chinese], N'') AS [Chinese], ISNULL([English], N'') AS [English], ISNULL([Explain], N'') AS [Explain] FROM [WI_TMS_Class] where [AutoID]='" + m_form.lvGoods.Items[0].SubItems[0].Text.Replace("'", "''") + "'";
                localComm.CommandText = str;
                SqlDataReader read = localComm.ExecuteReader();
                //执行远程处理
                if (read.Read())
                {
                    // SortID is the only value not trimmed. It and BelongID default to 0 through
                    // ISNULL and are converted to the Int parameters at execution.
                    Params[0].Value = read["SortID"].ToString();
                    Params[1].Value = read["ClassID"].ToString().Trim();
                    Params[2].Value = read["Chinese"].ToString().Trim();
                    Params[3].Value = read["English"].ToString().Trim();
                    Params[4].Value = read["Explain"].ToString().Trim();
                    Params[5].Value = read["BelongID"].ToString().Trim();
                    // Clear comes before AddRange, as in UpdateData, because the same parameter
                    // objects are added again on every pass.
                    remoteComm.Parameters.Clear();
                    remoteComm.Parameters.AddRange(Params);
                    remoteComm.ExecuteNonQuery();
                }
                //end read
                read.Close();
                m_form.toolStripProgressBar2.PerformStep();
                m_form.lvGoods.Items.RemoveAt(0);
            }
            localConn.Close();
            remoteConn.Close();

            // Turns the class button and the goods read button back on; barButtonItem2, disabled
            // at the start, stays off.
            m_form.barButtonItem3.Enabled = true;
            m_form.barButtonItem4.Enabled = false;
            m_form.barButtonItem1.Enabled = true;
        }
    }
}
