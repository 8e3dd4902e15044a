/*
 * Gives a remoting host its SQL Server access. Static server, login-mode and credential settings
 * build a connection string for any named catalog. Most public calls either go through the
 * Database helper with this instance's connection string, or create a new DataAccess bound to a
 * catalog's connection string. Overloads taking a host name first check it with User.Validate,
 * then look up that host's catalog with User.GetDatabaseName and forward to the catalog overload.
 * The remoting save path holds one connection and a serializable transaction in the cnSQL and
 * tranSQL fields, runs a delete pass on child tables, then writes tables parent-first through
 * CascadeSaveData and AddData.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
namespace PelreRen.DataAccess
{
	/// <summary>
	/// DataAccess 的摘要说明。
	/// </summary>
	public class DataAccess:System.MarshalByRefObject
	{
			/// <summary>
			/// These settings are static, so a change made through the setters or
			/// TestSqlServerConnect applies to every connection string built afterwards in the
			/// process.
			/// </summary>
			private static string strSQLServerInstance="localhost";
			/// <summary>
			/// Chooses the branch in GetConnectStringFromDatabaseName: true builds an
			/// integrated-security string, false builds a SQL-login string from strUserid and
			/// strPassword.
			/// </summary>
			private static bool bIsWindowsMode=true;
			private static string strUserid="sa";
			private static string strPassword="";
			/// <summary>
			/// Set only by a successful TestDatabaseConnect; the parameterless constructor binds
			/// new instances to this catalog.
			/// </summary>
			private static string _DatabaseName=null;

			/// <summary>
			/// Command timeout in seconds, applied to every SqlCommand built in this class; the
			/// SQL-login connection string also uses 180 as its connect timeout.
			/// </summary>
			private const int Command_Timeout=180;
			/// <summary>
			/// Message of the exception thrown whenever User.Validate rejects a host name.
			/// </summary>
			private const string nologinMegssage="您未登录或掉线";

			private string ConnectionString;
			/// <summary>
			/// cnSQL and tranSQL are shared by the remoting save methods and every helper they
			/// call, so those helpers' commands join the same transaction; each save call
			/// overwrites both fields.
			/// </summary>
			private SqlConnection cnSQL ;
			private SqlTransaction tranSQL; 

			//构造器
			public DataAccess()
			{
				// On a new instance ConnectionString is always null, so only _DatabaseName
				// matters; before any catalog has been tested, ConnectionString stays null.
				if (ConnectionString==null && _DatabaseName!=null)
				{
					ConnectionString=GetConnectStringFromDatabaseName(_DatabaseName);
				}
			}
			/// <summary>
			/// The catalog-based overloads use this constructor to make a short-lived instance
			/// bound to a connection string they have just built.
			/// </summary>
			public DataAccess(string ConnectionString)
			{
				this.ConnectionString=ConnectionString;
			}

			///根据临时建立的_connection数据库连接,把传来的DataSet变化的记录保存到数据库里面.
			public void DataSetSave(DataSet dsChange,string MainTableName)
			{
				// A new Database object is made from ConnectionString on every call; how the
				// changed rows are written is left to Database.UpdateDataSet.
				Database database=Database.CreateDatabase(ConnectionString);
				database.UpdateDataSet(dsChange,MainTableName);
			}
			///根据_connection数据库连接,把Sql指定的语句,从数据库里面提取数据记录到数据集(DataSet数据集)
			public DataSet DataSetLoad(string TableName,string Sql)
			{
				Database database=Database.CreateDatabase(ConnectionString);
				return database.LoadDataSet(TableName,Sql);
			}
			//取某个字段值
			public object GetFieldValue(string Sql)
			{
				Database database=Database.CreateDatabase(ConnectionString);
				///GetFieldValue函数根据SQL语句,返回指定的值
				return database.GetFieldValue(Sql);
			}
			///ExecuteSQL函数根据SQL Statements,执行相关的SQL语句
			public bool ExecuteSQL(string Sql)
			{
				// ExecuteSQL and ExecNoTranSQL differ only in which Database method runs the
				// statement.
				Database database=Database.CreateDatabase(ConnectionString);
				return database.ExecuteSQL(Sql);
			}
			///ExecuteSQL函数根据SQL Statements,执行相关的SQL语句
			public bool ExecNoTranSQL(string Sql)
			{
				Database database=Database.CreateDatabase(ConnectionString);
				return database.ExecNoTranSQL(Sql);
			}
			///执行存储过程
			public bool ExecuteStoredProcess(string SPName,string ParamNameList,params object[] para)
			{
				// The parameter name list and values are passed through unchanged; matching names
				// to values is up to Database.
				Database database=Database.CreateDatabase(ConnectionString);
				return database.ExecuteStoredProcess(SPName,ParamNameList,para);
			}

			public static string SQLServerInstance
			{
				get { return strSQLServerInstance; }
				set { strSQLServerInstance = value; }
			}


			public static string Userid
			{
				get { return strUserid; }
				set { strUserid = value; }
			}

			public static string Password
			{
				get
				{
					return strPassword;
				}
				set
				{
					strPassword = value;
				}
			}

			/// <summary>
			/// SetServerName and GetServerName are instance methods, but they read and write the
			/// same static field as SQLServerInstance.
			/// </summary>
			public void SetServerName(string strServerName)
			{
				strSQLServerInstance=strServerName;
			}
			public string GetServerName()
			{
				return strSQLServerInstance;
			}

			///根据数据供HostName信息检出正在工作的数据库账套DatabaseName信息
			private string GetConnectStringFromHostName(string HostName)
			{
				User user=new User();
				// Returns null when the host has no catalog; otherwise the catalog name goes
				// through the same defaulting as in GetConnectStringFromDatabaseName.
				string DatabaseName=user.GetDatabaseName(HostName);
				if (DatabaseName==null){return null;}
				return GetConnectStringFromDatabaseName(DatabaseName);
			}

			/// 数据库账套DatabaseName信息检出正在工作的数据库连接值
			private string GetConnectStringFromDatabaseName(string DatabaseName)
			{
				// A null, empty or all-blank name falls back to a fixed default catalog; other
				// names are trimmed, so " Sales " becomes "Sales".
				if (DatabaseName==null){DatabaseName="Velvotec";}
				DatabaseName=DatabaseName.Trim();
				if (DatabaseName==""){DatabaseName="Velvotec";}

				string strConnectSQL=null;
				// 如果是Windows登录模式
				if(bIsWindowsMode== true)
				{
					// Server and catalog are concatenated into the string as given; Windows
					// authentication is used, so no credentials appear.
					strConnectSQL="Data Source="+strSQLServerInstance+";Initial Catalog="+DatabaseName+";Persist Security Info=False;Integrated Security=SSPI";
				}
				else
				{
					// The SQL-login form embeds the stored user id and password and turns pooling
					// off, so each open makes a new physical connection.
					strConnectSQL="server="+strSQLServerInstance+";user id="+strUserid+";password="+strPassword+";database="+DatabaseName+";Connect Timeout=180;Pooling=false";
				}
				return strConnectSQL;
			}

			//根据SQL的服务器连接值,连接os数据库服务器
			private SqlConnection GetSqlConnectDatabaseName(string DatabaseName)
			{
				SqlConnection sqlconnection=null;
				string strConnectSQL=GetConnectStringFromDatabaseName(DatabaseName);
				if (strConnectSQL==null || strConnectSQL==""){return null;}
				// The connection is returned unopened; callers open it and close it in their
				// finally blocks.
				sqlconnection=new SqlConnection(strConnectSQL);
				return sqlconnection;
			}

			///测试用于Sql连接的密码,如果成功,并把密码按当前用户加密(DPAPI)后存储在程序目录的sa.txt里面
			public bool TestSqlServerConnect(string strPassword)
			{
				// The test connects to master so that it works before any application catalog is
				// chosen.
				string strDatabaseName= "master";
				SqlConnection sqlconnection=null;

				//登录开始

				if (strPassword==null)
				{
					bIsWindowsMode = true;
				}
				else
				{
					bIsWindowsMode=false;
					Password=strPassword;
				}

				try
				{
					//查看数据库服务器是否能够连接
					sqlconnection=GetSqlConnectDatabaseName(strDatabaseName);
					if (sqlconnection==null){ return false; }
					sqlconnection.Open();
					// The result of the query is discarded; the query only has to run without
					// error to prove that the login can open a connection and query.
					SqlCommand command=new SqlCommand("select * from sysdatabases",sqlconnection);
					command.ExecuteNonQuery();
					sqlconnection.Close();
				}
				catch
				{
					// Any failure, including a failure to open, yields false without restoring the
					// previous mode or password.
					return false;
				}

				// Only after a successful SQL-login test is the password encrypted with DPAPI for
				// the current Windows user, Base64-encoded and written to sa.txt in the
				// application base directory, replacing any existing file. Write errors are
				// ignored, so true is still returned when the file could not be written.
				if (strPassword!=null)
				{
					FileStream   lgfile= null;
					StreamWriter sw    = null;
					string  path = AppDomain.CurrentDomain.BaseDirectory + "sa.txt";
					try
					{
						lgfile= new FileStream(path, FileMode.Create,FileAccess.Write);
						sw    = new StreamWriter(lgfile);
						sw.WriteLine(Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(strPassword), null, DataProtectionScope.CurrentUser)));
					}
					catch
					{
					}
					finally
					{
						if (sw!=null) {sw.Close();}
						if (lgfile!=null) {lgfile.Close();}
					}
				}
				return true;
			}
			///根据SQL的服务器连接值,得到服务器版本
			public string GetSQLServerVersion()
			{
				string strDatabaseName= "master";
				// A null query result yields null. A known banner is mapped to a short name,
				// checking in the order shown; any other banner returns its first 27 characters.
				object objValue=GetDBFieldValue(strDatabaseName,"select @@Version");
				if (objValue!=null)
				{
					string ValueString= objValue.ToString();
					if (ValueString.IndexOf("Microsoft SQL Server  2000")!=-1)
					{
						return "SQL Server 2000";
					}
					if (ValueString.IndexOf("Microsoft SQL Server 2005")!=-1)
					{
						return "SQL Server 2005";
					}
					if (ValueString.IndexOf("Microsoft SQL Server 2008")!=-1)
					{
						return "SQL Server 2008";
					}

					return ValueString.Substring(0,27);
				}
				return null;
			}

			///测试数据库账套是否可以连接,成功返回1,连接失败返回0,账套不存在返回-1
			public int TestDatabaseConnect(string DatabaseName)
			{
				// bConnected becomes true only after the catalog's file is found, so the catch
				// returns 0 only when the Version query fails. A lookup error before that point
				// falls through to -1. The results are: 1 on full success, -1 for an unknown
				// catalog, a missing file or an early error, and 0 for an unreadable Version
				// table.
				bool bConnected=false;

				try
				{
					//得到数据库账套信息,测试数据库账套是否可以连接
					object objValue=GetDBFieldValue("master","select [filename] from sysdatabases where [name]='"+(DatabaseName ?? "").Replace("'","''")+"'");
					if (objValue!=null)
					{
						string Path=objValue.ToString();
						if (File.Exists(Path))
						{
							bConnected=true;
							// The loaded DataSet is discarded; the call only proves that the
							// catalog can be opened and queried, and any failure jumps to the
							// catch.
							DataSetDirectLoad(DatabaseName,"Version","Select DomainName From Version");
							// Recorded statically, so DataAccess instances created later with the
							// parameterless constructor connect to this catalog.
							_DatabaseName=DatabaseName;
							return 1;
						}
						else
						{
							return -1;
						}
					}
				}
				catch
				{
					if (bConnected)
					{
						return 0;
					}
				}
				return -1;
			}

			public DataSet DataSetDirectLoad(string DatabaseName,string strTableName,string strSql)
			{
				//初始部分
				string strConnect=GetConnectStringFromDatabaseName(DatabaseName);

				//存储过程部分
				DataAccess da=new DataAccess(strConnect);
				return da.DataSetLoad(strTableName,strSql);
			}

			/// <summary>
			/// The host name is only validated here; the catalog comes from the argument, not from
			/// the host lookup.
			/// </summary>
			public DataSet DataSetDirectLoad(string HostName,string DatabaseName,string strTableName,string strSql)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}

				//初始部分
				string strConnect=GetConnectStringFromDatabaseName(DatabaseName);
				//存储过程部分
				DataAccess da=new DataAccess(strConnect);
				return da.DataSetLoad(strTableName,strSql);
			}

			/// <summary>
			/// Validates the host, resolves its catalog, then loads through a short-lived instance
			/// for that catalog.
			/// </summary>
			public DataSet DataSetLoad(string HostName,string strTableName,string strSql)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				//存储过程部分
				return DataSetDirectLoad(DatabaseName,strTableName,strSql);
			}


			public void DataSetSave(string HostName,DataSet dsChange,string MainTableName)
			{
				//本机部分
				User user=new User();
				// Validation comes before the null check, so an invalid host throws even when
				// dsChange is null.
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				if (dsChange==null){return;}

				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				DataSetDirectSave(DatabaseName,dsChange,MainTableName);
			}

			public void DataSetDirectSave(string HostName,string DatabaseName,DataSet dsChange,string MainTableName)
			{
				// Here the null check comes first, so a null dataset returns without validating
				// the host, unlike the host-based DataSetSave overload.
				if (dsChange==null){return;}
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				DataSetDirectSave(DatabaseName,dsChange,MainTableName);
			}

			public void DataSetDirectSave(string DatabaseName,DataSet dsChange,string MainTableName)
			{
				if (dsChange==null){return;}

				//初始部分
				string strConnect=GetConnectStringFromDatabaseName(DatabaseName);
				//存储过程部分
				DataAccess da=new DataAccess(strConnect);
				da.DataSetSave(dsChange,MainTableName);
			}

			//根据HostName提取数据库账套信息,并执行相关的SQL
			public object GetFieldValue(string HostName,string strSQL)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				return GetDBFieldValue(DatabaseName,strSQL);
			}

			//在DatabaseName数据库账套中,执行相关的SQL
			public object GetDBFieldValue(string DatabaseName,string strSQL)
			{
				//初始部分
				string strConnect=GetConnectStringFromDatabaseName(DatabaseName);
				//存储过程部分
				DataAccess da=new DataAccess(strConnect);
				return da.GetFieldValue(strSQL);
			}


			//根据SheetName和SheetDate取SheetID
			public string GetSheetID(string HostName,string SheetName,string SheetDate)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				return GetDBSheetID(DatabaseName,SheetName,SheetDate);
			}

			//撤消单据编号
			public void UndoSheetID(string HostName,string SheetName,string SheetID)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				UndoDBSheetID(DatabaseName,SheetName,SheetID);
			}

			//根据SheetName和SheetDate取SheetID
			public string GetDBSheetID(string DatabaseName,string SheetName,string SheetDate)
			{
				SqlConnection connect=null;
				SqlCommand    command=null;

				connect=GetSqlConnectDatabaseName(DatabaseName);
				if (connect==null) {throw new Exception("数据库(账套)" +DatabaseName+ "不存在或连接不上");}
				command=new SqlCommand("GetSheetID", connect);
				command.CommandTimeout=Command_Timeout;
				command.CommandType = CommandType.StoredProcedure;
				command.Parameters.Add("@SheetName", SqlDbType.NVarChar, 128);
				command.Parameters.Add("@SheetDate", SqlDbType.SmallDateTime);
				command.Parameters.Add("@SheetID", SqlDbType.NVarChar, 20);
				command.Parameters["@SheetName"].Value=SheetName;
				command.Parameters["@SheetDate"].Value=SheetDate;
				command.Parameters["@SheetID"].Direction = ParameterDirection.Output;

				try
				{
					connect.Open();
					command.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					throw ex;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					// Close is skipped when Open itself failed, so the finally block works in both
					// cases.
					if (connect.State == ConnectionState.Open){connect.Close();}
				}
				return command.Parameters["@SheetID"].Value.ToString();
			}

			//撤消单据编号
			public void UndoDBSheetID(string DatabaseName,string SheetName,string SheetID)
			{
				SqlConnection connect=null;
				SqlCommand    command=null;

				connect=GetSqlConnectDatabaseName(DatabaseName);
				if (connect==null) {throw new Exception("数据库(账套)" +DatabaseName+ "不存在或连接不上");}
				command=new SqlCommand("UndoSheetID", connect);
				command.CommandTimeout=Command_Timeout;
				command.CommandType = CommandType.StoredProcedure;
				command.Parameters.Add("@SheetName", SqlDbType.NVarChar, 128);
				command.Parameters.Add("@SheetID", SqlDbType.NVarChar, 20);
				command.Parameters["@SheetName"].Value=SheetName;
				command.Parameters["@SheetID"].Value=SheetID;

				try
				{
					connect.Open();
					command.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					throw ex;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					if (connect.State == ConnectionState.Open){connect.Close();}
				}
			}

			//根据Sql的TableName取TableID
			public string GetTableID(string HostName,string strTableName)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				return GetDBTableID(DatabaseName,strTableName);
			}

			//根据HostName提取数据库账套信息,并取流水号
			public long GetSerialNumber(string HostName,string strTableName)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				return GetDBSerialNumber(DatabaseName,strTableName);
			}

			//根据Sql的TableName取TableID
			public string GetDBTableID(string DatabaseName,string strTableName)
			{
				SqlConnection connect=null;
				SqlCommand    command=null;

				connect=GetSqlConnectDatabaseName(DatabaseName);
				if (connect==null) {throw new Exception("数据库(账套)" +DatabaseName+ "不存在或连接不上");}
				command=new SqlCommand("GetTableID",connect);
				command.CommandTimeout=Command_Timeout;
				command.CommandType = CommandType.StoredProcedure;
				command.Parameters.Add("@TableName", SqlDbType.NVarChar, 40);
				command.Parameters.Add("@ID", SqlDbType.NVarChar, 40);
				command.Parameters["@TableName"].Value=strTableName;
				command.Parameters["@ID"].Direction = ParameterDirection.Output;

				try
				{
					connect.Open();
					command.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					throw ex;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					if (connect.State == ConnectionState.Open){connect.Close();}
				}
				return command.Parameters["@ID"].Value.ToString();
			}

			///调用存储过程GetSerialNumber取表格的流水号
			public long GetDBSerialNumber(string DatabaseName,string strTableName)
			{
				SqlConnection connect=null;
				SqlCommand    command=null;

				connect=GetSqlConnectDatabaseName(DatabaseName);
				if (connect==null) {throw new Exception("数据库(账套)" +DatabaseName+ "不存在或连接不上");}
				command=new SqlCommand("GetSerialNumber",connect);
				command.CommandTimeout=Command_Timeout;
				command.CommandType = CommandType.StoredProcedure;
				command.Parameters.Add("@TableName", SqlDbType.NVarChar,128);
				command.Parameters.Add("@ID", SqlDbType.BigInt);
				command.Parameters["@TableName"].Value=strTableName;
				command.Parameters["@ID"].Direction = ParameterDirection.Output;

				try
				{
					connect.Open();
					command.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					throw ex;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					if (connect.State == ConnectionState.Open){connect.Close();}
				}
				return Convert.ToInt64(command.Parameters["@ID"].Value);
			}

			//ExecuteSQL函数根据SQl Statements,执行相关的SQL语句
			public bool ExecuteSQL(string HostName,string strSQL)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				return ExecSQL(DatabaseName,strSQL);
			}

			//ExecuteSQL函数根据SQl Statements,执行相关的SQL语句
			public bool ExecSQL(string DatabaseName,string strSQL)
			{
				//初始部分
				string strConnect=GetConnectStringFromDatabaseName(DatabaseName);
				//存储过程部分
				DataAccess da=new DataAccess(strConnect);
				return da.ExecuteSQL(strSQL);
			}

			//ExecuteSQL函数根据SQl Statements,执行相关的SQL语句
			public bool ExecNoTranSQL(string DatabaseName,string strSQL)
			{
				//初始部分
				string strConnect=GetConnectStringFromDatabaseName(DatabaseName);
				//存储过程部分
				DataAccess da=new DataAccess(strConnect);
				return da.ExecNoTranSQL(strSQL);
			}

			//程序执行相关的存储过程
			public bool ExecuteSP(string HostName,string strSPName,string strParamNameList,params object[] objPara)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				return ExecSP(DatabaseName,strSPName,strParamNameList,objPara);
			}

			//程序执行相关的存储过程
			public bool ExecSP(string DatabaseName,string strSPName,string strParamNameList,params object[] objPara)
			{
				//初始部分
				string strConnect=GetConnectStringFromDatabaseName(DatabaseName);
				//存储过程部分
				DataAccess da=new DataAccess(strConnect);
				return da.ExecuteStoredProcess(strSPName,strParamNameList,objPara);
			}

			public DataSet DataSetByPrm_SP(string DatabaseName,string spName,object[] commandParameter)
			{

				//初始部分
				string strConnect=GetConnectStringFromDatabaseName(DatabaseName);
				//存储过程部分
				DataAccess da=new DataAccess(strConnect);
				return da.DataSetByPrm_SP(spName,commandParameter);
			}

			/// <summary>
			/// Fills a DataSet from a stored procedure through the Database helper, using this
			/// instance's connection string.
			/// </summary>
			public DataSet DataSetByPrm_SP(string spName,object[] commandParameter)
			{
				Database database=Database.CreateDatabase(ConnectionString);
				return database.fillDataSetByPrm_SP(spName,commandParameter);
			}
			///------------------------------------------------------------
			//根据数据供HostName信息检出正在工作的数据库账套DatabaseName信息
			//再查询相关的数据表格的记录,建立一个新的包含主表何从表记录数据集
			//并把包含主表何从表记录数据集传送给数据库去保存
			//DataSetRemotingSave
			public void DataSetRemotingSave(string HostName,DataSet dsChange,string MainTableName)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				if (dsChange==null){return;}

				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				DataSetRemotingDirectSave(DatabaseName,dsChange,MainTableName);
			}
			///------------------------------------------------------------
			///根据数据供HostName信息检出正在工作的数据库账套DatabaseName信息
			///再查询相关的数据表格的记录,建立一个新的包含主表何从表记录数据集
			///并把包含主表何从表记录数据集传送给数据库去保存
			public void DataSetRemotingDocumentSave(string HostName,DataSet dsChange,string MainTableName)
			{
				//本机部分
				User user=new User();
				if (!user.Validate(HostName)) {throw new Exception(nologinMegssage);}
				if (dsChange==null){return;}

				//初始部分
				string DatabaseName=user.GetDatabaseName(HostName);
				DataSetRemotingDirectDocumentSave(DatabaseName,dsChange,MainTableName);
			}
			///------------------------------------------------------------
			public void DataSetRemotingDirectSave(string DatabaseName,DataSet dsChange,string MainTableName)
			{
				if (dsChange==null){return;}

				//初始部分
				cnSQL=GetSqlConnectDatabaseName(DatabaseName);
				if (cnSQL==null) {throw new Exception("数据库(账套)" +DatabaseName+ "不存在或连接不上");}

				///////////////////////
				try
				{
					cnSQL.Open();
					tranSQL = cnSQL.BeginTransaction(IsolationLevel.Serializable);

					// The SELECT text is used only as a check. It is null when the column scan in
					// AnalyseSql throws, for example when dsChange has no table by that name;
					// errors from sp_columns propagate instead.
					string strSql=AnalyseSql(dsChange,MainTableName);
					if (strSql==null)
					{
						// tranSQL is cleared after rollback so that the outer catch does not roll
						// back a second time when the exception below reaches it.
						if (tranSQL!=null) { tranSQL.Rollback(); tranSQL=null; }
						if (cnSQL.State == ConnectionState.Open){cnSQL.Close();}
						throw new Exception("在数据库中找不到主表"+MainTableName);
					}

					//第六步 处理关系的儿子表格的删除记录
					if (dsChange.Tables[MainTableName].PrimaryKey.Length==0)
					{
						throw new Exception("在数据集中主表："+MainTableName+"没定义主键");
					}
					// For each direct child table, database rows whose keys appear in the dataset,
					// including deleted rows, are removed first. AddData then finds those keys
					// missing and inserts the rows that were not deleted, so the child tables are
					// rewritten from the dataset. Deeper descendants get no delete pass.
					foreach (DataRelation dr in dsChange.Tables[MainTableName].ChildRelations)
					{
						SaveChild_DeleteDataRecord(DatabaseName,dsChange,dr.ChildTable.TableName);
					}
					//第七步级链式保存记录
					{
						// Both lists start empty for each save and are shared by the whole
						// recursion, recording the tables already written and the relations
						// already followed.
						ArrayList alTable = new ArrayList();
						ArrayList alRelation = new ArrayList();
						CascadeSaveData(dsChange,MainTableName,alTable,alRelation);
						tranSQL.Commit();
					}
					//第九步 操作结束
				}
				catch (SqlException ex)
				{
					if (tranSQL!=null) { tranSQL.Rollback(); }
					throw ex;
				}
				catch (Exception ex)
				{
					if (tranSQL!=null) { tranSQL.Rollback(); }
					throw ex;
				}
				finally
				{
					if (cnSQL.State == ConnectionState.Open){cnSQL.Close();}
				}
			}
			/// <summary>
			/// Same transaction flow as DataSetRemotingDirectSave without the child delete pass.
			/// Because AddData skips deleted rows, rows deleted from the dataset are never removed
			/// from the database on this path.
			/// </summary>
			public void DataSetRemotingDirectDocumentSave(string DatabaseName,DataSet dsChange,string MainTableName)
			{
				if (dsChange==null){return;}
				//初始部分
				cnSQL=GetSqlConnectDatabaseName(DatabaseName);
				if (cnSQL==null) {throw new Exception("数据库(账套)" +DatabaseName+ "不存在或连接不上");}

				///////////////////////
				try
				{
					cnSQL.Open();
					tranSQL = cnSQL.BeginTransaction(IsolationLevel.Serializable);

					string strSql=AnalyseSql(dsChange,MainTableName);
					if (strSql==null)
					{
						if (tranSQL!=null) { tranSQL.Rollback(); tranSQL=null; }
						if (cnSQL.State == ConnectionState.Open){cnSQL.Close();}
						throw new Exception("在数据库中找不到主表"+MainTableName);
					}

					if (dsChange.Tables[MainTableName].PrimaryKey.Length==0)
					{
						throw new Exception("在数据集中主表："+MainTableName+"没定义主键");
					}
					//第七步级链式保存记录
					{
						ArrayList alTable = new ArrayList();
						ArrayList alRelation =new ArrayList();
						CascadeSaveData(dsChange,MainTableName,alTable,alRelation);
						tranSQL.Commit();
					}
					//第九步 操作结束
				}
				catch (SqlException ex)
				{
					if (tranSQL!=null) { tranSQL.Rollback(); }
					throw ex;
				}
				catch (Exception ex)
				{
					if (tranSQL!=null) { tranSQL.Rollback(); }
					throw ex;
				}
				finally
				{
					if (cnSQL.State == ConnectionState.Open){cnSQL.Close();}
				}
			}

			///数据层的类库的数据库级链式存取主表及关系表记录
			private void CascadeSaveData(DataSet dsChange,string TableName,ArrayList alTable,ArrayList alRelation)
			{
				if (alTable.Contains(TableName)){return;}
				try
				{
					foreach (DataRelation dr in dsChange.Tables[TableName].ParentRelations)
					{
						if (!alRelation.Contains(dr.RelationName))
						{
							alRelation.Add(dr.RelationName);
							CascadeSaveData(dsChange,dr.ParentTable.TableName,alTable,alRelation);
						}
					}

					//执行SQL的增加记录功能
					AddData(dsChange,TableName);
					alTable.Add(TableName);

					//第二步 级链式执行子表的SQL的增加记录功能
					foreach (DataRelation dr in dsChange.Tables[TableName].ChildRelations)
					{
						if (!alRelation.Contains(dr.RelationName))
						{
							alRelation.Add(dr.RelationName);
							CascadeSaveData(dsChange,dr.ChildTable.TableName,alTable,alRelation);
						}
					}

				}
				catch (Exception ex)
				{
					throw ex;
				}
			}

			//GetConnectFieldValue
			private object GetConnectFieldValue(SqlConnection conSQL, SqlTransaction tranSQL, string strSQL)
			{
				object objValue=null;
				try
				{
					SqlCommand command=new SqlCommand(strSQL,conSQL);
					command.CommandTimeout=Command_Timeout;
					command.Connection=conSQL;
					command.Transaction=tranSQL;
					objValue=command.ExecuteScalar();
				}
				catch
				{
					return null;
				}
				return objValue;
			}

			//AddData把相关的主表格DataSet记录写到数据库中对应的表格中
			///不做记录唯一性检查,不做日期唯一性检查,也不做从从表的性检查
			private void AddData(DataSet dsChange,string mainTable)
			{
				///首先判断Table是否存在,如果没有查到,就直接退出AddData函数
				object objValue=GetConnectFieldValue(cnSQL, tranSQL,"select [name] from sysobjects where [name] = '"+mainTable.Replace("'","''")+"'");
				if (objValue==null){return;}

				string strSql="";

				try
				{
					//主表格的DataTable
					DataTable dtMain= dsChange.Tables[mainTable];
					if (dsChange.Tables[mainTable].PrimaryKey.Length==0)
					{
						throw new Exception("在数据集中表："+mainTable+"没定义主键");
					}
					string mainPrimaryKey=dtMain.PrimaryKey[0].ColumnName;

					//控制字段Sp_columns Table
					System.Collections.SortedList SpCols=Execute_sp_columns(mainTable);

					//处理SP_columns
					SqlCommand command=new SqlCommand();
					command.CommandTimeout=Command_Timeout;
					// The INSERT column list is built in dataset column order, and the value list
					// below walks the columns in the same order, so both must select the same
					// columns to stay aligned.
					string strFieldListInSp=AnalyseSql(dsChange.Tables[mainTable]);
					string strInsertSql="insert into "+mainTable+" ( "+strFieldListInSp+" )  values  ( ";
					string strUpdateSql="update " + mainTable +" set ";
					Type PrimaryKeyDataType=dsChange.Tables[mainTable].Columns[mainPrimaryKey].DataType;
					foreach (DataRow dr in dtMain.Rows)
					{
						///删除的行已由SaveChild_DeleteDataRecord处理
						if (dr.RowState==DataRowState.Deleted) {continue;}
						string strFieldList="";
						strSql="";
						///生成有主键的SQL加条件的记录数SQL
						string strSelectSQL="select  " + mainPrimaryKey + " from " + mainTable + "  where " + mainPrimaryKey + " = ";

						// The invariant culture keeps numbers and dates in one format whatever the
						// thread culture, so 1.5 stays "1.5" rather than "1,5".
						string strPrimaryKeyValue=Convert.ToString(dr[mainPrimaryKey],System.Globalization.CultureInfo.InvariantCulture);
						string strWhereExpression="  where " + mainPrimaryKey+" = ";

						///如果主键是字符型
						if (PrimaryKeyDataType==typeof(string) || PrimaryKeyDataType==typeof(Guid)  || PrimaryKeyDataType==typeof(DateTime))
						{
							strSelectSQL=strSelectSQL+ "'" + strPrimaryKeyValue.Replace("'","''")+ "' ";
							strWhereExpression=strWhereExpression+ "'" +strPrimaryKeyValue.Replace("'","''")+ "'";
						}
							///如果主键是数值型SelectNeed
						else
						{
							strSelectSQL=strSelectSQL+ strPrimaryKeyValue;
							strWhereExpression=strWhereExpression+ strPrimaryKeyValue;
						}

						///查询记录主键是否存在
						objValue=GetConnectFieldValue(cnSQL, tranSQL,strSelectSQL);
						foreach (DataColumn dc in dtMain.Columns)
						{
							if (SpCols.Contains(dc.ColumnName))
							{
								string strValue="";
								if (dc.DataType==typeof(string) || dc.DataType==typeof(Guid) || dc.DataType==typeof(DateTime) )
								{
									// A null or DBNull value in a quoted type becomes SQL null.
									// For other types, DBNull converts to "" and becomes null
									// further down.
									if (dr[dc.ColumnName]==null || (dr[dc.ColumnName].GetType()).Equals(typeof(System.DBNull))  )
									{
										strValue="null";
									}
									else
									{
										strValue="'" +Convert.ToString(dr[dc.ColumnName],System.Globalization.CultureInfo.InvariantCulture).Replace("'","''")+ "'";
									}
								}
								else
								{
									strValue=Convert.ToString(dr[dc.ColumnName],System.Globalization.CultureInfo.InvariantCulture);
									// Booleans become bit literals: true converts to "True", which
									// lowercases to "true" and becomes "1".
									if (dc.DataType==typeof(Boolean))
									{
										if (strValue.ToLower()=="false"){strValue="0";}
										if (strValue.ToLower()=="true"){strValue="1";}
									}
									if (strValue==""){strValue="null";}
								}
								if (objValue!=null)		/// 如果记录是存在,就做有主键的SQL
								{
									// The key column is left out of the SET list because the WHERE
									// clause already identifies the row by it.
									if (dc.ColumnName==mainPrimaryKey) {continue;}
									strFieldList=strFieldList+ dc.ColumnName +" = "+ strValue;
								}
								else
								{
									strFieldList=strFieldList+ strValue;
								}
								strFieldList=strFieldList+",";
							}
						}
						if (strFieldList.EndsWith(",")) {strFieldList=strFieldList.Substring(0,strFieldList.Length-1);}
						if (objValue!=null)		/// 如果记录是存在,就做有主键的SQL
						{
							// When the key is the table's only column, an existing row has nothing
							// to update, so the row is skipped.
							if (dtMain.Columns.Count==1 && dtMain.Columns[0].ColumnName==mainPrimaryKey) {continue;}
							strSql=strUpdateSql + strFieldList +strWhereExpression;
						}
						else
						{
							strSql=strInsertSql+ strFieldList +" ) ";
						}
						command.CommandText=strSql;
						command.Connection=cnSQL;
						command.Transaction=tranSQL;
						command.ExecuteNonQuery();
					}
				}
				catch (Exception ex)
				{
					// Callers receive a plain Exception whose message ends with the SQL text being
					// built or run when the error occurred.
					throw new Exception(ex.Message+"(SQL:"+strSql+")");
				}
			}

			///描述假想遇到一个多字段的主键.就无法使用dsChange.Tables[mainTable].PrimaryKey[0]
			///只是试用于SQL中的数据表格存在一种索引
			private void SaveChild_DeleteDataRecord(string DatabaseName,DataSet dsChange,string mainTable)
			{
				try
				{
					//主表格的DataTable
					DataTable dtMain= dsChange.Tables[mainTable];
					if (dsChange.Tables[mainTable].PrimaryKey.Length==0)
					{
						throw new Exception("在数据集中表："+mainTable+"没定义主键");
					}
					string mainPrimaryKey=dtMain.PrimaryKey[0].ColumnName;

					//处理Delete SQL
					SqlCommand command=new SqlCommand();
					command.CommandTimeout=Command_Timeout;
					string strSql="delete from "+mainTable +"  where " + mainPrimaryKey +" =  ";

					Type PrimaryKeyDataType= dsChange.Tables[mainTable].Columns[mainPrimaryKey].DataType;
					string strDeletePrmSql="";
					string strSelectPrmSql="";
					foreach (DataRow dr in dtMain.Rows)
					{
						strDeletePrmSql="";
						///生成有主键的SQL加条件的记录数SQL
						strSelectPrmSql="select  " + mainPrimaryKey + " from " + mainTable + "  where " + mainPrimaryKey + " = ";

						///删除的行只能读原值
						object objKey=(dr.RowState==DataRowState.Deleted) ? dr[mainPrimaryKey,DataRowVersion.Original] : dr[mainPrimaryKey];
						string strPrimaryKeyValue=Convert.ToString(objKey,System.Globalization.CultureInfo.InvariantCulture);

						///如果主键是字符型
						if (PrimaryKeyDataType==typeof(string) || PrimaryKeyDataType==typeof(Guid) || PrimaryKeyDataType==typeof(DateTime))
						{
							strSelectPrmSql=strSelectPrmSql+"'" + strPrimaryKeyValue.Replace("'","''")+ "' ";
						}
						else       ///如果主键是数值型
						{
							strSelectPrmSql=strSelectPrmSql+strPrimaryKeyValue;
						}

						///查询记录主键是否存在
						object obj=GetDBFieldValue(DatabaseName,strSelectPrmSql);
						if (obj!=null)		/// 如果记录是存在,就做有主键的SQL
						{
							if ((PrimaryKeyDataType==typeof(string) || PrimaryKeyDataType==typeof(Guid) || PrimaryKeyDataType==typeof(DateTime)))
							{
								strDeletePrmSql=strSql+ "'" +strPrimaryKeyValue.Replace("'","''")+ "' ";
							}
							else
							{
								strDeletePrmSql=strSql+strPrimaryKeyValue;
							}
							command.CommandText=strDeletePrmSql;
							command.Connection=cnSQL;
							command.Transaction=tranSQL;
							command.ExecuteNonQuery();
						}
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}

			///描述假想遇到一个多字段的主键.就无法使用dsChange.Tables[mainTable].PrimaryKey[0]
			///只是试用于SQL中的数据表格存在一种索引
			private void SaveChild_InsertDataRecord(string DatabaseName,DataSet dsChange,string mainTable)
			{
				try
				{
					//主表格的DataTable
					DataTable dtMain= dsChange.Tables[mainTable];
					if (dsChange.Tables[mainTable].PrimaryKey.Length==0)
					{
						throw new Exception("在数据集中表："+mainTable+"没定义主键");
					}
					string mainPrimaryKey=dtMain.PrimaryKey[0].ColumnName;

					//控制字段Sp_columns Table
					System.Collections.SortedList SpCols=Execute_sp_columns(mainTable);

					//处理SP_columns
					SqlCommand command=new SqlCommand();
					command.CommandTimeout=Command_Timeout;
					string strFieldListInSp=AnalyseSql(dsChange.Tables[mainTable]);
					string strSql="insert into "+mainTable+" ( "+strFieldListInSp+" )  values  ( ";

					foreach (DataRow dr in dtMain.Rows)
					{
						string strInsertSql="";
						string strFieldList="";
						foreach (DataColumn dc in dtMain.Columns)
						{
							if (SpCols.Contains(dc.ColumnName))
							{
								string strValue="";
								if (dc.DataType==typeof(string) || dc.DataType==typeof(Guid) || dc.DataType==typeof(DateTime))
								{
									strValue="'" +dr[dc.ColumnName].ToString().Replace("'","''")+ "'";
								}
								else
								{
									strValue=dr[dc.ColumnName].ToString();
									if (dc.DataType==typeof(Boolean))
									{
										if (strValue.ToLower()=="false"){strValue="0";}
										if (strValue.ToLower()=="true"){strValue="1";}
									}
									if (strValue==""){strValue="null";}
								}
								strFieldList=strFieldList+strValue+",";
							}
						}
						if (strFieldList.EndsWith(",")) {strFieldList=strFieldList.Substring(0,strFieldList.Length-1);}
						strInsertSql=strSql+strFieldList+" ) ";

						command.CommandText=strInsertSql;
						command.Connection=cnSQL;
						command.Transaction=tranSQL;
						command.ExecuteNonQuery();
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}



			///描述假想遇到一个多字段的主键.就无法使用dsChange.Tables[mainTable].PrimaryKey[0]
			///只是试用于SQL中的数据表格存在一种索引
			private void SaveChild_UpdateInsertDataRecord(string DatabaseName,DataSet dsChange,string mainTable)
			{
				try
				{
					//主表格的DataTable
					DataTable dtMain= dsChange.Tables[mainTable];
					if (dsChange.Tables[mainTable].PrimaryKey.Length==0)
					{
						throw new Exception("在数据集中表："+mainTable+"没定义主键");
					}
					string mainPrimaryKey=dtMain.PrimaryKey[0].ColumnName;

					//控制字段Sp_columns Table
					System.Collections.SortedList SpCols=Execute_sp_columns(mainTable);

					//处理SP_columns
					SqlCommand command=new SqlCommand();
					command.CommandTimeout=Command_Timeout;
					string strFieldListInSp=AnalyseSql(dsChange.Tables[mainTable]);
					string strInsertSql="insert into "+mainTable+" ( "+strFieldListInSp+" )  values  ( ";
					string strUpdateSql="update " + mainTable +" set ";
					Type PrimaryKeyDataType=dsChange.Tables[mainTable].Columns[mainPrimaryKey].DataType;
					foreach (DataRow dr in dtMain.Rows)
					{
						string strFieldList="";
						string strSql="";
						///生成有主键的SQL加条件的记录数SQL
						string strSelectSQL="select  " + mainPrimaryKey + " from " + mainTable + "  where " + mainPrimaryKey + " = ";
						string strPrimaryKeyValue=dr[mainPrimaryKey].ToString();
						string strWhereExpression="  where " + mainPrimaryKey+" = ";

						///如果主键是字符型
						if (PrimaryKeyDataType==typeof(string) || PrimaryKeyDataType==typeof(Guid) || PrimaryKeyDataType==typeof(DateTime))
						{
							strSelectSQL=strSelectSQL+ "'" + strPrimaryKeyValue.Replace("'","''")+ "' ";
							strWhereExpression=strWhereExpression+ "'" +strPrimaryKeyValue.Replace("'","''")+ "'";
						}
						else       ///如果主键是数值型SelectNeed
						{
							strSelectSQL=strSelectSQL+ strPrimaryKeyValue;
							strWhereExpression=strWhereExpression+ strPrimaryKeyValue;
						}

						///查询记录主键是否存在
						object obj=GetDBFieldValue(DatabaseName,strSelectSQL);
						foreach (DataColumn dc in dtMain.Columns)
						{
							if (SpCols.Contains(dc.ColumnName))
							{
								string strValue="";
								if (dc.DataType==typeof(string) || dc.DataType==typeof(Guid) || dc.DataType==typeof(DateTime) )
								{
									if (dr[dc.ColumnName]==null || (dr[dc.ColumnName].GetType()).Equals(typeof(System.DBNull))  )
									{
										strValue="null";
									}
									else
									{
										strValue="'" +dr[dc.ColumnName].ToString().Replace("'","''")+ "'";
									}
								}
								else
								{
									strValue=dr[dc.ColumnName].ToString();
									if (dc.DataType==typeof(Boolean))
									{
										if (strValue.ToLower()=="false"){strValue="0";}
										if (strValue.ToLower()=="true"){strValue="1";}
									}
									if (strValue==""){strValue="null";}
								}
								if (obj!=null)		/// 如果记录是存在,就做有主键的SQL
								{
									if (dc.ColumnName==mainPrimaryKey) {continue;}
									strFieldList=strFieldList+ dc.ColumnName +" = "+ strValue;
								}
								else
								{
									strFieldList=strFieldList+ strValue;
								}
								strFieldList=strFieldList+",";
							}
						}
						if (strFieldList.EndsWith(",")) {strFieldList=strFieldList.Substring(0,strFieldList.Length-1);}
						if (obj!=null)		/// 如果记录是存在,就做有主键的SQL
						{
							strSql=strUpdateSql + strFieldList +strWhereExpression;
						}
						else
						{
							strSql=strInsertSql+ strFieldList +" ) ";
						}

						command.CommandText=strSql;
						command.Connection=cnSQL;
						command.Transaction=tranSQL;
						command.ExecuteNonQuery();
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}


			///执行相关的存储过程 Execute_sp_assistence 帮助系统表格的字段
			private System.Collections.SortedList Execute_sp_columns(string TableName)
			{
				SqlCommand command=new SqlCommand("sp_columns",cnSQL);
				command.CommandTimeout=Command_Timeout;
				command.Transaction = tranSQL;
				command.CommandType = CommandType.StoredProcedure;
				command.Parameters.Add("@table_name",SqlDbType.NVarChar,40);
				command.Parameters["@table_name"].Value=TableName;

				System.Collections.SortedList SpCols=new System.Collections.SortedList();

				try
				{
					SqlDataReader dr =command.ExecuteReader();
					while (dr.Read())
					{
						SpCols.Add(dr.GetString(3),dr.GetString(3));
					}
					// The reader is closed before returning, because the connection cannot run the
					// caller's next command while a reader is still open on it.
					dr.Close();
				}
				catch (SqlException ex)
				{
					throw ex;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				return SpCols;
			}

			///根据DataTable生成数据库中存在的字段列表
			private string AnalyseSql(DataTable dt)
			{
				System.Collections.SortedList SpCols=Execute_sp_columns(dt.TableName);;
				string strMainSql=" ";
				try
				{
					foreach (DataColumn dc in dt.Columns)
					{
						if (SpCols.ContainsKey(dc.ColumnName))
						{
							// The test fails only for a read-only column that has an expression,
							// so only such computed columns are left out.
							if (!dc.ReadOnly || dc.Expression =="" || dc.Expression ==null)
							{
								if (!dc.ColumnName.StartsWith("[")) {strMainSql=strMainSql+"[";}
								strMainSql=strMainSql+dc.ColumnName;
								if (!dc.ColumnName.StartsWith("[")) {strMainSql=strMainSql+"]";}
								strMainSql=strMainSql+",";
							}
						}
					}
					if (strMainSql.EndsWith(",")) {strMainSql=strMainSql.Substring(0,strMainSql.Length-1);}
				}
				catch
				{
					return null;
				}
				return strMainSql;
			}

			/// <summary>
			/// Builds the same column list as a SELECT over the table, for example "Select
			/// [Id],[Name] From [Orders]". A missing dataset table throws inside the try and
			/// returns null, which the save methods treat as the main table not being found.
			/// </summary>
			private string AnalyseSql(DataSet ds,string dt)
			{
				System.Collections.SortedList SpCols=Execute_sp_columns(dt);;
				string strMainSql="Select ";
				try
				{
					foreach (DataColumn dc in ds.Tables[dt].Columns)
					{
						if (SpCols.ContainsKey(dc.ColumnName))
						{
							if (!dc.ReadOnly || dc.Expression =="" || dc.Expression ==null)
							{
								if (!dc.ColumnName.StartsWith("[")) {strMainSql=strMainSql+"[";}
								strMainSql=strMainSql+dc.ColumnName;
								if (!dc.ColumnName.StartsWith("[")) {strMainSql=strMainSql+"]";}
								strMainSql=strMainSql+",";
							}
						}
					}
					if (strMainSql.EndsWith(",")) {strMainSql=strMainSql.Substring(0,strMainSql.Length-1);}
					strMainSql=strMainSql+" From ";
					if (!dt.StartsWith("[")) {strMainSql=strMainSql+"[";}
					strMainSql=strMainSql+dt;
					if (!dt.StartsWith("[")) {strMainSql=strMainSql+"]";}
				}
				catch
				{
					return null;
				}
				return strMainSql;
			}
	}

}
