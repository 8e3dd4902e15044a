using Velvotec.Net;
using Xunit;

namespace Velvotec.Tests
{
    // Needs the SQL Server replacement with the seed rows (bash stubs/SqlServer/start.sh).
    public class LoginTests
    {
        [Fact]
        public void SeedAdministratorIsRefusedWithAWrongPassword()
        {
            Assert.False(UserManage.CheckRegUser(0, "admin|654321"));
        }
    }
}
