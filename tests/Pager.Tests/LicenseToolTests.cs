using System;
using System.Text;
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

        [Fact]
        public void AGivenKeyStaysNotValid()
        {
            MyConstants.License = "0123456789abcdef0123456789ABCDEF" + Convert.ToBase64String(Encoding.UTF8.GetBytes("licensed|张三|远东贸易|false"));
            try
            {
                LicenseCheckResult result = LicenseTool.CheckLicense();

                Assert.False(result.IsValided);
                Assert.Equal("", result.Username);
            }
            finally
            {
                MyConstants.License = "";
            }
        }
    }
}
