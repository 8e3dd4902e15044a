/*
 * Builds a sample search and site-sync window: a left tab area with a hidden read-only view tab
 * and a search tab of criteria fields, a four-column sample list on the right, a bar menu with an
 * update-date range and four actions, and a hidden tool strip that repeats those actions. Every
 * action handler creates a new GetLocalGoodss, passes it this form and calls one of four methods:
 * ReaderGoods, UpdateGoods, ReaderClass or UpdateGallery. Several controls and both connection
 * strings are public fields, so any code given the form can read or change them. The two update
 * actions start disabled, while the fetch actions start enabled.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Threading;
using System.Drawing;
using PelreRen.Net.Data;
namespace Velvotec.Net.SiteAdmin
{
	/// <summary>
	/// Sample search and site-sync window. Each action button starts a new thread that runs a
	/// GetLocalGoodss method and receives this form.
	/// </summary>
	public class SmapleEdit :ElteRia.Win.FastEditors.FastForm
	{
		#region 数据定义
			/// <summary>
			/// Owns barManager1, which receives it in InitializeComponent, so disposing this
			/// container also disposes the bar manager.
			/// </summary>
			System.ComponentModel.IContainer components;
        private ToolStripLabel toolStripLabel1;
			/// <summary>
			/// Field initializers run before the constructor body, so both connection strings are
			/// read and passed through Security.Decode every time the form is built, even before
			/// InitializeComponent.
			/// </summary>
			public string db_ElteRiaConnectString = Security.Decode(ConfigDatabase.ReadXml("db_ElteRiaLink"));
			/// <summary>
			/// Both strings are public instance fields. An exception thrown by ReadXml or Decode
			/// escapes the constructor, and no form is created.
			/// </summary>
			public string db_RemoteConnectString = Security.Decode(ConfigDatabase.ReadXml("db_RemoteLink"));
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// Public but set to Visible = false, so its buttons can only be used if some code shows
        /// it.
        /// </summary>
        public ToolStrip toolBar;
        public StatusStrip statusStrip1;
        /// <summary>
        /// Columns in order: sample number, sample update date, Chinese name, English name (widths
        /// 120, 120, 200, 300). Details view with grid lines, filling the right split panel.
        /// </summary>
        public ListView lvGoods;
        public ToolStripTextBox toolStripTextBox1;
        public ToolStripTextBox toolStripTextBox2;
        /// <summary>
        /// Starts with the text 就绪 ("ready"). Its public progress bar below has Step 1, Continuous
        /// style and starts disabled.
        /// </summary>
        public ToolStripStatusLabel toolStripStatusLabel1;
        public ToolStripProgressBar toolStripProgressBar2;
        /// <summary>
        /// toolStripButton1 (update products) and toolStripButton2 (update categories) both start
        /// disabled, while toolStripButton3 and getClass start enabled.
        /// </summary>
        public ToolStripButton toolStripButton1;
        public ToolStripButton toolStripButton2;
        private ColumnHeader columnHeader4;
        public ToolStripButton toolStripButton3;
        private ElteRia.Win.FastBars.BarManager barManager1;
        private ElteRia.Win.FastBars.Bar bar1;
        private ElteRia.Win.FastBars.BarDockControl barDockControlTop;
        private ElteRia.Win.FastBars.BarDockControl barDockControlBottom;
        private ElteRia.Win.FastBars.BarDockControl barDockControlLeft;
        private ElteRia.Win.FastBars.BarDockControl barDockControlRight;
        private ElteRia.Win.FastBars.BarStaticItem barStaticItem1;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private ElteRia.Win.FastBars.BarStaticItem barStaticItem2;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private ToolStripButton getClass;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl1;
        private ElteRia.Win.FastTab.FastTabControl fastTabControl1;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage1;
        private ElteRia.Win.FastEditors.TextEdit Client2;
        private ElteRia.Win.FastEditors.TextEdit Client1;
        private ElteRia.Win.FastEditors.PanelControl panelControl2;
        private ElteRia.Win.FastEditors.MemoEdit Remarks;
        private ElteRia.Win.FastEditors.SplitterControl splitterControl1;
        private PictureBox pictureBox1;
        private ElteRia.Win.FastEditors.PanelControl panelControl1;
        private ElteRia.Win.FastEditors.TextEdit info3;
        private ElteRia.Win.FastEditors.TextEdit info8;
        private ElteRia.Win.FastEditors.TextEdit info6;
        private ElteRia.Win.FastEditors.TextEdit info7;
        private ElteRia.Win.FastEditors.TextEdit info2;
        private ElteRia.Win.FastEditors.TextEdit info1;
        private ElteRia.Win.FastEditors.LabelControl labelControl4;
        private ElteRia.Win.FastEditors.LabelControl labelControl1;
        private ElteRia.Win.FastEditors.LabelControl labelControl2;
        private ElteRia.Win.FastEditors.TextEdit info4;
        private ElteRia.Win.FastEditors.LabelControl labelControl5;
        private ElteRia.Win.FastEditors.TextEdit info9;
        private ElteRia.Win.FastEditors.LabelControl labelControl6;
        private ElteRia.Win.FastEditors.LabelControl labelControl7;
        private ElteRia.Win.FastEditors.LabelControl labelControl3;
        private ElteRia.Win.FastEditors.LabelControl labelControl8;
        private ElteRia.Win.FastEditors.ProgressBarControl progressBarControl1;
        private ElteRia.Win.FastEditors.SimpleButton SearchGoods;
        private ElteRia.Win.FastEditors.LabelControl labelControl22;
        private ElteRia.Win.FastEditors.LabelControl labelControl24;
        private ElteRia.Win.FastEditors.LabelControl labelControl20;
        private ElteRia.Win.FastEditors.LabelControl labelControl23;
        private ElteRia.Win.FastEditors.LabelControl labelControl16;
        private ElteRia.Win.FastEditors.LabelControl labelControl18;
        private ElteRia.Win.FastEditors.LabelControl labelControl25;
        private ElteRia.Win.FastEditors.LabelControl labelControl17;
        private ElteRia.Win.FastEditors.LabelControl labelControl21;
        private ElteRia.Win.FastEditors.LabelControl labelControl27;
        private ElteRia.Win.FastEditors.LabelControl labelControl19;
        private ElteRia.Win.FastEditors.LabelControl labelControl26;
        private ElteRia.Win.FastEditors.LabelControl labelControl9;
        private ElteRia.Win.FastEditors.LabelControl labelControl15;
        private ElteRia.Win.FastEditors.LabelControl labelControl14;
        private ElteRia.Win.FastEditors.LabelControl labelControl10;
        private ElteRia.Win.FastEditors.LabelControl labelControl13;
        private ElteRia.Win.FastEditors.LabelControl labelControl11;
        private ElteRia.Win.FastEditors.LabelControl labelControl12;
        /// <summary>
        /// The search tab is public. The view tab, fastTabPage1, is private and has PageVisible =
        /// false, so only this tab shows at first.
        /// </summary>
        public ElteRia.Win.FastTab.FastTabPage fastTabPage2;
        /// <summary>
        /// Price1 sits beside the factory-price label and Price2 beside the purchase-price label,
        /// so they are two separate criteria, not a range. Both start at decimal 0.
        /// </summary>
        public ElteRia.Win.FastEditors.SpinEdit Price1;
        public ElteRia.Win.FastEditors.SpinEdit Price2;
        public ElteRia.Win.FastEditors.ComboBoxEdit CnPack;
        /// <summary>
        /// ndatei/ndatet hold the entry-date range and mdatei/mdatet the modified-date range, in
        /// "from … to" pairs. All four start null and use a yyyy-MM-dd mask and format.
        /// </summary>
        public ElteRia.Win.FastEditors.DateEdit mdatet;
        public ElteRia.Win.FastEditors.DateEdit mdatei;
        public ElteRia.Win.FastEditors.DateEdit ndatei;
        public ElteRia.Win.FastEditors.DateEdit ndatet;
        /// <summary>
        /// Multi-line batch-number box. Numberi and Numbert below it form a single sample-number
        /// range.
        /// </summary>
        public ElteRia.Win.FastEditors.MemoEdit Numbers;
        public ElteRia.Win.FastEditors.TextEdit Numbert;
        public ElteRia.Win.FastEditors.TextEdit Numberi;
        /// <summary>
        /// The Ware_l/_w/_h boxes hold the three sample dimensions and the Pack_l/_w/_h boxes the
        /// three outer-carton dimensions, each set laid out left to right in l, w, h order.
        /// </summary>
        public ElteRia.Win.FastEditors.TextEdit Pack_h;
        public ElteRia.Win.FastEditors.TextEdit Ware_h;
        public ElteRia.Win.FastEditors.TextEdit Pack_w;
        public ElteRia.Win.FastEditors.TextEdit Ware_w;
        public ElteRia.Win.FastEditors.TextEdit Pack_l;
        public ElteRia.Win.FastEditors.TextEdit Ware_l;
        /// <summary>
        /// Going by the labels beside them, Fill_m, Fill_t, FillID and Fill_l hold the factory
        /// mobile, phone, name and contact person, and WareID, Number, CnName and CnPack hold the
        /// factory item number, sample number, sample name and packaging.
        /// </summary>
        public ElteRia.Win.FastEditors.TextEdit Fill_m;
        public ElteRia.Win.FastEditors.TextEdit CnName;
        public ElteRia.Win.FastEditors.TextEdit Fill_t;
        public ElteRia.Win.FastEditors.TextEdit WareID;
        public ElteRia.Win.FastEditors.TextEdit FillID;
        public ElteRia.Win.FastEditors.TextEdit Number;
        public ElteRia.Win.FastEditors.TextEdit Fill_l;
        /// <summary>
        /// Date editors for the update range shown in the bar, both displayed and edited as
        /// yyyy-MM-dd. Update_Load sets their EditValue to strings.
        /// </summary>
        public ElteRia.Win.FastBars.BarEditItem barEditItem1;
        public ElteRia.Win.FastBars.BarEditItem barEditItem2;
        /// <summary>
        /// barButtonItem2 and barButtonItem4 (the update actions) start disabled. barButtonItem1
        /// and barButtonItem3 start enabled.
        /// </summary>
        public ElteRia.Win.FastBars.BarButtonItem barButtonItem3;
        public ElteRia.Win.FastBars.BarButtonItem barButtonItem4;
        public ElteRia.Win.FastBars.BarButtonItem barButtonItem1;
        public ElteRia.Win.FastBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// Starts disabled, and its Click runs toolStripButton1_Click, just as SearchGoods runs
        /// toolStripButton3_Click.
        /// </summary>
        public ElteRia.Win.FastEditors.SimpleButton UpDateGoods;

		#endregion
        /// <summary>
        /// CheckForIllegalCrossThreadCalls is static, so setting it turns off the cross-thread
        /// check for every control in the process, not only this form's. It is set before any
        /// control is created.
        /// </summary>
        public SmapleEdit()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }

        /// <summary>
        /// disposing is false on the finalizer path, and then only the base class runs. components
        /// is null if InitializeComponent never assigned it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Button images are read from SiteUpdate's resources, not this class's. Renaming or
		/// removing that type breaks the GetObject lookups.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteUpdate));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.getClass = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.lvGoods = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.barManager1 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar1 = new ElteRia.Win.FastBars.Bar();
            this.barStaticItem1 = new ElteRia.Win.FastBars.BarStaticItem();
            this.barEditItem1 = new ElteRia.Win.FastBars.BarEditItem();
            this.repositoryItemDateEdit1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemDateEdit();
            this.barStaticItem2 = new ElteRia.Win.FastBars.BarStaticItem();
            this.barEditItem2 = new ElteRia.Win.FastBars.BarEditItem();
            this.repositoryItemDateEdit2 = new ElteRia.Win.FastEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItem1 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem2 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem3 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem4 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barDockControlTop = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlBottom = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlLeft = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlRight = new ElteRia.Win.FastBars.BarDockControl();
            this.splitContainerControl1 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.fastTabControl1 = new ElteRia.Win.FastTab.FastTabControl();
            this.fastTabPage1 = new ElteRia.Win.FastTab.FastTabPage();
            this.Client2 = new ElteRia.Win.FastEditors.TextEdit();
            this.Client1 = new ElteRia.Win.FastEditors.TextEdit();
            this.panelControl2 = new ElteRia.Win.FastEditors.PanelControl();
            this.Remarks = new ElteRia.Win.FastEditors.MemoEdit();
            this.splitterControl1 = new ElteRia.Win.FastEditors.SplitterControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
            this.info3 = new ElteRia.Win.FastEditors.TextEdit();
            this.info8 = new ElteRia.Win.FastEditors.TextEdit();
            this.info6 = new ElteRia.Win.FastEditors.TextEdit();
            this.info7 = new ElteRia.Win.FastEditors.TextEdit();
            this.info2 = new ElteRia.Win.FastEditors.TextEdit();
            this.info1 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl4 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl2 = new ElteRia.Win.FastEditors.LabelControl();
            this.info4 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl5 = new ElteRia.Win.FastEditors.LabelControl();
            this.info9 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl6 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl7 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl3 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl8 = new ElteRia.Win.FastEditors.LabelControl();
            this.progressBarControl1 = new ElteRia.Win.FastEditors.ProgressBarControl();
            this.fastTabPage2 = new ElteRia.Win.FastTab.FastTabPage();
            this.Price1 = new ElteRia.Win.FastEditors.SpinEdit();
            this.Price2 = new ElteRia.Win.FastEditors.SpinEdit();
            this.CnPack = new ElteRia.Win.FastEditors.ComboBoxEdit();
            this.mdatet = new ElteRia.Win.FastEditors.DateEdit();
            this.mdatei = new ElteRia.Win.FastEditors.DateEdit();
            this.ndatei = new ElteRia.Win.FastEditors.DateEdit();
            this.ndatet = new ElteRia.Win.FastEditors.DateEdit();
            this.Numbers = new ElteRia.Win.FastEditors.MemoEdit();
            this.UpDateGoods = new ElteRia.Win.FastEditors.SimpleButton();
            this.SearchGoods = new ElteRia.Win.FastEditors.SimpleButton();
            this.Numbert = new ElteRia.Win.FastEditors.TextEdit();
            this.Numberi = new ElteRia.Win.FastEditors.TextEdit();
            this.Pack_h = new ElteRia.Win.FastEditors.TextEdit();
            this.Ware_h = new ElteRia.Win.FastEditors.TextEdit();
            this.Pack_w = new ElteRia.Win.FastEditors.TextEdit();
            this.Ware_w = new ElteRia.Win.FastEditors.TextEdit();
            this.Pack_l = new ElteRia.Win.FastEditors.TextEdit();
            this.Ware_l = new ElteRia.Win.FastEditors.TextEdit();
            this.Fill_m = new ElteRia.Win.FastEditors.TextEdit();
            this.CnName = new ElteRia.Win.FastEditors.TextEdit();
            this.Fill_t = new ElteRia.Win.FastEditors.TextEdit();
            this.WareID = new ElteRia.Win.FastEditors.TextEdit();
            this.FillID = new ElteRia.Win.FastEditors.TextEdit();
            this.Number = new ElteRia.Win.FastEditors.TextEdit();
            this.Fill_l = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl22 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl24 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl20 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl23 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl16 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl18 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl25 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl17 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl21 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl27 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl19 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl26 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl9 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl15 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl14 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl10 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl13 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl11 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl12 = new ElteRia.Win.FastEditors.LabelControl();
            this.toolBar.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).BeginInit();
            this.fastTabControl1.SuspendLayout();
            this.fastTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Client2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Client1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.fastTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Price1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnPack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatet.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatei.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatei.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatet.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numbert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numberi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_w.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_w.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_l.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_l.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WareID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_l.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripTextBox1,
            this.toolStripLabel2,
            this.toolStripTextBox2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripButton1,
            this.getClass,
            this.toolStripButton2});
            this.toolBar.Location = new System.Drawing.Point(0, 24);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(870, 25);
            this.toolBar.TabIndex = 1;
            this.toolBar.Text = "toolStrip1";
            this.toolBar.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel1.Text = "更新时间：";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripTextBox1.Size = new System.Drawing.Size(116, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripLabel2.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel2.Text = "至";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripTextBox2.Size = new System.Drawing.Size(116, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton3.Text = "获取产品";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripButton1.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton1.Text = "更新产品";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // getClass
            // 
            this.getClass.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.getClass.Image = ((System.Drawing.Image)(resources.GetObject("getClass.Image")));
            this.getClass.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.getClass.Name = "getClass";
            this.getClass.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.getClass.Size = new System.Drawing.Size(60, 22);
            this.getClass.Text = "获取分类";
            this.getClass.Click += new System.EventHandler(this.getClass_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripButton2.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton2.Text = "更新分类";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 457);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(870, 25);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(32, 20);
            this.toolStripStatusLabel1.Text = "就绪";
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Enabled = false;
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(200, 19);
            this.toolStripProgressBar2.Step = 1;
            this.toolStripProgressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // lvGoods
            // 
            this.lvGoods.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGoods.GridLines = true;
            this.lvGoods.Location = new System.Drawing.Point(0, 0);
            this.lvGoods.Name = "lvGoods";
            this.lvGoods.Size = new System.Drawing.Size(455, 429);
            this.lvGoods.TabIndex = 4;
            this.lvGoods.UseCompatibleStateImageBehavior = false;
            this.lvGoods.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "样品编号";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "样品更新日期";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "中文品名";
            this.columnHeader3.Width = 200;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "英文品名";
            this.columnHeader4.Width = 300;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barStaticItem1,
            this.barEditItem1,
            this.barStaticItem2,
            this.barEditItem2,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 8;
            this.barManager1.RepositoryItems.AddRange(new ElteRia.Win.FastEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barStaticItem1),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barEditItem1),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barStaticItem2),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barEditItem2),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barButtonItem1),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barButtonItem2),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barButtonItem3),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barButtonItem4)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "更新日期：";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem1
            // 
            this.barEditItem1.AccessibleDescription = "";
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemDateEdit1;
            this.barEditItem1.Id = 1;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 100;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // 
            // 
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "至";
            this.barStaticItem2.Id = 2;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemDateEdit2;
            this.barEditItem2.Id = 3;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 100;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // 
            // 
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "获取产品";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "更新产品";
            this.barButtonItem2.Enabled = false;
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "获取分类";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "更新分类";
            this.barButtonItem4.Enabled = false;
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(870, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 482);
            this.barDockControlBottom.Size = new System.Drawing.Size(870, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 458);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(870, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 458);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 24);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(2);
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.fastTabControl1);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "样品信息(&I)";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.lvGoods);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(870, 433);
            this.splitContainerControl1.SplitterPosition = 406;
            this.splitContainerControl1.TabIndex = 20;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // fastTabControl1
            // 
            this.fastTabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.fastTabControl1.Location = new System.Drawing.Point(0, 0);
            this.fastTabControl1.Name = "fastTabControl1";
            this.fastTabControl1.SelectedTabPage = this.fastTabPage1;
            this.fastTabControl1.Size = new System.Drawing.Size(404, 429);
            this.fastTabControl1.TabIndex = 13;
            this.fastTabControl1.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] {
            this.fastTabPage1,
            this.fastTabPage2});
            // 
            // fastTabPage1
            // 
            this.fastTabPage1.Controls.Add(this.Client2);
            this.fastTabPage1.Controls.Add(this.Client1);
            this.fastTabPage1.Controls.Add(this.panelControl2);
            this.fastTabPage1.Controls.Add(this.splitterControl1);
            this.fastTabPage1.Controls.Add(this.pictureBox1);
            this.fastTabPage1.Controls.Add(this.panelControl1);
            this.fastTabPage1.Controls.Add(this.progressBarControl1);
            this.fastTabPage1.Name = "fastTabPage1";
            this.fastTabPage1.PageVisible = false;
            this.fastTabPage1.Size = new System.Drawing.Size(398, 402);
            this.fastTabPage1.Text = "查看(&V)";
            // 
            // Client2
            // 
            this.Client2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Client2.Location = new System.Drawing.Point(274, 357);
            this.Client2.Name = "Client2";
            this.Client2.Properties.ReadOnly = true;
            this.Client2.Size = new System.Drawing.Size(120, 21);
            this.Client2.TabIndex = 16;
            // 
            // Client1
            // 
            this.Client1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Client1.Location = new System.Drawing.Point(5, 357);
            this.Client1.Name = "Client1";
            this.Client1.Properties.ReadOnly = true;
            this.Client1.Size = new System.Drawing.Size(263, 21);
            this.Client1.TabIndex = 15;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.Remarks);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 131);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl2.Size = new System.Drawing.Size(398, 0);
            this.panelControl2.TabIndex = 10;
            // 
            // Remarks
            // 
            this.Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Remarks.Location = new System.Drawing.Point(1, 1);
            this.Remarks.Name = "Remarks";
            this.Remarks.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.Remarks.Properties.Appearance.Options.UseBackColor = true;
            this.Remarks.Size = new System.Drawing.Size(396, 0);
            this.Remarks.TabIndex = 8;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 81);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(398, 5);
            this.splitterControl1.TabIndex = 5;
            this.splitterControl1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox1.Location = new System.Drawing.Point(0, 86);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(398, 298);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.info3);
            this.panelControl1.Controls.Add(this.info8);
            this.panelControl1.Controls.Add(this.info6);
            this.panelControl1.Controls.Add(this.info7);
            this.panelControl1.Controls.Add(this.info2);
            this.panelControl1.Controls.Add(this.info1);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.info4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.info9);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(398, 131);
            this.panelControl1.TabIndex = 9;
            // 
            // info3
            // 
            this.info3.Location = new System.Drawing.Point(68, 69);
            this.info3.Name = "info3";
            this.info3.Properties.ReadOnly = true;
            this.info3.Size = new System.Drawing.Size(120, 21);
            this.info3.TabIndex = 7;
            // 
            // info8
            // 
            this.info8.Location = new System.Drawing.Point(264, 69);
            this.info8.Name = "info8";
            this.info8.Properties.ReadOnly = true;
            this.info8.Size = new System.Drawing.Size(120, 21);
            this.info8.TabIndex = 7;
            // 
            // info6
            // 
            this.info6.Location = new System.Drawing.Point(264, 13);
            this.info6.Name = "info6";
            this.info6.Properties.ReadOnly = true;
            this.info6.Size = new System.Drawing.Size(120, 21);
            this.info6.TabIndex = 7;
            // 
            // info7
            // 
            this.info7.Location = new System.Drawing.Point(264, 41);
            this.info7.Name = "info7";
            this.info7.Properties.ReadOnly = true;
            this.info7.Size = new System.Drawing.Size(120, 21);
            this.info7.TabIndex = 7;
            // 
            // info2
            // 
            this.info2.Location = new System.Drawing.Point(68, 41);
            this.info2.Name = "info2";
            this.info2.Properties.ReadOnly = true;
            this.info2.Size = new System.Drawing.Size(120, 21);
            this.info2.TabIndex = 7;
            // 
            // info1
            // 
            this.info1.Location = new System.Drawing.Point(68, 13);
            this.info1.Name = "info1";
            this.info1.Properties.ReadOnly = true;
            this.info1.Size = new System.Drawing.Size(120, 21);
            this.info1.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(206, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "装箱数量：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(206, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "体积材积：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(206, 72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "出厂价格：";
            // 
            // info4
            // 
            this.info4.Location = new System.Drawing.Point(68, 97);
            this.info4.Name = "info4";
            this.info4.Properties.ReadOnly = true;
            this.info4.Size = new System.Drawing.Size(120, 21);
            this.info4.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 44);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "样品规格：";
            // 
            // info9
            // 
            this.info9.Location = new System.Drawing.Point(264, 97);
            this.info9.Name = "info9";
            this.info9.Properties.ReadOnly = true;
            this.info9.Size = new System.Drawing.Size(120, 21);
            this.info9.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 72);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "外箱规格：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "内盒打数：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(206, 100);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "采购价格：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 100);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "毛重净重：";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 384);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(398, 18);
            this.progressBarControl1.TabIndex = 2;
            // 
            // fastTabPage2
            // 
            this.fastTabPage2.Controls.Add(this.Price1);
            this.fastTabPage2.Controls.Add(this.Price2);
            this.fastTabPage2.Controls.Add(this.CnPack);
            this.fastTabPage2.Controls.Add(this.mdatet);
            this.fastTabPage2.Controls.Add(this.mdatei);
            this.fastTabPage2.Controls.Add(this.ndatei);
            this.fastTabPage2.Controls.Add(this.ndatet);
            this.fastTabPage2.Controls.Add(this.Numbers);
            this.fastTabPage2.Controls.Add(this.UpDateGoods);
            this.fastTabPage2.Controls.Add(this.SearchGoods);
            this.fastTabPage2.Controls.Add(this.Numbert);
            this.fastTabPage2.Controls.Add(this.Numberi);
            this.fastTabPage2.Controls.Add(this.Pack_h);
            this.fastTabPage2.Controls.Add(this.Ware_h);
            this.fastTabPage2.Controls.Add(this.Pack_w);
            this.fastTabPage2.Controls.Add(this.Ware_w);
            this.fastTabPage2.Controls.Add(this.Pack_l);
            this.fastTabPage2.Controls.Add(this.Ware_l);
            this.fastTabPage2.Controls.Add(this.Fill_m);
            this.fastTabPage2.Controls.Add(this.CnName);
            this.fastTabPage2.Controls.Add(this.Fill_t);
            this.fastTabPage2.Controls.Add(this.WareID);
            this.fastTabPage2.Controls.Add(this.FillID);
            this.fastTabPage2.Controls.Add(this.Number);
            this.fastTabPage2.Controls.Add(this.Fill_l);
            this.fastTabPage2.Controls.Add(this.labelControl22);
            this.fastTabPage2.Controls.Add(this.labelControl24);
            this.fastTabPage2.Controls.Add(this.labelControl20);
            this.fastTabPage2.Controls.Add(this.labelControl23);
            this.fastTabPage2.Controls.Add(this.labelControl16);
            this.fastTabPage2.Controls.Add(this.labelControl18);
            this.fastTabPage2.Controls.Add(this.labelControl25);
            this.fastTabPage2.Controls.Add(this.labelControl17);
            this.fastTabPage2.Controls.Add(this.labelControl21);
            this.fastTabPage2.Controls.Add(this.labelControl27);
            this.fastTabPage2.Controls.Add(this.labelControl19);
            this.fastTabPage2.Controls.Add(this.labelControl26);
            this.fastTabPage2.Controls.Add(this.labelControl9);
            this.fastTabPage2.Controls.Add(this.labelControl15);
            this.fastTabPage2.Controls.Add(this.labelControl14);
            this.fastTabPage2.Controls.Add(this.labelControl10);
            this.fastTabPage2.Controls.Add(this.labelControl13);
            this.fastTabPage2.Controls.Add(this.labelControl11);
            this.fastTabPage2.Controls.Add(this.labelControl12);
            this.fastTabPage2.Name = "fastTabPage2";
            this.fastTabPage2.Size = new System.Drawing.Size(398, 402);
            this.fastTabPage2.Text = "搜索(&S)";
            // 
            // Price1
            // 
            this.Price1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Price1.Location = new System.Drawing.Point(72, 156);
            this.Price1.Name = "Price1";
            this.Price1.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.Price1.Size = new System.Drawing.Size(120, 21);
            this.Price1.TabIndex = 24;
            // 
            // Price2
            // 
            this.Price2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Price2.Location = new System.Drawing.Point(265, 156);
            this.Price2.Name = "Price2";
            this.Price2.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.Price2.Size = new System.Drawing.Size(120, 21);
            this.Price2.TabIndex = 24;
            // 
            // CnPack
            // 
            this.CnPack.Location = new System.Drawing.Point(265, 101);
            this.CnPack.Name = "CnPack";
            this.CnPack.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.CnPack.Size = new System.Drawing.Size(120, 21);
            this.CnPack.TabIndex = 23;
            // 
            // mdatet
            // 
            this.mdatet.EditValue = null;
            this.mdatet.Location = new System.Drawing.Point(265, 211);
            this.mdatet.Name = "mdatet";
            this.mdatet.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.mdatet.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.mdatet.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.mdatet.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.mdatet.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.mdatet.Properties.Mask.EditMask = "yyyy-MM-dd";
            // 
            // 
            // 
            this.mdatet.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.mdatet.Size = new System.Drawing.Size(120, 21);
            this.mdatet.TabIndex = 22;
            // 
            // mdatei
            // 
            this.mdatei.EditValue = null;
            this.mdatei.Location = new System.Drawing.Point(72, 211);
            this.mdatei.Name = "mdatei";
            this.mdatei.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.mdatei.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.mdatei.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.mdatei.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.mdatei.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.mdatei.Properties.Mask.EditMask = "yyyy-MM-dd";
            // 
            // 
            // 
            this.mdatei.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.mdatei.Size = new System.Drawing.Size(120, 21);
            this.mdatei.TabIndex = 22;
            // 
            // ndatei
            // 
            this.ndatei.EditValue = null;
            this.ndatei.Location = new System.Drawing.Point(72, 183);
            this.ndatei.Name = "ndatei";
            this.ndatei.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.ndatei.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.ndatei.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.ndatei.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.ndatei.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.ndatei.Properties.Mask.EditMask = "yyyy-MM-dd";
            // 
            // 
            // 
            this.ndatei.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.ndatei.Size = new System.Drawing.Size(120, 21);
            this.ndatei.TabIndex = 22;
            // 
            // ndatet
            // 
            this.ndatet.EditValue = null;
            this.ndatet.Location = new System.Drawing.Point(265, 183);
            this.ndatet.Name = "ndatet";
            this.ndatet.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.ndatet.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.ndatet.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.ndatet.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.ndatet.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.ndatet.Properties.Mask.EditMask = "yyyy-MM-dd";
            // 
            // 
            // 
            this.ndatet.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.ndatet.Size = new System.Drawing.Size(120, 21);
            this.ndatet.TabIndex = 22;
            // 
            // Numbers
            // 
            this.Numbers.Location = new System.Drawing.Point(72, 267);
            this.Numbers.Name = "Numbers";
            this.Numbers.Size = new System.Drawing.Size(313, 96);
            this.Numbers.TabIndex = 21;
            // 
            // UpDateGoods
            // 
            this.UpDateGoods.Enabled = false;
            this.UpDateGoods.Location = new System.Drawing.Point(265, 369);
            this.UpDateGoods.Name = "UpDateGoods";
            this.UpDateGoods.Size = new System.Drawing.Size(75, 23);
            this.UpDateGoods.TabIndex = 19;
            this.UpDateGoods.Text = "更新(&U)";
            this.UpDateGoods.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // SearchGoods
            // 
            this.SearchGoods.Location = new System.Drawing.Point(117, 369);
            this.SearchGoods.Name = "SearchGoods";
            this.SearchGoods.Size = new System.Drawing.Size(75, 23);
            this.SearchGoods.TabIndex = 20;
            this.SearchGoods.Text = "搜索(&S)";
            this.SearchGoods.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // Numbert
            // 
            this.Numbert.Location = new System.Drawing.Point(265, 239);
            this.Numbert.Name = "Numbert";
            this.Numbert.Size = new System.Drawing.Size(120, 21);
            this.Numbert.TabIndex = 16;
            // 
            // Numberi
            // 
            this.Numberi.Location = new System.Drawing.Point(72, 239);
            this.Numberi.Name = "Numberi";
            this.Numberi.Size = new System.Drawing.Size(120, 21);
            this.Numberi.TabIndex = 16;
            // 
            // Pack_h
            // 
            this.Pack_h.Location = new System.Drawing.Point(347, 129);
            this.Pack_h.Name = "Pack_h";
            this.Pack_h.Size = new System.Drawing.Size(38, 21);
            this.Pack_h.TabIndex = 16;
            // 
            // Ware_h
            // 
            this.Ware_h.Location = new System.Drawing.Point(154, 129);
            this.Ware_h.Name = "Ware_h";
            this.Ware_h.Size = new System.Drawing.Size(38, 21);
            this.Ware_h.TabIndex = 16;
            // 
            // Pack_w
            // 
            this.Pack_w.Location = new System.Drawing.Point(306, 129);
            this.Pack_w.Name = "Pack_w";
            this.Pack_w.Size = new System.Drawing.Size(38, 21);
            this.Pack_w.TabIndex = 16;
            // 
            // Ware_w
            // 
            this.Ware_w.Location = new System.Drawing.Point(113, 129);
            this.Ware_w.Name = "Ware_w";
            this.Ware_w.Size = new System.Drawing.Size(38, 21);
            this.Ware_w.TabIndex = 16;
            // 
            // Pack_l
            // 
            this.Pack_l.Location = new System.Drawing.Point(265, 129);
            this.Pack_l.Name = "Pack_l";
            this.Pack_l.Size = new System.Drawing.Size(38, 21);
            this.Pack_l.TabIndex = 16;
            // 
            // Ware_l
            // 
            this.Ware_l.Location = new System.Drawing.Point(72, 129);
            this.Ware_l.Name = "Ware_l";
            this.Ware_l.Size = new System.Drawing.Size(38, 21);
            this.Ware_l.TabIndex = 16;
            // 
            // Fill_m
            // 
            this.Fill_m.Location = new System.Drawing.Point(72, 101);
            this.Fill_m.Name = "Fill_m";
            this.Fill_m.Size = new System.Drawing.Size(120, 21);
            this.Fill_m.TabIndex = 16;
            // 
            // CnName
            // 
            this.CnName.Location = new System.Drawing.Point(265, 73);
            this.CnName.Name = "CnName";
            this.CnName.Size = new System.Drawing.Size(120, 21);
            this.CnName.TabIndex = 15;
            // 
            // Fill_t
            // 
            this.Fill_t.Location = new System.Drawing.Point(72, 73);
            this.Fill_t.Name = "Fill_t";
            this.Fill_t.Size = new System.Drawing.Size(120, 21);
            this.Fill_t.TabIndex = 15;
            // 
            // WareID
            // 
            this.WareID.Location = new System.Drawing.Point(265, 17);
            this.WareID.Name = "WareID";
            this.WareID.Size = new System.Drawing.Size(120, 21);
            this.WareID.TabIndex = 18;
            // 
            // FillID
            // 
            this.FillID.Location = new System.Drawing.Point(72, 17);
            this.FillID.Name = "FillID";
            this.FillID.Size = new System.Drawing.Size(120, 21);
            this.FillID.TabIndex = 18;
            // 
            // Number
            // 
            this.Number.Location = new System.Drawing.Point(265, 45);
            this.Number.Name = "Number";
            this.Number.Size = new System.Drawing.Size(120, 21);
            this.Number.TabIndex = 17;
            // 
            // Fill_l
            // 
            this.Fill_l.Location = new System.Drawing.Point(72, 45);
            this.Fill_l.Name = "Fill_l";
            this.Fill_l.Size = new System.Drawing.Size(120, 21);
            this.Fill_l.TabIndex = 17;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(14, 214);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 12;
            this.labelControl22.Text = "修改日期：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(207, 214);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(28, 14);
            this.labelControl24.TabIndex = 12;
            this.labelControl24.Text = "　 到";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(207, 132);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 12;
            this.labelControl20.Text = "外箱规格：";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(207, 186);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(28, 14);
            this.labelControl23.TabIndex = 12;
            this.labelControl23.Text = "　 到";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(207, 104);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 12;
            this.labelControl16.Text = "样品包装：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(207, 242);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(28, 14);
            this.labelControl18.TabIndex = 12;
            this.labelControl18.Text = "　 到";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(14, 269);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 14);
            this.labelControl25.TabIndex = 12;
            this.labelControl25.Text = "批量编号：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(14, 242);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "样品编号：";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(14, 186);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 12;
            this.labelControl21.Text = "录入日期：";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(207, 159);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(60, 14);
            this.labelControl27.TabIndex = 12;
            this.labelControl27.Text = "采购价格：";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(14, 132);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 12;
            this.labelControl19.Text = "样品规格：";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(14, 159);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 14);
            this.labelControl26.TabIndex = 12;
            this.labelControl26.Text = "出厂价格：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(14, 104);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "厂家手机：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(207, 20);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 11;
            this.labelControl15.Text = "厂家货号：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(207, 76);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "样品名称：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(14, 20);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "厂家名称：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(207, 48);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 13;
            this.labelControl13.Text = "样品编号：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(14, 76);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "厂家电话：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(14, 48);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "联 系  人：";
            // 
            // SiteUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 482);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SiteUpdate";
            this.Text = "网站管理";
            this.Load += new System.EventHandler(this.Update_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).EndInit();
            this.fastTabControl1.ResumeLayout(false);
            this.fastTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Client2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Client1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.info3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.fastTabPage2.ResumeLayout(false);
            this.fastTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Price1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnPack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatet.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatei.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatei.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatet.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numbert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numberi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_w.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_w.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_l.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_l.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WareID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_l.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		
		/// <summary>
		/// Fills the update-date range in the bar. The start date is the raw lastupDate app
		/// setting, which is null if the key is absent. The end date is today as a "yyyy-MM-dd"
		/// string. Both values are strings, not DateTime.
		/// </summary>
		private void Update_Load(object sender, System.EventArgs e)
		{
			// The bar shows whatever text the setting holds. It is not parsed or checked here.
			this.barEditItem1.EditValue = ConfigurationManager.AppSettings["lastupDate"];
			this.barEditItem2.EditValue = DateTime.Today.ToString("yyyy-MM-dd"); 
		}

		//更新产品信息
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			// Also wired to the UpDateGoods button.
			GetLocalGoodss obj =new GetLocalGoodss(this);
			// obj is local and a new one is made on every click, so nothing it holds survives to
			// the next click unless it stores it on the form.
			obj.UpdateGoods();
		}

		/// <summary>
		/// Runs UpdateGallery. The same method is used by barButtonItem4.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			// Starts disabled, as does its twin barButtonItem4, so neither path runs until
			// something enables the button.
			GetLocalGoodss obj =new GetLocalGoodss(this);
			obj.UpdateGallery();
		}

		/// <summary>
		/// Also wired to the SearchGoods button, so searching and the product-fetch buttons all run
		/// ReaderGoods.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			// Three controls end here: toolStripButton3, SearchGoods and, through
			// barButtonItem1_ItemClick, the bar fetch item.
			GetLocalGoodss obj =new GetLocalGoodss(this);
			obj.ReaderGoods();
		}

		//获取分类
		private void getClass_Click(object sender, System.EventArgs e)
		{
			// Runs ReaderClass. The same method is used by barButtonItem3.
			GetLocalGoodss obj =new GetLocalGoodss(this);
			// getClass starts enabled, so this can run as soon as the tool strip is shown.
			obj.ReaderClass();
		}

		/// <summary>
		/// This and the bar handlers below do the same work as the tool-strip buttons. toolBar
		/// starts hidden, so these bar items are the visible entry points.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			GetLocalGoodss obj =new GetLocalGoodss(this);
			// Same call as toolStripButton3_Click, on a separate GetLocalGoodss instance.
			obj.ReaderGoods();
		}

		/// <summary>
		/// Starts disabled like toolStripButton1. Whatever enables one should also enable the
		/// other, or the two paths drift apart.
		/// </summary>
		private void barButtonItem2_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			GetLocalGoodss obj =new GetLocalGoodss(this);
			// Same path as toolStripButton1_Click and UpDateGoods.
			obj.UpdateGoods();
		}

		/// <summary>
		/// Enabled from the start, so it is the visible way to run ReaderClass while toolBar stays
		/// hidden.
		/// </summary>
		private void barButtonItem3_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			GetLocalGoodss obj =new GetLocalGoodss(this);
			obj.ReaderClass();
		}

		private void barButtonItem4_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			GetLocalGoodss obj =new GetLocalGoodss(this);
			// Mirrors toolStripButton2_Click. barButtonItem4 starts disabled, so this handler only
			// fires once the item is enabled.
			obj.UpdateGallery();
		}
	}
}
