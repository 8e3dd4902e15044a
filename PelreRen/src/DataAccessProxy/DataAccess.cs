/*
 * Forwards database calls to `PelreRen.DataAccess.DataAccess` while also fitting the abstract
 * `PelreRen.AbstractDataAccess.DataAccess` contract. Every public method creates a new inner
 * instance, passes its arguments through unchanged and returns the inner result. It also
 * translates failures the same way: `SqlException` and other exceptions are rethrown, and a
 * `SocketException` is replaced by a plain `Exception` carrying `messageNet`. The two overrides
 * pass the local machine's first resolved IP address as the host argument. The only shared state
 * is the static `Url`, which is copied into each instance built with the default constructor.
 */
using System;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Data.OracleClient;
using PelreRen.AbstractDataAccess;
using System.Data;
using System.Net;

namespace PelreRen.DataAccessProxy
{
	/// <summary>
	/// DataAccess 的摘要说明。
	/// </summary>
	public sealed class DataAccess:PelreRen.AbstractDataAccess.DataAccess
	{
		/// <summary>
		/// Shared by every instance in the process. Only the `Url` property writes it, and the
		/// default constructor reads it.
		/// </summary>
		private static string strUrl="";
		/// <summary>
		/// The sole message of the replacement exception thrown by every forwarding method when a
		/// `SocketException` occurs. Callers that want to spot a network failure must match this
		/// text, because no other data from the socket error is carried.
		/// </summary>
		private const string messageNet="网络故障或服务器未启动";

		/// <summary>
		/// Per-instance address, taken either from the explicit constructor argument or from the
		/// static `Url` at construction time.
		/// </summary>
		private string url="";

		/// <summary>
		/// 构造函数
		/// </summary>
		public DataAccess()
		{
			// This is a snapshot, not a link. For example, after `Url = "A"; var d = new
			// DataAccess(); Url = "B";` the instance `d` still holds "A".
			this.url = strUrl;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		///  <param name="url">服务器端的URL</param>
		public DataAccess(string url)
		{	
			// The static `Url` plays no part here. The value, including null or an empty string,
			// is stored as given.
			this.url = url;
		}

		/// <summary>
		/// 静态的Url属性
		/// </summary>
		public static string Url
		{
			get{ return strUrl;}
			// A new value affects only instances built afterwards with the parameterless
			// constructor. Existing instances keep their copied value.
			set{ strUrl=value;}
		}

		/// <summary>
		/// Resolves the local machine name through DNS and returns the text of the first address in
		/// the result, not the name itself. The resolver decides the address order, so the first
		/// entry may be IPv4 or IPv6. An empty address list makes the indexing throw
		/// `IndexOutOfRangeException`.
		/// </summary>
		private string GetHostName()
		{
			string strHostName = Dns.GetHostName();
			IPHostEntry hostEntry = Dns.GetHostEntry(strHostName);
			IPAddress[] addresses = hostEntry.AddressList;
			return addresses[0].ToString();
		}

		/// <summary>
		/// 抽象类的抽象方法重载
		/// </summary>
		/// <param name="dsChange">DataSet</param>
		/// <param name="MainTableName">辅助表</param>
		public override void DataSetSave(DataSet dsChange,string MainTableName)
		{
			// `GetHostName` is evaluated as an argument before the three-argument overload enters
			// its try block. Any exception from DNS resolution, including a `SocketException`,
			// therefore reaches the caller unchanged instead of being turned into `messageNet`.
			DataSetSave(GetHostName(),dsChange,MainTableName);
		}

		/// <summary>
		/// 抽象类抽象方法的重载
		/// </summary>
		/// <param name="TableName">数据表名</param>
		/// <param name="Sql">第二个参数</param>
		/// <returns>DataSet</returns>
		public override DataSet DataSetLoad(string TableName,string Sql)
		{
			// The three-string overload is chosen by argument count, with the resolved local
			// address as its first argument. As with the save override, DNS failures here bypass
			// the `messageNet` translation.
			return DataSetLoad(GetHostName(),TableName,Sql);
		}

		#region "方法体"
		
		/// <summary>
		/// DataSet为大表
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="strTableName">数据表名</param>
		/// <param name="strSql">SQL</param>
		/// <returns>DataSet</returns>
		public DataSet DataSetLoad(string HostName,string strTableName, string strSql)
		{
			try
			{	
				// A fresh inner object per call means this proxy keeps no connection or
				// transaction state between calls. Any state that persists lives in the inner
				// class or the database.
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				return DA.DataSetLoad (HostName, strTableName, strSql);
			}
			catch(SqlException ex)
			{
				// Listed before the general `Exception` handler so that SQL errors are matched
				// first. Their outcome is the same: the exception is rethrown with its original
				// type and message.
				throw ex;
			}
			catch(SocketException)
			{	
				// The replacement is a base `Exception` holding only `messageNet`; the original
				// socket exception is not attached as an inner exception. A caller catching
				// `SocketException` will therefore never see one from this method.
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				// Every other exception type, such as argument or timeout errors raised by the
				// inner class, passes out with its original type and message.
				throw ex;
			}
		}

		/// <summary>
		/// 存储DataSet到数据库中
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="dsChange">被存储的DataSet</param>
		/// <param name="strTableName">数据表名</param>		
		public void DataSetSave(string HostName,DataSet dsChange,string strTableName)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// This is the host-addressed save; the base-class override at the top of the class
				// routes here with the local address. The handlers mirror `DataSetLoad`.
				DA.DataSetSave(HostName,dsChange,strTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 远程服务器上设置SQL Server服务，注意必须全名	
		/// </summary>
		/// <param name="strServerName">服务名</param>
		public void SetServerName(string strServerName)
		{
			try
			{		
				PelreRen.DataAccess.DataAccess DA = new PelreRen.DataAccess.DataAccess();
				// The proxy sends the service name through without checking it. Any requirement on
				// its form, such as using the full name, is enforced only by the inner class or
				// the server.
				DA.SetServerName(strServerName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 远程服务器上，得到SQL Server服务名
		/// </summary>
		/// <returns>返回SQL Server服务名</returns>
		public string GetServerName()
		{
			try
			{		
				PelreRen.DataAccess.DataAccess DA = new PelreRen.DataAccess.DataAccess();
				// The name returned by the inner instance is passed back unchanged.
				return DA.GetServerName();
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 远程服务器上测试是否能登录Sql Server服务器
		/// </summary>
		/// <param name="strPassword">密码</param>
		/// <returns>true|false</returns>
		public bool TestSqlServerConnect(string strPassword)
		{
			try
			{		
				PelreRen.DataAccess.DataAccess DA = new PelreRen.DataAccess.DataAccess();
				// A false result from the inner call is returned as false, not turned into an
				// exception. Only thrown errors go through the handlers below, so a socket failure
				// ends up as `messageNet` rather than false.
				return DA.TestSqlServerConnect(strPassword);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///  测试是否能登录一个数据库
		/// </summary>
		/// <param name="DatabaseName">数据库名称</param>
		/// <returns>登录结果</returns>
		public int TestDatabaseConnect(string DatabaseName)
		{
			try
			{
				PelreRen.DataAccess.DataAccess DA = new PelreRen.DataAccess.DataAccess();
				// The integer code is returned unchanged; this proxy gives no meaning to any
				// particular value.
				return DA.TestDatabaseConnect(DatabaseName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 检查数据库的最新版本号
		/// </summary>
		/// <returns>最新版本号</returns>
		public string GetSQLServerVersion()
		{
			try
			{		
				PelreRen.DataAccess.DataAccess DA = new PelreRen.DataAccess.DataAccess();
				// The version text comes directly from the inner instance and is neither parsed
				// nor compared here.
				return DA.GetSQLServerVersion();
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 远程 DataSetDirectLoad
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="strTableName">数据表名</param>
		/// <param name="strSql">SQL</param>
		/// <returns>DataSet</returns>
		public DataSet DataSetDirectLoad(string DataBaseName,string strTableName,string strSql)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// This three-argument variant targets a database by name and takes no host. The
				// four-argument overload below adds the host, and callers choose between them by
				// argument count.
				return DA.DataSetDirectLoad(DataBaseName,
					strTableName,
					strSql);
			}	
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 远程 DataSetDirectLoad
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="strTableName">数据表名</param>
		/// <param name="strSql">SQL</param>
		/// <returns>DataSet</returns>
		public DataSet DataSetDirectLoad(string HostName,string DataBaseName,string strTableName,string strSql)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// The arguments are forwarded in the same order they arrive: host, database,
				// table, SQL.
				return DA.DataSetDirectLoad(HostName,DataBaseName,strTableName,strSql);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		///  直接保存DataSet到数据
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="DataBaseName">数据库名</param>
		/// <param name="dsChange">DataSet</param>
		/// <param name="strTableName">数据表名</param>
		public void DataSetDirectSave(string HostName,string DataBaseName,DataSet dsChange,string strTableName)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();

				// This is the host-plus-database save. It differs from the overload below only by
				// the extra leading host string.
				DA.DataSetDirectSave(HostName,DataBaseName,dsChange,strTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///  直接保存DataSet到数据
		/// </summary>
		/// <param name="DataBaseName">数据库名</param>
		/// <param name="dsChange">DataSet</param>
		/// <param name="strTableName">数据表名</param>
		public void DataSetDirectSave(string DataBaseName,DataSet dsChange,string strTableName)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();

				// This is the database-only save, with no host argument. Exception translation is
				// the same as in every other method.
				DA.DataSetDirectSave (DataBaseName,dsChange,strTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 直接得到一个域的值
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="strSQL">SQL</param>
		/// <returns>Object</returns>
		public object GetFieldValue(string HostName,string strSQL)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// Whatever object the inner call returns, including null, reaches the caller
				// unchanged. The caller must cast it to the expected column type.
				return DA.GetFieldValue(HostName, strSQL);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 直接得到一个域的值
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="strSQL">SQL</param>
		/// <returns>Object</returns>
		public object GetDBFieldValue(string DataBaseName,string strSQL)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// This is the database-named counterpart of `GetFieldValue`, with the same
				// pass-through of the returned object.
				return DA.GetDBFieldValue(DataBaseName, strSQL);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 执行SQL任何语句
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="strSQL">SQL</param>
		/// <returns>true|false</returns>
		public bool ExecuteSQL(string HostName,string strSQL)
		{
			try
			{		
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// The boolean is the inner result; the proxy adds no success check of its own.
				return DA.ExecuteSQL(HostName,strSQL);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 执行一条SQL语句
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="strSQL">SQL</param>
		/// <returns>true|false</returns>
		public bool ExecSQL(string DataBaseName,string strSQL)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// Same shape as `ExecuteSQL`, but the target is selected by database name instead
				// of host.
				return DA.ExecSQL(DataBaseName,strSQL);			
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 执行一条SQL语句
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="strSQL">SQL</param>
		/// <returns>true|false</returns>
		public bool ExecNoTranSQL(string DataBaseName,string strSQL)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// Forwarded exactly like `ExecSQL`, with the database name and SQL text in the
				// same order. Any difference between the two comes only from the inner methods.
				return DA.ExecNoTranSQL (DataBaseName,strSQL);			
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 执行一条SP
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="strSPName">SP名称</param>
		/// <param name="strParamNameList">SP参数列表，中间用','隔开</param>
		/// <param name="objPara">与SP参数对应的参数值</param>
		/// <returns>true|false</returns>
		public bool ExecuteSP(string HostName,string strSPName,string strParamNameList,params object[] objPara)
		{
			try
			{		
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// The params array is handed on as one array, not re-expanded. For example,
				// `ExecuteSP(h, "sp", "@a,@b", 1, "x")` forwards `objPara = {1, "x"}`, and a call
				// with no trailing values forwards an empty array.
				return DA.ExecuteSP(HostName,strSPName,strParamNameList,objPara);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		///  执行一条SP
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="strSPName">SP名称</param>
		/// <param name="strParamNameList">SP参数列表，中间用','隔开</param>
		/// <param name="objPara">与SP参数对应的参数值</param>
		/// <returns>true|false</returns>
		public bool ExecSP(string DataBaseName,string strSPName,string strParamNameList,params object[] objPara)
		{
			try
			{
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// Same forwarding as `ExecuteSP`, but addressed by database name. Matching the
				// values to the comma-separated parameter names is left to the inner class.
				return DA.ExecSP(DataBaseName,strSPName,strParamNameList,objPara);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 远程单据号
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="SheetName">单式名称</param>
		/// <param name="SheetDate">单据日期</param>
		/// <returns>单据编号</returns>
		public string GetSheetID(string HostName, string SheetName, string SheetDate)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// The sheet number is generated by the inner instance and returned as text.
				return DA.GetSheetID (HostName, SheetName, SheetDate);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 远程回滚单据号
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="SheetName">表名</param>
		/// <param name="SheetID">单据编号</param>
		public void UndoSheetID(string HostName, string SheetName, string SheetID)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// The `Get` and `Undo` calls each build their own inner instance, so this proxy
				// links them only through the arguments. To roll back, the caller must pass back
				// the same sheet name and the ID it received.
				DA.UndoSheetID (HostName, SheetName,SheetID);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 远程单据号
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="SheetName">单据名称</param>
		/// <param name="SheetDate">单据日期</param>
		/// <returns>单据编号</returns>
		public string GetDBSheetID(string DataBaseName, string SheetName, string SheetDate)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// This is the database-named counterpart of `GetSheetID`, using the same
				// forwarding and exception translation.
				return DA.GetDBSheetID(DataBaseName,SheetName,SheetDate);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 远程回滚单据号
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="SheetName">表名称</param>
		/// <param name="SheetID">单据编号</param>
		public void UndoDBSheetID(string DataBaseName,string SheetName, string SheetID)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// Pairs with `GetDBSheetID`. The caller supplies the database, sheet name and ID
				// that were used earlier.
				DA.UndoDBSheetID(DataBaseName, SheetName, SheetID);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		///  远程得到表SerialNumber的ID
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="strTableName">数据表名</param>
		/// <returns>SerialNumber的ID</returns>
		public string GetTableID(string HostName,string strTableName)
		{
			try
			{		
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// Returns the table ID as a string. `GetSerialNumber` below returns its number as
				// a long, so the two results are not interchangeable.
				return DA.GetTableID(HostName, strTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 远程编号
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="strTableName">数据表名</param>
		/// <returns>编号</returns>
		public long GetSerialNumber(string HostName,string strTableName)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// The long value comes straight from the inner call, so any overflow or range
				// handling happens there.
				return DA.GetSerialNumber(HostName, strTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 远程得到表SerialNumber的ID
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="strTableName">数据表名</param>
		/// <returns>SerialNumber的ID</returns>
		public string GetDBTableID(string DataBaseName,string strTableName)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// This is the database-named counterpart of `GetTableID`.
				return DA.GetDBTableID(DataBaseName, strTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 远程编号
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="strTableName">数据表名</param>
		/// <returns>编号</returns>
		public long GetDBSerialNumber(string DataBaseName,string strTableName)
		{
			try
			{
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// This is the database-named counterpart of `GetSerialNumber`.
				return DA.GetDBSerialNumber(DataBaseName, strTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 存储普通表
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="dsChange">存储的DataSet</param>
		/// <param name="MainTableName">数据表名</param>
		public void DataSetRemotingSave(string HostName,DataSet dsChange,string MainTableName)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// This is the host-addressed save for an ordinary table. The document variant
				// below takes the same argument shape.
				DA.DataSetRemotingSave(HostName,dsChange,MainTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 存储单据表
		/// </summary>
		/// <param name="HostName">主机名</param>
		/// <param name="dsChange">存储的DataSet</param>
		/// <param name="MainTableName">数据表名</param>
		public void DataSetRemotingDocumentSave(string HostName,DataSet dsChange,string MainTableName)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA = new PelreRen.DataAccess.DataAccess();
				// Same arguments as `DataSetRemotingSave`; the inner class decides how a document
				// save differs.
				DA.DataSetRemotingDocumentSave ( HostName,dsChange,MainTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 存储普通表
		/// </summary>
		/// <param name="DatabaseName">数据库名称</param>
		/// <param name="dsChange">存储的DataSet</param>
		/// <param name="MainTableName">数据表名</param>
		public void DataSetRemotingDirectSave(string DatabaseName,DataSet dsChange,string MainTableName)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();

				// This is the database-named counterpart of `DataSetRemotingSave`.
				DA.DataSetRemotingDirectSave(DatabaseName,dsChange,MainTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}

		/// <summary>
		/// 存储单据表
		/// </summary>
		/// <param name="DatabaseName">数据库名称</param>
		/// <param name="dsChange">存储的DataSet</param>
		/// <param name="MainTableName">数据表名</param>
		public void DataSetRemotingDirectDocumentSave(string DatabaseName,DataSet dsChange,string MainTableName)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();	
				// This is the database-named counterpart of `DataSetRemotingDocumentSave`.
				DA.DataSetRemotingDirectDocumentSave( DatabaseName,dsChange,MainTableName);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
		}
		
		#region   "通过CommandParameter存储数据"
		/// <summary>
		/// 通过SQLCOMMAND带入实际参数存储数据
		/// </summary>
		/// <param name="DataBaseName">数据库名称</param>
		/// <param name="spName">执行的SP名称</param>
		/// <param name="commandParameter">参数</param>
		/// <returns>DataSet</returns>
		public DataSet DataSetByPrm_SP(string DataBaseName,string spName,object[] commandParameter)
		{
			try
			{	
				PelreRen.DataAccess.DataAccess DA=new PelreRen.DataAccess.DataAccess();
				// Unlike `ExecSP`, the parameter values here are a plain array, not params, so the
				// caller must build the array explicitly. The `DataSet` returned by the inner call
				// is passed back unchanged.
				return DA.DataSetByPrm_SP(DataBaseName,spName,commandParameter);
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(SocketException)
			{	
				throw new Exception(messageNet);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		
		#endregion
	}
}
