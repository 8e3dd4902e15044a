// Stands in for the portal web service behind Velvotec.Net.DraneVex.WebClient / Velvotec.Net.WeiteSite.WebClient: does its work in process on the site database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using PelreRen.Net.Data;

namespace Velvotec.Net.DraneVex
{
	/// <summary>
	/// 站点服务: 站点数据库(设置 db_RemoteLink)上的查询、存储过程、登录检查与样品图片
	/// </summary>
	public class WebClient
	{
		private static string Conn
		{
			get { return Security.Decode(ConfigDatabase.ReadXml("db_RemoteLink")); }
		}

		/// <summary>
		/// 站点图片库: 设置 downPicDir 指向的本机目录下的 loadimg (程序的 ClientSite/loadimg)
		/// </summary>
		private static string PicDir
		{
			get { return Path.Combine(ConfigDatabase.ReadXml("downPicDir"), "loadimg"); }
		}

		public DataSet fillDataSet(string sql, params SqlParameter[] prms)
		{
			DataSet ds = new DataSet();
			using (SqlConnection cn = new SqlConnection(Conn))
			{
				SqlDataAdapter da = new SqlDataAdapter(sql, cn);
				da.SelectCommand.Parameters.AddRange(prms);
				da.Fill(ds);
			}
			return ds;
		}

		/// <summary>
		/// 第一行各字段的文本(NULL 为 ""); 没有记录时每个字段都是 ""
		/// </summary>
		public string[] getSngRecordString(string sql)
		{
			DataTable dt = fillDataSet(sql).Tables[0];
			string[] values = new string[dt.Columns.Count];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][i]) : "";
			}
			return values;
		}

		public int executeScale(string sql)
		{
			using (SqlConnection cn = new SqlConnection(Conn))
			{
				cn.Open();
				object value = new SqlCommand(sql, cn).ExecuteScalar();
				return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
			}
		}

		public int executeNonQuery(string sql)
		{
			using (SqlConnection cn = new SqlConnection(Conn))
			{
				cn.Open();
				return new SqlCommand(sql, cn).ExecuteNonQuery();
			}
		}

		/// <summary>
		/// 查询结果压缩为字节(UnZipDataClass.DecompressionDataSet 读取的格式)
		/// </summary>
		public byte[] GetExecSQLByte(string sql)
		{
			return DataSetCompression.CompressionDataSet(fillDataSet(sql));
		}

		/// <summary>
		/// 执行存储过程: 参数为 SerializeData 压缩的 Hashtable("@名" → 值, ParameterDirection 值为输出参数); 出错时 err 为错误信息
		/// </summary>
		public byte[] GetDataSetByte_SP(ref string err, string procName, byte[] parameters)
		{
			try
			{
				DataSet ds = new DataSet();
				using (SqlConnection cn = new SqlConnection(Conn))
				{
					SqlCommand cmd = new SqlCommand(procName, cn);
					cmd.CommandType = CommandType.StoredProcedure;
					foreach (DictionaryEntry entry in DataSetCompression.DeserializeData(parameters))
					{
						SqlParameter p = new SqlParameter((string)entry.Key, entry.Value);
						if (entry.Value is ParameterDirection)
						{
							p = new SqlParameter((string)entry.Key, SqlDbType.NVarChar, 4000);
							p.Direction = (ParameterDirection)entry.Value;
						}
						cmd.Parameters.Add(p);
					}
					new SqlDataAdapter(cmd).Fill(ds);
				}
				err = "";
				return DataSetCompression.CompressionDataSet(ds);
			}
			catch (Exception ex)
			{
				err = ex.Message;
				return null;
			}
		}

		/// <summary>
		/// 站点用户登录检查(U_UserInfo)
		/// </summary>
		public bool CheckLogin(string loginName, string password)
		{
			using (SqlConnection cn = new SqlConnection(Conn))
			{
				SqlCommand cmd = new SqlCommand("select count(*) from U_UserInfo where LoginName=@name and Password=@pwd", cn);
				cmd.Parameters.AddWithValue("@name", loginName);
				cmd.Parameters.AddWithValue("@pwd", password);
				cn.Open();
				return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
			}
		}

		/// <summary>
		/// 图片库中是否有该文件(相对路径, 如 AB120000/AB123456.jpg)
		/// </summary>
		public bool IsExistsFile(string relativePath)
		{
			return File.Exists(Path.Combine(PicDir, relativePath));
		}

		/// <summary>
		/// 删除站点样品(AutoID 以逗号分隔)及其图片; 图片删除失败返回 false
		/// </summary>
		public bool DeleteGoods(string autoIds, string x, int y)
		{
			List<string> names = new List<string>();
			using (SqlConnection cn = new SqlConnection(Conn))
			{
				SqlCommand select = new SqlCommand("", cn);
				SqlCommand delete = new SqlCommand("", cn);
				foreach (string id in autoIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string name = "@id" + names.Count;
					names.Add(name);
					select.Parameters.AddWithValue(name, int.Parse(id));
					delete.Parameters.AddWithValue(name, int.Parse(id));
				}
				if (names.Count == 0) return true;
				select.CommandText = "select Number from View_Products where AutoID in (" + string.Join(",", names.ToArray()) + ")";
				delete.CommandText = "delete from WI_TMS_Goods where AutoID in (" + string.Join(",", names.ToArray()) + ")";
				cn.Open();
				List<string> numbers = new List<string>();
				using (SqlDataReader dr = select.ExecuteReader())
				{
					while (dr.Read()) numbers.Add(Convert.ToString(dr[0]).Trim());
				}
				delete.ExecuteNonQuery();
				bool ok = true;
				foreach (string number in numbers)
				{
					if (number.Length < 4) continue;
					string file = Path.Combine(PicDir, Path.Combine(number.Substring(0, number.Length - 4).PadRight(number.Length, '0'), number + ".jpg"));
					try
					{
						if (File.Exists(file)) File.Delete(file);
					}
					catch (IOException)
					{
						ok = false;
					}
					catch (UnauthorizedAccessException)
					{
						ok = false;
					}
				}
				return ok;
			}
		}
	}
}

namespace Velvotec.Net.WeiteSite
{
	/// <summary>
	/// 站点服务的另一代理名
	/// </summary>
	public class WebClient : Velvotec.Net.DraneVex.WebClient
	{
	}
}
