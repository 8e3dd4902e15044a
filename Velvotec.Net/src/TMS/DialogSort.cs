/*
 * Shows a dialog listing the categories from WI_TMS_Class as a tree, with each row placed under
 * the row whose AutoID matches its BelongID. Focusing a node stores its ClassID, Chinese name and
 * a parent string, and the caller reads these through Parameter, Parameter1 and Parameter2 after
 * the dialog closes with OK. Double-clicking closes the dialog with OK, except when the focused
 * node is a top-level node. A context menu exports the tree to XLS or PDF. A wait dialog passed to
 * the constructor is closed once loading ends.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastTreeList;
using Velvotec.Net.WeiteSite;
using PelreRen.Net.Data;
using ElteRia.Usl.Core;

namespace Velvotec.Net.TMS
{
    public class DialogSort : FastForm
    {
        private TreeList treeList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemXLS;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPDF;
        /// <summary>
        /// Parent holds "0" for a top-level node, or "BelongID,AutoID" for other nodes; the two
        /// TxtVal fields hold ClassID and the Chinese name.
        /// </summary>
        private string Parent, TxtVal1, TxtVal2;
        private System.ComponentModel.IContainer components;

        private WebClient myService = new WebClient();
        private WaitDialogForm wfc;


        /// <summary>
        /// The given wait dialog stays open until DialogSort_Load has bound the data, and is closed
        /// there.
        /// </summary>
        public DialogSort(WaitDialogForm wf)
        {
            wfc = wf;
            InitializeComponent();
        }
        public DialogSort()
        {
            InitializeComponent();
        }

        public string Parameter
        {
            get
            {
                return Parent;
            }
        }

        public string Parameter1
        {
            get
            {
                return TxtVal1;
            }
        }

        public string Parameter2
        {
            get
            {
                return TxtVal2;
            }
        }

        private void DialogSort_Load(object sender, System.EventArgs e)
        {
            // The column order of this query fixes the column indexes below: 0 AutoID, 1 ClassID,
            // 2 Chinese, 3 English, 4 BelongID.
            DataTable dt = ConfigDatabase.fillDataSet("select AutoID,ClassID,Chinese,English,BelongID from WI_TMS_Class order by AutoID").Tables[0];
            treeList1.DataSource = dt.DefaultView;
            treeList1.Columns[0].Visible = false;
            //修改类别名称显示
            treeList1.Columns[1].Caption = "编号";
            treeList1.Columns[2].Caption = "名称";
            treeList1.Columns[3].Caption = "英文";
            //隐藏不需要显示的列
            treeList1.Columns[4].Visible = false;

            // These two fields build the hierarchy, so rows whose BelongID is 0 (which match no
            // AutoID) appear at the top level.
            treeList1.KeyFieldName = "AutoID";
            treeList1.ParentFieldName = "BelongID";
            //树型不可编辑
            treeList1.OptionsBehavior.Editable = false;
            treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;

            treeList1.BestFitColumns();
            // The wait dialog is null when the parameterless constructor was used.
            if (wfc != null)
                wfc.Close();
        }

        private void treeList1_AfterFocusNode(object sender, NodeEventArgs e)
        {
            TxtVal1 = e.Node["ClassID"].ToString();
            TxtVal2 = e.Node["Chinese"].ToString();
            // A top-level node is expanded to show its children, and Parent becomes "0", which
            // blocks the double-click.
            if (e.Node["BelongID"].ToString() == "0")
            {
                e.Node.Expanded = true;
                Parent = e.Node["BelongID"].ToString();
            }
            else
            {
                // For example, BelongID 3 and AutoID 12 give Parent "3,12".
                Parent = e.Node["BelongID"].ToString() + "," + e.Node["AutoID"].ToString();
            }
        }

        private void treeList1_DoubleClick(object sender, System.EventArgs e)
        {
            // Parent is still null if no node has been focused, and null also passes this check.
            if (Parent != "0")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void MenuItemXLS_Click(object sender, System.EventArgs e)
        {
            // A cancelled save dialog skips the export and the message.
            SaveFileDialog FileDialog = new SaveFileDialog();
            FileDialog.Filter = "Excel文件|*.XLS";
            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                string FileName = FileDialog.FileName;
                treeList1.ExportToXls(FileName);
                MessageBox.Show("导出成功");
            }
        }

        private void MenuItemPDF_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog FileDialog = new SaveFileDialog();
            FileDialog.Filter = "电子文件|*.PDF";
            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                string FileName = FileDialog.FileName;
                treeList1.ExportToPdf(FileName);
                MessageBox.Show("导出成功");
            }
        }

        /// <summary>
        /// Components are disposed only on an explicit Dispose, not from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogSort));
            this.treeList1 = new ElteRia.Win.FastTreeList.TreeList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.MenuItemXLS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemPDF = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(544, 302);
            this.treeList1.TabIndex = 0;
            this.treeList1.AfterFocusNode += new ElteRia.Win.FastTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemXLS,
            this.toolStripMenuItem1,
            this.MenuItemPDF});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(186, 76);
            // 
            // MenuItemXLS
            // 
            this.MenuItemXLS.Name = "MenuItemXLS";
            this.MenuItemXLS.Size = new System.Drawing.Size(185, 22);
            this.MenuItemXLS.Text = "导出Excel(&E)";
            this.MenuItemXLS.Click += new System.EventHandler(this.MenuItemXLS_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(182, 6);
            // 
            // MenuItemPDF
            // 
            this.MenuItemPDF.Name = "MenuItemPDF";
            this.MenuItemPDF.Size = new System.Drawing.Size(185, 22);
            this.MenuItemPDF.Text = "导出电子文档PDF(&P)";
            this.MenuItemPDF.Click += new System.EventHandler(this.MenuItemPDF_Click);
            // 
            // DialogSort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 302);
            this.Controls.Add(this.treeList1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogSort";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "类别对话框";
            this.Load += new System.EventHandler(this.DialogSort_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
