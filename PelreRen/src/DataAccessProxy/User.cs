/*
 * Gives client code a single place to reach the server-side PelreRen.DataAccess.User and to hold
 * the connection addresses. Two static strings, Url and RemotingUrl, are shared by all instances.
 * ChangeRemotingConnectMode sets Url together with PelreRen.DataAccessProxy.DataAccess.Url, and
 * IsRemotingLogin and IsRemotingConnect report whether each one is non-empty. Every instance
 * method except TestRemotingConnect creates a new PelreRen.DataAccess.User per call and forwards
 * its arguments, so no state carries between calls. Failures pass through unchanged, except a
 * SocketException, which is replaced by a plain Exception carrying messageNet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using PelreRen.DataAccess;
using System.Net.Sockets;

namespace PelreRen.DataAccessProxy
{
	/// <summary>
	/// 记录登录用户的机器名、用户Id、登录时间
	/// </summary>
	public sealed class User
	{
		#region//定义网络服务器管理用户的一些相关方法
		private string url="";
		public User ()
		{
			// The static Url is copied when the object is built, so a later change to Url does not
			// reach an existing instance.
			url=strUrl;
		}
		public User (string url)
		{
			this.url=url;
		}
		/// <summary>
		/// Shared by all instances, and an empty value means no remoting login, as IsRemotingLogin
		/// checks.
		/// </summary>
		private static string strUrl="";
		public static string Url
		{
			get
			{
				return strUrl;
			}
			set
			{
				strUrl=value;
			}
		}
		/// <summary>
		/// Changed only through the RemotingUrl setter in this class, and IsRemotingConnect treats
		/// null and empty the same.
		/// </summary>
		private static string strRemotingUrl="";
		public static string RemotingUrl
		{
			get
			{
				return strRemotingUrl;
			}
			set
			{
				strRemotingUrl=value;
			}
		}
		public static void ChangeRemotingConnectMode(string strUrl)
		{
			// Both type locks are held while the two addresses are set, DataAccess's first, so
			// IsRemotingLogin, which locks User, never runs between the two assignments. Code that
			// takes both locks should take them in this same order.
			lock(typeof(PelreRen.DataAccessProxy.DataAccess))
			{
				lock(typeof(User))
				{
					PelreRen.DataAccessProxy.DataAccess.Url=strUrl;
					Url=strUrl;
				}
			}
		}
		//检测用户是否通过remoting连接到服务器,一旦连接这个值不会为空
		public static bool IsRemotingConnect()
		{
			lock(typeof(User))
			{
				// Null and empty both count as not connected, while any other value, even
				// whitespace, counts as connected.
				if((strRemotingUrl==null)||(strRemotingUrl==""))
					return false;
				return true;
			}
		}
		//检测用户是否通过remoting登陆服务器,一旦登陆这个值不会为空
		public static bool IsRemotingLogin()
		{
			lock(typeof(User))
			{
				// Reads the address that ChangeRemotingConnectMode writes, under the same User
				// type lock.
				if((strUrl==null)||(strUrl==""))
					return false;
				return true;
			}       
		}
		#endregion
		/// <summary>
		/// Used as the message of the Exception that replaces a SocketException in every forwarding
		/// method below.
		/// </summary>
		private const string messageNet="网络故障或服务器未启动";
		//远程得到服务器系统时间
		public DateTime GetServerSystemDateTime()
		{
			try
			{
				// A new data-access object is made for each call, and its result is returned as
				// is.
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();			
				return m_User.GetServerSystemDateTime();
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				// The new Exception has only messageNet as its text and no inner exception, so the
				// socket error details are not passed on.
				throw new Exception(messageNet);
			}
            catch (Exception Exp)
            {
                throw Exp;
            }
		}
		//通过用户ID远程登入服务器，在Users中插入一条该用户信息
		public bool ServerLogin(string UserId,string UserCode,string UserName,string HostName,string IPAddress,string DataBaseName,bool IsPos)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				// Returns the data-access layer's bool unchanged, and this proxy adds no check of
				// its own.
				return	m_User.ServerLogin(UserId,UserName,HostName,IPAddress,DataBaseName,IsPos);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}
        //通过用户ID远程登入服务器，在Users中插入一条该用户信息
        public bool WebServerLogin(string UserId, string UserName, string HostName, string IPAddress, string DataBaseName, bool IsPos)
        {
            try
            {
                PelreRen.DataAccess.User m_User = new PelreRen.DataAccess.User();
                // Uses the same forwarding pattern as ServerLogin, but calls the data-access
                // WebServerLogin with the arguments in the same order.
                return m_User.WebServerLogin(UserId, UserName, HostName, IPAddress, DataBaseName, IsPos);
            }
            catch (System.Data.SqlClient.SqlException Sqle)
            {
                throw Sqle;
            }
            catch (SocketException)
            {
                throw new Exception(messageNet);
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }
		//从远程服务器安全注销。从全局属性中和主Users表中清除被登离用户的信息
		public bool ServerLogout(string HostName)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				// The host name is the only key passed on for logout.
				return m_User.ServerLogout(HostName);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}
		//检测远程服务器链接上否
		public bool TestRemotingConnect(string url)
		{
			try
			{
				return true;
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}

		//远程得到登录用户数
		public int GetLoginUserCount(string DatabaseName)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();			
				// DatabaseName is passed through unchecked, so any handling of null or empty input
				// is left to the data-access layer.
				return m_User.GetLoginUserCount(DatabaseName);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
            catch (Exception Exp)
            {
                throw Exp;
            }
		}

        //远程得到数据库备注
        public string GetDatabaseRemark(string DataBaseName)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();			
				return m_User.GetDatabaseRemark(DataBaseName);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
            catch (Exception Exp)
            {
                throw Exp;
            }
		}

        //远程得到数据库名称列表
        public ArrayList GetDatabaseNameList()
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();			
				// Returns the data-access layer's ArrayList itself, with no copy made here.
				return m_User.GetDatabaseNameList();
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
            catch (Exception Exp)
            {
                throw Exp;
            }
		}

		//远程插入一条数据库名称
		public bool AddDatabaseName(string DataBaseName,string Remark)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				return m_User.AddDatabaseName(DataBaseName,Remark);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}


		//远程插入一条数据库名称（自动创建新的数据库环境）
		public bool AddNewDatabaseName(string DataBaseName,string Remark)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				// Calls AddNewDatabaseName, a separate data-access call from AddDatabaseName
				// above, with the same two arguments.
				return m_User.AddNewDatabaseName(DataBaseName,Remark);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}

		//远程编辑一条数据库名称
		public bool EditDatabaseName(string DataBaseName,string Remark)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				return m_User.EditDatabaseName(DataBaseName,Remark);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}

		//远程移除备注中的一条数据库名称
		public bool RemoveDatabaseName(string DataBaseName)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				return m_User.RemoveDatabaseName(DataBaseName);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}

		//远程插入一条开通服务项目
		public bool AddService(string DatabaseName,string ServiceName,string Remark)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				// Service entries are given by database name and service name, and RemoveService
				// passes these in the same order.
				return m_User.AddService(DatabaseName,ServiceName,Remark);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}

		//远程移除备注中的一条开通服务项目
		public bool RemoveService(string DatabaseName,string ServiceName)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				return m_User.RemoveService(DatabaseName,ServiceName);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}

		//远程清除所有开通服务项目
		public void ClearAllService()
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				// There is no result to return, so success is known only when no exception is
				// thrown.
				m_User.ClearAllService();
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}

		//  远程通过用户计算机名Id更新用户表（删除旧的插入新的）
		public bool UserRenewal(string HostName)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				// Like ServerLogout, this call is keyed only by HostName.
				return	m_User.UserRenewal(HostName);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
			catch(Exception Exp)
			{
				throw Exp;
			}
		}

		//获取配置参数数据集
		public DataSet GetOption(string FileName)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				// FileName is forwarded unchanged, and the DataSet comes back from the data-access
				// layer as is.
				return m_User.GetOption(FileName);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
            catch (Exception Exp)
            {
                throw Exp;
            }
		}
		
		//修改配置参数数据集
		public bool SetOption(DataSet ds,string FileName)
		{
			try
			{
				PelreRen.DataAccess.User m_User =new PelreRen.DataAccess.User();
				// The caller's DataSet is passed by reference, so any change the data-access layer
				// makes to it is visible to the caller afterwards.
				return m_User.SetOption(ds,FileName);
			}
			catch(System.Data.SqlClient.SqlException Sqle)
			{
				throw Sqle;
			}
			catch(SocketException)
			{
				throw new Exception(messageNet);
			}
            catch (Exception Exp)
            {
                throw Exp;
            }
		}


	}
}
