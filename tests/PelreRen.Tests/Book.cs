using System;
using System.Reflection;
using Xunit;

// 登录表、账套表和数据库连接设置都是静态的: 测试逐个运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelreRen.Tests
{
	/// <summary>
	/// 账套 Velvotec, 在 SQL Server 替代服务上 (stubs/SqlServer/start.sh)
	/// </summary>
	internal static class Book
	{
		public const string Name = "Velvotec";
		public const string Server = "127.0.0.1,14330";
		public const string Password = "Velvotec2026";
		public const string ConnectionString = "Data Source=127.0.0.1,14330;Initial catalog=Velvotec;User ID=sa;Password=Velvotec2026;Persist Security Info=True;Pooling=true;";

		/// <summary>
		/// PelreRen 以 "程序目录 + 文件名" 读写 sa.txt, Account.xml, 选项文件; Mono 上测试宿主给的程序目录
		/// 不带结尾的 '/' (程序本身运行时带), 这里补上
		/// </summary>
		public static void UseProgramFolder()
		{
			AppDomain domain = AppDomain.CurrentDomain;
			if (domain.BaseDirectory.EndsWith("/") || domain.BaseDirectory.EndsWith("\\"))
				return;
			AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(domain);
			setup.ApplicationBase = domain.BaseDirectory + "/";
		}

		/// <summary>
		/// 服务器名和 SQL 登录, 以账套名工作的调用需要
		/// </summary>
		public static PelreRen.DataAccess.DataAccess Connect()
		{
			PelreRen.DataAccess.DataAccess da = new PelreRen.DataAccess.DataAccess();
			da.SetServerName(Server);
			Assert.True(da.TestSqlServerConnect(Password));
			return da;
		}
	}
}
