using ELTENIA.Pager.WinControl;
using Xunit;

namespace Pager.Tests
{
    public class LicenseToolTests
    {
        [Fact]
        public void LicenceIsNotValidWithoutAKey()
        {
            LicenseCheckResult result = LicenseTool.CheckLicense();

            Assert.False(result.IsValided);
            Assert.Equal("", result.Username);
            Assert.True(result.DisplayCopyright);
        }
    }
}
