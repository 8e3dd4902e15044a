/*
 * Drives the login registry through the proxy User and reads its state through the data-access
 * User: service locks, the 50-login cap, web login counting, timeouts counted in CheckUser ticks,
 * and option files. Both objects work on static login tables, so each test uses fresh host names
 * and logs out what it logged in. The constructor prepares the program folder before any file is
 * read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace PelreRen.Tests
{
	/// <summary>
	/// 登录表、服务锁和选项文件: 不用数据库
	/// </summary>
	public class RegistryTests
	{
		PelreRen.DataAccessProxy.User proxy = new PelreRen.DataAccessProxy.User();
		PelreRen.DataAccess.User registry = new PelreRen.DataAccess.User();

		public RegistryTests()
		{
			// Option files are resolved as program folder plus file name, so the folder has to end
			// in a separator first.
			Book.UseProgramFolder();
		}

		static string NewHost()
		{
			// A Guid without dashes makes each host name unique across tests.
			return "HOST-" + Guid.NewGuid().ToString("N");
		}

		[Fact]
		public void ServiceLockOnABookRefusesLoginsThere()
		{
			string host = NewHost();
			Assert.True(proxy.AddService(Book.Name, "MonthEnd", "月末结账"));
			try
			{
				// While the book is locked, a login there throws with the book name in the
				// message, and adding the same service again also throws.
				Exception locked = Assert.Throws<Exception>(() => proxy.ServerLogin("lock", "", "结账员", host, "10.8.0.1", Book.Name, false));
				Assert.Equal("在账套:" + Book.Name + "上有人做月末结账，因此您不能登录", locked.Message);
				Assert.Throws<Exception>(() => proxy.AddService(Book.Name, "MonthEnd", "月末结账"));
			}
			finally
			{
				// The lock is removed in finally so that a failed assert cannot leave the book
				// locked for other tests.
				Assert.True(proxy.RemoveService(Book.Name, "MonthEnd"));
			}
			Assert.True(proxy.ServerLogin("lock", "", "结账员", host, "10.8.0.1", Book.Name, false));
			Assert.True(proxy.ServerLogout(host));
		}

		[Fact]
		public void BlankBookNameGetsNoServiceLock()
		{
			Exception blank = Assert.Throws<Exception>(() => proxy.AddService("  ", "MonthEnd", "月末结账"));
			Assert.Equal("数据库(账套)名为空", blank.Message);
		}

		[Fact]
		public void FiftyFirstLoginIsRefused()
		{
			List<string> hosts = new List<string>();
			try
			{
				// Counting starts from the current logins on all books (null), so the loop adds
				// just enough hosts to reach 50.
				for (int i = proxy.GetLoginUserCount(null); i < 50; i++)
				{
					string host = NewHost();
					Assert.True(proxy.ServerLogin("cap" + host, "", "用户", host, "10.9.0." + i, Book.Name, false));
					hosts.Add(host);
				}
				Exception full = Assert.Throws<Exception>(() => proxy.ServerLogin("cap51", "", "用户", NewHost(), "10.9.1.0", Book.Name, false));
				Assert.Equal("您的软件是50用户数版本，最多只能同时允许50人登录", full.Message);
			}
			finally
			{
				// Logging out in finally keeps a failure from leaving the registry full.
				foreach (string host in hosts)
				{
					proxy.ServerLogout(host);
				}
			}
		}

		[Fact]
		public void WebLoginCountsEachLoginAndLeavesWithTheLast()
		{
			string user = "web" + Guid.NewGuid().ToString("N");
			int before = proxy.GetLoginUserCount(Book.Name);
			Assert.True(proxy.WebServerLogin(user, "门户用户", user + ":web", "", Book.Name, false));
			// A second web login by the same user does not add a login: the count is before + 1.
			Assert.True(proxy.WebServerLogin(user, "门户用户", user + ":web", "", Book.Name, false));
			Assert.Equal(before + 1, proxy.GetLoginUserCount(Book.Name));

			// Each web login needs its own logout: after the first the user is still valid, after
			// the second it is not.
			Assert.True(proxy.ServerLogout(user + ":web"));
			Assert.True(registry.Validate(user + ":web"));
			Assert.True(proxy.ServerLogout(user + ":web"));
			Assert.False(registry.Validate(user + ":web"));
		}

		[Fact]
		public void HostTimesOutAfterThreeTicksWithoutRenewal()
		{
			string host = NewHost();
			Assert.True(proxy.ServerLogin("tick", "", "用户", host, "10.7.0.1", Book.Name, false));
			// Two ticks, a renewal and two more ticks leave the host valid; the third tick after
			// the renewal removes it.
			registry.CheckUser();
			registry.CheckUser();
			Assert.True(proxy.UserRenewal(host));
			registry.CheckUser();
			registry.CheckUser();
			Assert.True(registry.Validate(host));
			registry.CheckUser();
			Assert.False(registry.Validate(host));
		}

		[Fact]
		public void OptionFileRoundTripsInsideTheProgramFolderOnly()
		{
			DataSet ds = new DataSet("Option");
			DataTable printer = ds.Tables.Add("Printer");
			printer.Columns.Add("Name", typeof(string));
			printer.Columns.Add("Copies", typeof(int));
			printer.Rows.Add("默认打印机", 2);

			Assert.True(proxy.SetOption(ds, "PrintOption.xml"));
			DataRow back = proxy.GetOption("PrintOption.xml").Tables["Printer"].Rows[0];
			Assert.Equal("默认打印机", back["Name"]);
			Assert.Equal(2, back["Copies"]);

			// A name that climbs out of the program folder is refused: SetOption returns false,
			// and GetOption throws with the invalid-file-name message.
			Assert.False(proxy.SetOption(ds, "../PrintOption.xml"));
			Exception outside = Assert.Throws<Exception>(() => proxy.GetOption("../PrintOption.xml"));
			Assert.StartsWith("文件名无效", outside.Message);
		}
	}
}
