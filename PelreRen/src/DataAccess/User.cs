/*
 * Keeps an in-memory registry of logged-in clients, the accounts (databases) that clients may
 * open, and the services that block logins on an account. All three live in static lists shared by
 * every User instance and guarded by lock(typeof(User)). A desktop client logs in with
 * ServerLogin, keeps its session alive with UserRenewal while CheckUser counts its TimeOut down,
 * and leaves with ServerLogout. A web client, whose host string ends in ":web", is
 * reference-counted through LoginCount instead. ReadAccount builds the account list from
 * Account.xml and from the server's database list, and the account-editing methods rewrite
 * Account.xml plus a copy under Bak.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;


namespace PelreRen.DataAccess
{
	public class User: MarshalByRefObject
	{
		/// <summary>
		/// Number of CheckUser rounds a desktop login survives without a UserRenewal call; with 3,
		/// the third CheckUser call that finds no renewal removes the login.
		/// </summary>
		private const int TIMEOUT = 3;
		/// <summary>
		/// One login record; being [Serializable], it can be copied by value to remoting callers,
		/// for example inside the list that GetUserList returns.
		/// </summary>
		[Serializable]
		public class UserLogin
		{
			/// <summary>
			/// Counted down by CheckUser and reset to TIMEOUT by UserRenewal; only desktop entries
			/// (IsWeb false) are counted down.
			/// </summary>
			public int	    TimeOut;
			public DateTime LoginTime;
			public string   UserID;
			public string   UserName;
			public string   HostName;
			public string	IPAddress;
			public string   DatabaseName;
			public bool     IsPos;
			public bool     IsWeb;
			/// <summary>
			/// Raised by repeat WebServerLogin calls through IsLogin and lowered by web
			/// ServerLogout; a web entry is removed when it reaches 0.
			/// </summary>
			public int	    LoginCount;

			public UserLogin()
			{
			}
		}

		[Serializable]
		public class ServiceStruct
		{
			public string   ServiceName;
			public string   DatabaseName;
			public string   Remark;

			/// <summary>
			/// The constructor takes DatabaseName first, which differs from the field order, so
			/// callers must pass the account before the service name.
			/// </summary>
			public ServiceStruct(string DatabaseName, string ServiceName, string Remark)
			{
				this.ServiceName = ServiceName;
				this.DatabaseName = DatabaseName;
				this.Remark = Remark;
			}
		}

		[Serializable]
		public class AccountStruct
		{
			public string   DatabaseName;
			public string   Remark;

			public AccountStruct(string DatabaseName, string Remark)
			{
				this.DatabaseName = DatabaseName;
				this.Remark = Remark;
			}
		}

		/// <summary>
		/// Cap on the number of entries in ul, web and desktop together, checked only by
		/// ServerLogin.
		/// </summary>
		private static int intMaxUserCount = 50;
		/// <summary>
		/// Holds the Account and SQLInstance tables loaded by ReadAccount and rewritten by the
		/// account-editing methods.
		/// </summary>
		private static DataSet dsAccount = new DataSet();
		/// <summary>
		/// Second cap on ul.Count, checked after intMaxUserCount in ServerLogin and settable
		/// through MaxConnectCount.
		/// </summary>
		private static int intMaxConnectCount = 32767;
		/// <summary>
		/// The live login list of UserLogin records; every read or write of it takes the
		/// typeof(User) lock.
		/// </summary>
		private static ArrayList ul = new ArrayList();
		private static ArrayList alAccount = new ArrayList();
		/// <summary>
		/// ServiceStruct entries; any entry for an account makes HasService block new logins to
		/// that account.
		/// </summary>
		private static ArrayList alService = new ArrayList();

		public static DataSet AccountDataSet
		{
			get { return dsAccount; }
		}
	

		public static int MaxConnectCount
		{
			set { intMaxConnectCount = value; }
			get { return intMaxConnectCount; }
		}
	

		public User()
		{
		}

		/// <summary>
		/// Returns the account of the first login that matches the host string, or null when none
		/// matches. A ":web" host is matched against UserID on web entries. Any other host is
		/// matched against HostName on desktop entries, or against IPAddress on any entry.
		/// </summary>
		public string GetDatabaseName(String HostName)
		{
			bool IsWeb = false;
			string strWebUserName = GetWebUserName(HostName);
			if (strWebUserName != "")
			{
				IsWeb = true;
				HostName = strWebUserName;
			}
			// Every method locks on the same Type object, so the static lists are guarded across
			// all instances, including ones created by remoting.
			lock(typeof(User))
			{
				if (IsWeb)
				{
					foreach (UserLogin u in ul)
					{
						if ((u.IsWeb == true) && (u.UserID == HostName))
						{
							return u.DatabaseName;
						}

					}
				}
				else
				{
					foreach (UserLogin u in ul)
					{
						if (((u.IsWeb == false) && (u.HostName == HostName)) || (u.IPAddress == HostName))
						{
							return u.DatabaseName;
						}

					}
				}
			}
			return null;
		}

		public DateTime GetServerSystemDateTime()
		{
			return DateTime.Now;
		}

		/// <summary>
		/// Checks run in a fixed order: host already logged in, then user already on this account,
		/// then the two count caps, then a blocking service, and only then is the entry added. A
		/// match that IsLogin finds on a web entry also raises that entry's LoginCount before this
		/// method throws.
		/// </summary>
		public Boolean ServerLogin(String UserId, String UserName, String HostName, string IPAddress, string DatabaseName, bool IsPos)
		{
			if (Validate(HostName))
			{
				throw new Exception("您已经登录过。可能由于非法退出或网络不通而掉线，请您等3分钟后重新登录");
			}
			if (IsLogin(UserId, DatabaseName))
			{
				throw new Exception("该用户已经登录");
			}
			lock(typeof(User))
			{
				// ul.Count includes web logins, so with the cap of 50, fifty logins of either kind
				// refuse a new desktop login.
				if (ul.Count >= intMaxUserCount)
				{
					throw new Exception("您的软件是" + intMaxUserCount.ToString() + "用户数版本，最多只能同时允许" + intMaxUserCount.ToString() + "人登录");
				}
				if (ul.Count >= intMaxConnectCount)
				{
					throw new Exception("您的 SQL Server 数据库系统是" + intMaxConnectCount.ToString() + "用户数版本，最多只能同时允许" + intMaxConnectCount.ToString() + "人连接");
				}
			}
			// HasService and GetServiceRemark each take the lock themselves, so they are called
			// outside the method's own lock blocks.
			if (HasService(DatabaseName))
			{
				string strServiceName = GetServiceRemark(DatabaseName);
				throw new Exception("在账套:" + DatabaseName + "上有人做" + strServiceName + "，因此您不能登录");
			}
			lock(typeof(User))
			{
				UserLogin u = new UserLogin();
				u.UserID = UserId;
				u.UserName = UserName;
				u.HostName = HostName;
				u.IPAddress = IPAddress;
				u.LoginTime = DateTime.Now;
				u.TimeOut = TIMEOUT;
				u.DatabaseName = DatabaseName;
				u.IsPos = IsPos;
				u.IsWeb = false;
				u.LoginCount = 1;
				ul.Add(u);
			}
			return true;
		}


		/// <summary>
		/// A repeat login by the same user on the same account returns true without adding an
		/// entry, because IsLogin has already raised LoginCount. For example, two calls give
		/// LoginCount 2, and the entry then needs two web ServerLogout calls before it is removed.
		/// </summary>
		public Boolean WebServerLogin(String UserId, String UserName, String HostName, string IPAddress, string DatabaseName, bool IsPos)
		{
			if (IsLogin(UserId, DatabaseName))
			{
				return true;
			}
			if (HasService(DatabaseName))
			{
				string strServiceName = GetServiceRemark(DatabaseName);
				throw new Exception("在账套:" + DatabaseName + "上有人做" + strServiceName + "，因此您不能登录");
			}
			lock(typeof(User))
			{
				UserLogin u = new UserLogin();
				u.UserID = UserId;
				u.UserName = UserName;
				u.HostName = HostName;
				u.IPAddress = IPAddress;
				u.LoginTime = DateTime.Now;
				u.TimeOut = TIMEOUT;
				u.DatabaseName = DatabaseName;
				u.IsPos = IsPos;
				u.IsWeb = true;
				u.LoginCount = 1;
				ul.Add(u);
			}
			return true;
		}

		/// <summary>
		/// Detects the ":web" suffix without regard to case and returns the text before it with its
		/// original casing, so "clerk01:Web" gives "clerk01". Any other input gives "". A null
		/// HostName throws at ToLower.
		/// </summary>
		private string GetWebUserName(string HostName)
		{
			string lowerName = HostName.ToLower();
			if (lowerName.EndsWith(":web"))
			{
				lowerName = HostName.Substring(0, HostName.Length - 4);
			}
			else
			{
				lowerName = "";
			}
			return lowerName;
		}

		/// <summary>
		/// Uses the same matching rule as GetDatabaseName and returns true on the first match.
		/// </summary>
		public Boolean Validate(String HostName)
		{
			bool result = false;
			bool IsWeb = false;
			string strWebUserName = GetWebUserName(HostName);
			if (strWebUserName != "")
			{
				IsWeb = true;
				HostName = strWebUserName;
			}
			lock(typeof(User))
			{
				if (IsWeb)
				{
					foreach (UserLogin u in ul)
					{
						if ((u.IsWeb == true) && (u.UserID == HostName))
						{
							result = true;
							break;
						}
					}
				}
				else
				{
					foreach (UserLogin u in ul)
					{
						if (((u.IsWeb == false) && (u.HostName == HostName)) || (u.IPAddress == HostName))
						{
							result = true;
							break;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Matches UserID and DatabaseName exactly, with no trimming or case folding. As a side
		/// effect, it raises LoginCount on a matching web entry.
		/// </summary>
		private Boolean IsLogin(string UserId, string DatabaseName)
		{
			Boolean result = false;
			lock(typeof(User))
			{
				foreach (UserLogin u in ul)
				{
					if ((u.UserID == UserId) && (u.DatabaseName == DatabaseName))
					{
						if (u.IsWeb)
						{
							u.LoginCount ++;
						}
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Stops at the first service registered for the account, whatever its service name.
		/// </summary>
		private Boolean HasService(string DatabaseName)
		{
			Boolean result = false;
			lock(typeof(User))
			{
				foreach (ServiceStruct u in alService)
				{
					if (u.DatabaseName == DatabaseName)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// A null host is rejected before GetWebUserName, which would otherwise throw. Returns
		/// false when the list is empty or nothing matches.
		/// </summary>
		public Boolean ServerLogout(String HostName)
		{
			if (HostName == null)
			{
				throw new Exception("机器名为空");
			}
			bool IsWeb = false;
			string strWebUserName = GetWebUserName(HostName);
			if (strWebUserName != "")
			{
				IsWeb = true;
				HostName = strWebUserName;
			}
			lock(typeof(User))
			{
				if (ul.Count > 0)
				{
					if (IsWeb)
					{
						foreach (UserLogin u in ul)
						{
							if ((u.IsWeb == true) && (u.UserID == HostName))
							{
								u.LoginCount --;
								if (u.LoginCount <= 0)
								{
									// The method returns right after RemoveAt, so the foreach does
									// not step again over the changed list.
									ul.RemoveAt(ul.IndexOf(u));
								}
								return true;
							}
						}
					}
					else
					{
						foreach (UserLogin u in ul)
						{
							// A desktop logout removes the first match outright, without regard to
							// LoginCount, and an IPAddress match can hit a web entry as well.
							if (((u.IsWeb == false) && (u.HostName == HostName)) || (u.IPAddress == HostName))
							{
								ul.RemoveAt(ul.IndexOf(u));
								return true;
							}
						}

					}
				}
			}
			return false;
		}

		/// <summary>
		/// Has no logic; a remoting client calls it to learn whether the server object can be
		/// reached.
		/// </summary>
		public Boolean TestRemotingConnect()
		{
			return true;
		}

		/// <summary>
		/// Hands out the shared list object that the login methods change, not a copy; the lock
		/// covers only the assignment.
		/// </summary>
		public ArrayList GetUserList()
		{
			ArrayList backal;
			
			lock(typeof(User))
			{
				backal = ul;
			}

			return backal;
		}

		public ArrayList GetDatabaseNameList()
		{
			ArrayList backal;
			
			lock(typeof(User))
			{
				backal = alAccount;
			}

			return backal;
		}

		/// <summary>
		/// A null or blank account counts every login. Otherwise the trimmed name is compared
		/// exactly, so "acc1 " counts the entries stored as "acc1".
		/// </summary>
		public int GetLoginUserCount(string DatabaseName)
		{
			int i = 0;
			lock (typeof(User))
			{
				if (DatabaseName == null)
				{
					return ul.Count;
				}
				DatabaseName = DatabaseName.Trim();
				if (DatabaseName == "")
				{
					return ul.Count;
				}
				foreach (UserLogin u in ul)
				{
					if (u.DatabaseName == DatabaseName)
					{
						i ++;
					}
				}
			}
			return i;
		}

		/// <summary>
		/// Returns the remark of the first account with this exact name, or null when no account
		/// has it.
		/// </summary>
		public string GetDatabaseRemark(string DatabaseName)
		{
			lock (typeof(User))
			{
				foreach (AccountStruct u in alAccount)
				{
					if (u.DatabaseName == DatabaseName)
					{
						return u.Remark;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Changes only the in-memory list and does not write Account.xml. The name is trimmed, and
		/// a duplicate name throws.
		/// </summary>
		public Boolean  AddDatabaseName(String DatabaseName, string Remark)
		{
			string strTemp;
			strTemp = "数据库(账套)名为空";
			if (DatabaseName == null)
			{
				throw new Exception(strTemp);
			}
			string strDatabaseName = DatabaseName.Trim();
			if (strDatabaseName == "")
			{
				throw new Exception(strTemp);
			}
			lock (typeof(User))
			{
				if (IsExistAccount(strDatabaseName))
				{
					throw new Exception("数据库(账套)" + strDatabaseName + "已经存在");
				}
				alAccount.Add(new AccountStruct(strDatabaseName, Remark));
			}
			return true;
		}

		/// <summary>
		/// Upserts the Account row, refreshes the SQLInstance row, and saves both XML files before
		/// the account joins alAccount. A failure during saving therefore leaves alAccount without
		/// the new name.
		/// </summary>
		public Boolean  AddNewDatabaseName(String DatabaseName, string Remark)
		{
			string strTemp;
			strTemp = "数据库(账套)名为空";
			if (DatabaseName == null)
			{
				throw new Exception(strTemp);
			}
			string strDatabaseName = DatabaseName.Trim();
			if (strDatabaseName == "")
			{
				throw new Exception(strTemp);
			}
			lock (typeof(User))
			{
				if (IsExistAccount(strDatabaseName))
				{
					throw new Exception("数据库(账套)" + strDatabaseName + "已经存在");
				}
				try
				{
					string strPath = AppDomain.CurrentDomain.BaseDirectory;
					// Single quotes are doubled for the Select filter, so a'b becomes 'a''b'.
					DataRow[] dr = AccountDataSet.Tables["Account"].Select("Name = '" + strDatabaseName.Replace("'", "''") + "'");
					if (dr.Length > 0)
					{
						dr[0]["Remark"] = Remark;
					}
					else
					{
						DataRow tempRow = AccountDataSet.Tables["Account"].NewRow();
						tempRow["Name"] = strDatabaseName;
						tempRow["Remark"] = Remark;
						AccountDataSet.Tables["Account"].Rows.Add(tempRow);
					}
					// Keeps exactly one instance row, set to the current
					// DataAccess.SQLServerInstance, whether or not a row existed.
					if (AccountDataSet.Tables["SQLInstance"].Rows.Count <= 0)
					{
						DataRow instanceRow = AccountDataSet.Tables["SQLInstance"].NewRow();
						instanceRow["InstanceName"] = DataAccess.SQLServerInstance;
						AccountDataSet.Tables["SQLInstance"].Rows.Add(instanceRow);
					}
					else
					{
						AccountDataSet.Tables["SQLInstance"].Rows[0]["InstanceName"] = DataAccess.SQLServerInstance;
					}

					// Commits the row changes so that WriteXml writes the current values.
					AccountDataSet.AcceptChanges();
					string strFile = strPath + "Account.xml";
					if (File.Exists(strFile))
					{
						File.Delete(strFile);
					}
					// The same data is written twice: once as Account.xml in the base directory
					// and once as Account.xml under the Bak folder, which is created when missing.
					AccountDataSet.WriteXml(strFile);

					strPath = strPath + "Bak";
					if (!Directory.Exists(strPath))
					{
						Directory.CreateDirectory(strPath);
					}
					strFile = Path.Combine(strPath, "Account.xml");
					if (File.Exists(strFile))
					{
						File.Delete(strFile);
					}
					AccountDataSet.WriteXml(strFile);
					
					alAccount.Add(new AccountStruct(strDatabaseName, Remark));
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			return true;
		}

		/// <summary>
		/// Unlike AddNewDatabaseName, this method does not require the account to exist. A name
		/// missing from the DataSet gets a new row in the files, but only accounts already in
		/// alAccount receive the new remark in memory.
		/// </summary>
		public Boolean  EditDatabaseName(String DatabaseName, string Remark)
		{
			string strTemp;
			strTemp = "数据库(账套)名为空";
			if (DatabaseName == null)
			{
				throw new Exception(strTemp);
			}
			string strDatabaseName = DatabaseName.Trim();
			if (strDatabaseName == "")
			{
				throw new Exception(strTemp);
			}
			lock (typeof(User))
			{
				try
				{
					string strPath = AppDomain.CurrentDomain.BaseDirectory;
					DataRow[] dr = AccountDataSet.Tables["Account"].Select("Name = '" + strDatabaseName.Replace("'", "''") + "'");
					if (dr.Length > 0)
					{
						dr[0]["Remark"] = Remark;
					}
					else
					{
						DataRow tempRow = AccountDataSet.Tables["Account"].NewRow();
						tempRow["Name"] = strDatabaseName;
						tempRow["Remark"] = Remark;
						AccountDataSet.Tables["Account"].Rows.Add(tempRow);
					}
					if (AccountDataSet.Tables["SQLInstance"].Rows.Count <= 0)
					{
						DataRow instanceRow = AccountDataSet.Tables["SQLInstance"].NewRow();
						instanceRow["InstanceName"] = DataAccess.SQLServerInstance;
						AccountDataSet.Tables["SQLInstance"].Rows.Add(instanceRow);
					}
					else
					{
						AccountDataSet.Tables["SQLInstance"].Rows[0]["InstanceName"] = DataAccess.SQLServerInstance;
					}

					AccountDataSet.AcceptChanges();
					string strFile = strPath + "Account.xml";
					if (File.Exists(strFile))
					{
						File.Delete(strFile);
					}
					AccountDataSet.WriteXml(strFile);

					strPath = strPath + "Bak";
					if (!Directory.Exists(strPath))
					{
						Directory.CreateDirectory(strPath);
					}
					strFile = Path.Combine(strPath, "Account.xml");
					if (File.Exists(strFile))
					{
						File.Delete(strFile);
					}
					AccountDataSet.WriteXml(strFile);

					//在内存中更新
					foreach (AccountStruct u in alAccount)
					{
						// The loop does not stop at the first match, so every in-memory entry with
						// this name gets the remark.
						if (u.DatabaseName == strDatabaseName)
						{
							u.Remark = Remark;
						}
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			return true;
		}

		/// <summary>
		/// Acts only when the trimmed name is in alAccount; otherwise it throws after the loop.
		/// </summary>
		public Boolean  RemoveDatabaseName(String DatabaseName)
		{
			string strTemp;
			strTemp = "数据库(账套)名为空";
			if (DatabaseName == null)
			{
				throw new Exception(strTemp);
			}
			string strDatabaseName = DatabaseName.Trim();
			if (strDatabaseName == "")
			{
				throw new Exception(strTemp);
			}
			string strPath = AppDomain.CurrentDomain.BaseDirectory;
			DataRow[] dr;
			lock (typeof(User))
			{
				foreach (AccountStruct u in alAccount)
				{
					if (u.DatabaseName == strDatabaseName)
					{
						try
						{
							dr = AccountDataSet.Tables["Account"].Select("Name='" + strDatabaseName.Replace("'", "''") + "'");
							foreach(DataRow r in dr)
							{
								// Deletion only marks the rows; the AcceptChanges call that
								// follows removes them, so they are absent from the written XML.
								r.Delete();
							}
							AccountDataSet.AcceptChanges();
							AccountDataSet.WriteXml(strPath + "Account.xml");
							strPath = strPath + "Bak";
							if (!Directory.Exists(strPath))
							{
								Directory.CreateDirectory(strPath);
							}
							AccountDataSet.WriteXml(Path.Combine(strPath, "Account.xml"));
							// Removing inside the foreach is followed at once by return, so the
							// enumerator is not advanced after the change.
							alAccount.Remove(u);
						}
						catch (Exception ex)
						{
							throw ex;
						}
						return true;
					}
				}
			}
			throw new Exception("没有账套" + strDatabaseName);
		}

		/// <summary>
		/// Both names are trimmed and must be non-blank. The same account-and-service pair cannot
		/// be added twice, and the Remark becomes part of the error message.
		/// </summary>
		public Boolean AddService(String DatabaseName, String ServiceName, String Remark)
		{
			string strTemp;
			strTemp = "数据库(账套)名为空";
			if (DatabaseName == null)
			{
				throw new Exception(strTemp);
			}
			string strDatabaseName = DatabaseName.Trim();
			if (strDatabaseName == "")
			{
				throw new Exception(strTemp);
			}
			strTemp = "服务名为空";
			if (ServiceName == null)
			{
				throw new Exception(strTemp);
			}
			string strServiceName = ServiceName.Trim();
			if (strServiceName == "")
			{
				throw new Exception(strTemp);
			}
			lock (typeof(User))
			{
				// IsServiceExists takes no lock of its own and relies on the lock held here.
				if (IsServiceExists(strDatabaseName, strServiceName))
				{
					throw new Exception("网上已经有人在做" + Remark);
				}
				alService.Add(new ServiceStruct(strDatabaseName, strServiceName, Remark));
			}
			return true;
		}

		/// <summary>
		/// Returns false when no entry matches both trimmed names.
		/// </summary>
		public Boolean RemoveService(String DatabaseName, String ServiceName)
		{
			string strTemp;
			strTemp = "数据库(账套)名为空";
			if (DatabaseName == null)
			{
				throw new Exception(strTemp);
			}
			string strDatabaseName = DatabaseName.Trim();
			if (strDatabaseName == "")
			{
				throw new Exception(strTemp);
			}
			strTemp = "服务名为空";
			if (ServiceName == null)
			{
				throw new Exception(strTemp);
			}
			string strServiceName = ServiceName.Trim();
			if (strServiceName == "")
			{
				throw new Exception(strTemp);
			}
			lock (typeof(User))
			{
				foreach (ServiceStruct u in alService)
				{
					if ((u.DatabaseName == strDatabaseName) && (u.ServiceName == strServiceName))
					{
						alService.Remove(u);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Empties the service list, so HasService is false for every account until AddService is
		/// called again.
		/// </summary>
		public void ClearAllService()
		{
			alService.Clear();
		}

		/// <summary>
		/// Has no lock; the only caller shown, AddService, calls it inside its lock.
		/// </summary>
		private bool IsServiceExists(string strDatabaseName, string strServiceName)
		{
			foreach (ServiceStruct u in alService)
			{
				if ((u.DatabaseName == strDatabaseName) && (u.ServiceName == strServiceName))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the remark of the first service on the account, or "" when the account has none;
		/// ServerLogin places it in its error text.
		/// </summary>
		private string GetServiceRemark(string DatabaseName)
		{
			string result = "";
			lock (typeof(User))
			{
				foreach (ServiceStruct u in alService)
				{
					if (u.DatabaseName == DatabaseName)
					{
						result = u.Remark;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// A ":web" suffix is stripped, but the stripped name is then matched only against desktop
		/// HostName or against any entry's IPAddress. Resetting TimeOut to TIMEOUT gives the entry
		/// three more CheckUser rounds.
		/// </summary>
		public Boolean UserRenewal(string HostName)
		{
			string strWebUserName = GetWebUserName(HostName);
			if (strWebUserName == "")
			{
				strWebUserName = HostName;
			}
			lock(typeof(User))
			{
				bool bolRenewed = false;
				foreach (UserLogin u in ul)
				{
					if (((u.IsWeb != true) && (u.HostName == strWebUserName)) || (u.IPAddress == strWebUserName))
					{
						u.TimeOut = TIMEOUT;
						bolRenewed = true;
						break;
					}
				}
				return bolRenewed;
			}
		}

		/// <summary>
		/// Each call decrements every desktop entry's TimeOut. For example, 3 becomes 2, then 1,
		/// then 0, and the entry is removed on the third call without renewal.
		/// </summary>
		public void CheckUser()
		{
			lock(typeof(User))
			{
				try
				{
					foreach (UserLogin u in ul)
					{
						if (u.IsWeb != true)
						{
							UserLogin conn = u;
							conn.TimeOut = conn.TimeOut - 1;
							if (conn.TimeOut == 0)
							{
								ul.Remove(conn);
								// The break after Remove stops the enumeration over the changed
								// list, so at most one entry expires per call, and entries after
								// it are not decremented this round.
								break;
							}
						}
					}
				}
				catch 
				{
				}
			}
		}

		/// <summary>
		/// The account list is rebuilt from scratch in five steps: version tag, exclusion list,
		/// Account.xml, SQL instance, and then accounts from the file and from the server.
		/// </summary>
		public bool ReadAccount()
		{
            string strTemp;
			string strPath;
			string strDatabaseName, strRemark;
			string strVer;
			FileStream fs = null;
			StreamReader sr = null;
			string strAHFileName;
			strPath = AppDomain.CurrentDomain.BaseDirectory;
			strVer = "";
			
			try
			{
				strAHFileName = strPath + "Version.txt" ;
				// OpenOrCreate makes an empty Version.txt when the file is missing. Its first line
				// is split at a comma, and only the part before the comma, trimmed and lowercased,
				// is used as the version tag.
				FileStream   vfs=new FileStream(strAHFileName,FileMode.OpenOrCreate);
				StreamReader   vsr=new StreamReader(vfs);
				Object objVer = vsr.ReadLine();
				vsr.Close();
				// An empty or new file yields no line, so the tag falls back to "standard".
				if (objVer == null)
				{
					strVer = "standard";
				}
				else
				{
					string[] strs = objVer.ToString().Split(',');
					if (strs.Length > 1)
					{
						strVer = strs[0].Trim();
						strs[1].Trim();
					}
					else
					{
						strVer = strs[0].Trim();
					}
				}
				strVer = strVer.ToLower();
				strAHFileName = strPath + "AH.txt" ;
				// Collects lowercased account names from AH.txt; those names are kept out of
				// alAccount. Errors while reading are ignored and leave the list partly or wholly
				// empty.
				ArrayList alList = new ArrayList();
				try
				{
					fs = new FileStream(strAHFileName, FileMode.OpenOrCreate, 
						FileAccess.Read);
					sr = new StreamReader(fs);
					while (true)
					{
						strTemp = sr.ReadLine();
						if (strTemp == null) break;
						strTemp = strTemp.Trim();
						// Reading stops at the first blank line, so names after it are not read.
						if (strTemp == "") break;
						strTemp = strTemp.ToLower();
						alList.Add(strTemp);
					}
				}
				catch {}
				finally
				{
					if (sr != null)
					{
						sr.Close();
					}
					if (fs != null)
					{
						fs.Close();
					}
				}

				// The schema is loaded before the data. Clear drops earlier rows, so reading the
				// file again does not duplicate them; the data path is built by swapping ".xsd"
				// for ".xml".
				strPath = strPath + "Account.xsd" ;
				AccountDataSet.ReadXmlSchema(strPath);
				strPath = strPath.Substring(0, strPath.Length - 4) + ".xml";
				AccountDataSet.Clear();
				AccountDataSet.ReadXml(strPath);

				DataAccess dba = new DataAccess();
				//获取实例名
				if (AccountDataSet.Tables["SQLInstance"].Rows.Count > 0)
				{
					string strInstanceName = Convert.ToString(AccountDataSet.Tables["SQLInstance"].Rows[0]["InstanceName"]);
					strInstanceName = strInstanceName.Trim();
					if ((DataAccess.SQLServerInstance == "") && (strInstanceName != ""))
					{
						// A bare instance name other than "localhost" is qualified with this
						// machine's name, so "SQL1" becomes "<machine>\SQL1". A name that already
						// contains a backslash is kept as it is.
						if ((strInstanceName != "localhost") && (strInstanceName.IndexOf("\\") == -1))
						{
							string strHost = System.Net.Dns.GetHostName();
							strInstanceName = strHost + @"\" + strInstanceName;
						}
						DataAccess.SQLServerInstance = strInstanceName;
					}
				}

				// The new instance shares the static lists, so AddDatabaseName on it fills the
				// same alAccount.
				User user = new User();
				//传系统明细账套
				alAccount.Clear();
				foreach(DataRow r in AccountDataSet.Tables["Account"].Rows)
				{
					if (r["Name"] != null)
					{
						strDatabaseName = r["Name"].ToString().Trim();

						if (r["Remark"] == null)
						{
							strRemark = "";
						}
						else
						{
							strRemark = r["Remark"].ToString();
						}

						// A result of 0 ends the whole load with false, leaving alAccount with
						// only the accounts added so far. A result of 1 adds the account unless
						// AH.txt excludes it, and any other value skips the account.
						int iRet = dba.TestDatabaseConnect(strDatabaseName);
						if (iRet == 0)
						{
							return false;
						}
						if (iRet == 1)
						{
							if (!alList.Contains(strDatabaseName.ToLower()))
							{
								user.AddDatabaseName(strDatabaseName, strRemark);
							}
						}
					}
				}

				//传自定义明细账套
				DataSet tempds = dba.DataSetDirectLoad("master", "Account", "select [name] from sysdatabases");
				// Every database reported by the server is a candidate, and its own name doubles
				// as its remark.
				foreach (DataRow r in tempds.Tables["Account"].Rows)
				{
					strDatabaseName = r["Name"].ToString().Trim();
					// The four system databases, excluded names, and names already listed are
					// skipped. IsVersionMatching runs last, so its queries are sent only for
					// databases that pass the cheaper checks.
					if ((strDatabaseName != "master") &&
						(strDatabaseName != "model") &&
						(strDatabaseName != "msdb") &&
						(strDatabaseName != "tempdb") &&
						(!alList.Contains(strDatabaseName.ToLower())) &&
						(!IsExistAccount(strDatabaseName)) && 
						IsVersionMatching(strDatabaseName, strVer))
					{
						user.AddDatabaseName(strDatabaseName, strDatabaseName);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns the lowercased VersionName only when the Version table exists and both
		/// VersionName and DomainName come back non-null. It returns null otherwise, including when
		/// a query throws.
		/// </summary>
		private string GetDatabaseVersion(string strDatabaseName)
		{
			object result = null, domainName = null;
			string strVersion = null;
			try
			{
				DataAccess dba = new DataAccess();
				result = dba.GetDBFieldValue(strDatabaseName, 
					"select [name] from sysobjects where [name] = 'Version'");
				if (result != null)
				{
					result = dba.GetDBFieldValue(strDatabaseName, 
						"select top 1 VersionName from Version");
					if (result != null)
					{
						domainName = dba.GetDBFieldValue(strDatabaseName, 
							"select top 1 DomainName from Version");
						if (domainName != null)
						{
							strVersion = result.ToString().Trim().ToLower();
						}
					}
				}
			}
			catch {}
			return strVersion;
		}

		/// <summary>
		/// Uses the same three queries as GetDatabaseVersion. A database without a Version table,
		/// or with a null DomainName, never matches, and any exception counts as no match.
		/// </summary>
		private Boolean IsVersionMatching(string strDatabaseName, string strVer)
		{
			object result = null, domainName = null;
			try
			{
				DataAccess dba = new DataAccess();
				result = dba.GetDBFieldValue(strDatabaseName, 
					"select [name] from sysobjects where [name] = 'Version'");
				if (result != null)
				{
					result = dba.GetDBFieldValue(strDatabaseName, 
						"select top 1 VersionName from Version");
					if (result != null)
					{
						domainName = dba.GetDBFieldValue(strDatabaseName, 
							"select top 1 DomainName from Version");
						if (domainName != null)
						{
							if (strVer == result.ToString().Trim().ToLower())
							{
								return true;
							}
						}
					}
				}
			}
			catch {}
			return false;
		}

		/// <summary>
		/// Compares names exactly and takes no lock. The lock is held when it is called from
		/// AddDatabaseName and AddNewDatabaseName, but not when it is called from ReadAccount.
		/// </summary>
		private Boolean IsExistAccount(string strDatabaseName)
		{
			foreach (AccountStruct u in alAccount)
			{
				if (u.DatabaseName == strDatabaseName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Reads the file together with its inline schema, so column types come from the file
		/// itself. A bad path or unreadable file throws to the caller.
		/// </summary>
		public DataSet GetOption(string FileName)
		{
			try
			{
				DataSet ds = new DataSet();
				ds.ReadXml(GetOptionFilePath(FileName), XmlReadMode.ReadSchema);
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Commits pending changes before writing, so the file holds current values with the schema
		/// inline. Any failure returns false instead of throwing.
		/// </summary>
		public bool SetOption(DataSet ds, string FileName)
		{
			try
			{
				ds.AcceptChanges();
				ds.WriteXml(GetOptionFilePath(FileName), XmlWriteMode.WriteSchema);
				return true;
			}
			catch 
			{
				return false;
			}
		}

		/// <summary>
		/// Resolves FileName against the base directory and rejects any result outside it. For
		/// example, with base C:\App\, "..\x.xml" resolves to C:\x.xml and throws.
		/// </summary>
		private static string GetOptionFilePath(string FileName)
		{
			string strBase = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
			// The trailing separator keeps a sibling folder such as C:\App2\ from passing the
			// prefix test for C:\App.
			if (!strBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				strBase = strBase + Path.DirectorySeparatorChar;
			}
			string strFile = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + FileName);
			// The prefix is compared without regard to case.
			if (!strFile.StartsWith(strBase, StringComparison.OrdinalIgnoreCase))
			{
				throw new Exception("文件名无效:" + FileName);
			}
			return strFile;
		}
	}
}
