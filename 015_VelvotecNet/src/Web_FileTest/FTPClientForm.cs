using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Web_FileTest
{
    /// <summary>
    /// 上传下载
    /// </summary>
    public class FTPClientForm : FastForm
    {
        public FTPClientForm()
        {
            this.Name = "FTPClientForm";
            this.Text = "上传下载";
        }
    }
}
