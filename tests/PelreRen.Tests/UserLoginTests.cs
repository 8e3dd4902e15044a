/*
 * Logs a fresh host in and checks that it is valid. A second login from the same host is refused,
 * and after logout the host is no longer valid.
 */
using System;
using Xunit;

namespace PelreRen.Tests
{
	public class UserLoginTests
	{
		[Fact]
		public void HostLogsInOnceValidatesAndLogsOut()
		{
			PelreRen.DataAccessProxy.User proxy = new PelreRen.DataAccessProxy.User();
			PelreRen.DataAccess.User registry = new PelreRen.DataAccess.User();
			string host = "HOST-" + Guid.NewGuid().ToString("N");

			Assert.True(proxy.ServerLogin("admin", "", "管理员", host, "127.0.0.2", "Velvotec", false));
			Assert.True(registry.Validate(host));
			// Another user on the same host is refused while the host is logged in.
			Exception again = Assert.Throws<Exception>(() => proxy.ServerLogin("other", "", "其他", host, "127.0.0.3", "Velvotec", false));
			Assert.Contains("您已经登录过", again.Message);

			Assert.True(proxy.ServerLogout(host));
			Assert.False(registry.Validate(host));
		}
	}
}
