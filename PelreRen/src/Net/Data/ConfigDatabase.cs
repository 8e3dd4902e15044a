using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;

namespace PelreRen.Net.Data
{
	/// <summary>
	/// 程序的配置与本地业务数据库访问: 设置文件 Config/DraneVex.xml, 连接 db_NativeLink (sql 方式)
	/// </summary>
	public class ConfigDatabase
	{
		/// <summary>
		/// 设置文件: 程序目录下的 Config/DraneVex.xml
		/// </summary>
		private static string XmlPath
		{
			get { return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"), "DraneVex.xml"); }
		}

		/// <summary>
		/// 读取设置项, 没有该项返回 ""; downPicDir 为相对路径时按程序目录取绝对路径
		/// </summary>
		public static string ReadXml(string key)
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(XmlPath);
			XmlNode node = xmlDoc.GetElementsByTagName(key)[0];
			string value = node == null ? "" : node.InnerText;
			if (key == "downPicDir" && value != "" && !Path.IsPathRooted(value))
			{
				value = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, value);
			}
			return value;
		}

		/// <summary>
		/// 本地业务数据库连接字符串
		/// </summary>
		public static string dbConn
		{
			get { return Security.Decode(ReadXml("db_NativeLink")); }
		}

		/// <summary>
		/// 创建(未打开的)数据库连接
		/// </summary>
		public IDbConnection CreateConnection()
		{
			return new SqlConnection(dbConn);
		}

		/// <summary>
		/// 查询, 结果在 Tables[0]; 语句中的 @参数 取自 prms
		/// </summary>
		public static DataSet fillDataSet(string sql, params SqlParameter[] prms)
		{
			if (prms.Length == 0)
			{
				return new PelreRen.DataAccess.DataAccess(dbConn).DataSetLoad("Table", sql);
			}
			DataSet ds = new DataSet();
			using (SqlConnection cn = new SqlConnection(dbConn))
			{
				SqlDataAdapter da = new SqlDataAdapter(sql, cn);
				da.SelectCommand.Parameters.AddRange(prms);
				da.Fill(ds, "Table");
			}
			return ds;
		}

		/// <summary>
		/// 第一行各字段的文本(按查询字段顺序, NULL 为 ""); 没有记录时每个字段都是 ""
		/// </summary>
		public static string[] getSngRecordString(string sql, params SqlParameter[] prms)
		{
			DataTable dt = fillDataSet(sql, prms).Tables[0];
			string[] values = new string[dt.Columns.Count];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][i]) : "";
			}
			return values;
		}

		/// <summary>
		/// 返回第一行第一列
		/// </summary>
		public static object executeScale(string sql)
		{
			return new PelreRen.DataAccess.DataAccess(dbConn).GetFieldValue(sql);
		}

		/// <summary>
		/// 执行语句(以 ; 分隔, 不用事务)
		/// </summary>
		public static bool executeNonQuery(string sql)
		{
			return new PelreRen.DataAccess.DataAccess(dbConn).ExecNoTranSQL(sql);
		}

		/// <summary>
		/// 查询结果压缩为字节(UnZipDataClass.DecompressionDataSet 读取的格式)
		/// </summary>
		public static byte[] GetExecSQLByte(string sql)
		{
			return DataSetCompression.CompressionDataSet(fillDataSet(sql));
		}

		/// <summary>
		/// 执行存储过程, 输出参数写回调用者的参数对象
		/// </summary>
		public static DataSet fillDataSetByPrm_SP(string procName, SqlParameter[] prms)
		{
			return new PelreRen.DataAccess.DataAccess(dbConn).DataSetByPrm_SP(procName, prms);
		}
	}
}
