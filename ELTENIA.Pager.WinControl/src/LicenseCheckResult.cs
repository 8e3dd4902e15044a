namespace ELTENIA.Pager.WinControl
{
    public class LicenseCheckResult
    {
        /// <summary>
        /// 是否验证通过
        /// </summary>
        public bool IsValided = false;
        /// <summary>
        /// 被授权用户的用户名
        /// </summary>
        public string Username = "";
        /// <summary>
        /// 被授权用户的公司名
        /// </summary>
        public string CompanyName = "";
        /// <summary>
        /// 是否显示版权提示
        /// </summary>
        public bool DisplayCopyright = true;
    }
}
