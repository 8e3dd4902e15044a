/*
 * Lists every .exe found under the PelreRen.App folder beside the program, shown relative to that
 * folder, and launches the selected one. LoadApps rebuilds the list when the form is constructed
 * and whenever Refresh is pressed. A double-click on the list and the Start button share
 * btnStart_Click, which rebuilds the full path from the relative entry.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Plugins
{
    /// <summary>
    /// 我的应用：已安装在应用目录中的程序，选中后启动
    /// </summary>
    public class FormPlat : FastForm
    {
        private ListBox listApps = new ListBox();
        private SimpleButton btnStart = new SimpleButton();
        private SimpleButton btnRefresh = new SimpleButton();
        private LabelControl labelInfo = new LabelControl();

        public FormPlat()
        {
            this.Name = "FormPlat";
            this.Text = "我的应用";
            this.ClientSize = new Size(520, 360);
            listApps.SetBounds(12, 12, 380, 310);
            listApps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listApps.DoubleClick += btnStart_Click;
            btnStart.Text = "启动应用";
            btnStart.SetBounds(405, 12, 100, 25);
            btnStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnStart.Click += btnStart_Click;
            btnRefresh.Text = "刷新";
            btnRefresh.SetBounds(405, 45, 100, 25);
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.Click += delegate { LoadApps(); };
            labelInfo.Location = new Point(12, 330);
            labelInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Controls.AddRange(new Control[] { listApps, btnStart, btnRefresh, labelInfo });
            LoadApps();
        }

        //应用目录，与主控台"应用平台"安装的位置相同
        private static string AppPath
        {
            // Recomputed on each access from the folder of the running executable; D:\Velvo gives
            // D:\Velvo\PelreRen.App.
            get { return Path.Combine(Application.StartupPath, "PelreRen.App"); }
        }

        private void LoadApps()
        {
            listApps.Items.Clear();
            // When the folder is missing, the list stays empty and the label shows the
            // not-installed message.
            if (Directory.Exists(AppPath))
            {
                // Searches subfolders too. Substring(AppPath.Length + 1) strips the folder and its
                // separator, e.g. …\PelreRen.App\Tools\a.exe becomes Tools\a.exe.
                foreach (string file in Directory.GetFiles(AppPath, "*.exe", SearchOption.AllDirectories))
                    listApps.Items.Add(file.Substring(AppPath.Length + 1));
            }
            labelInfo.Text = listApps.Items.Count == 0 ? "尚未安装应用，请在主控台的应用平台中安装" : "共 " + listApps.Items.Count + " 个应用";
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (listApps.SelectedItem == null)
            {
                MessageBox.Show("请先选择应用", "我的应用");
                return;
            }
            try
            {
                // Joins the relative entry back onto AppPath. Any exception from Process.Start,
                // such as an exe removed since the last refresh, shows the reinstall warning.
                Process.Start(Path.Combine(AppPath, (string)listApps.SelectedItem));
            }
            catch
            {
                MessageBox.Show("应用安装失败或已丢失，请重新安装", "我的应用", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
