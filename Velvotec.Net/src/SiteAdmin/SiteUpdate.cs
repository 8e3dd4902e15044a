/*
 * Hosts a form for searching goods and running update jobs. On the left is a search panel with
 * entry-date, modified-date and number ranges and a batch-number memo. On the right are a list
 * view and a grid that starts hidden. Each toolbar or panel button creates a new GetLocalGoods
 * with this form and calls one of its read or update methods, and many controls are public, so
 * code holding the form can reach them. Construction decodes two connection strings and builds the
 * controls. Loading then sets the toolbar date range, attaches check-mark selection to the grid,
 * and captions and sizes its columns by index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;
using System.Drawing;
using ElteRia.Usl.Core;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastTab;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Base;
using Velvotec.Net.Selection;

namespace Velvotec.Net.SiteAdmin
{
    /// <summary>
    /// The grid's 21 designer columns are addressed by index in loadGridSet, so their order in
    /// InitializeComponent must stay as it is.
    /// </summary>
    public class SiteUpdate : FastForm
    {
        /// <summary>
        /// Stays null until Update_Load runs, so anything reading it before the form loads gets
        /// null.
        /// </summary>
        internal GridCheckMarksSelection Selection { get { return selection; } }
        GridCheckMarksSelection selection;
        /// <summary>
        /// Field initializers run before the constructor body, so both strings are read and decoded
        /// on construction; if either call throws, the form is never created.
        /// </summary>
        public string db_ElteRiaConnectString = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_ElteRiaLink"));
        public string db_RemoteConnectString = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_RemoteLink"));
        /// <summary>
        /// InitializeComponent wires Update_Load to the Load event, so grid setup waits until the
        /// form is first shown, not until construction.
        /// </summary>
        public SiteUpdate()
        {
            // This is a static setting, so it turns off, for the whole process and every control,
            // the check that throws when a control is used from a thread other than the one that
            // created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载：设置日期并初始化表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Update_Load(object sender, EventArgs e)
        {
            // A missing lastupDate key gives null, which leaves the start date empty.
            this.barEditItem1.EditValue = System.Configuration.ConfigurationManager.AppSettings["lastupDate"];
            // The string uses the same yyyy-MM-dd format as the date editor.
            this.barEditItem2.EditValue = DateTime.Today.ToString("yyyy-MM-dd");
            // This must come after InitializeComponent, because gridView1 only exists once the
            // designer code has run.
            selection = new GridCheckMarksSelection(gridView1);
            // Index 0 puts the check-mark column before every other visible column.
            selection.CheckMarkColumn.VisibleIndex = 0;
            // The grid is set up after the selection is attached, so the caption and width loop
            // runs over gridView1.Columns as they stand after that step.
            loadGridSet();
        }
        /// <summary>
        /// 添加采集按钮
        /// </summary>
        private void addGridCol()
        {
            // The editor hides its text box, so only its single button is drawn in each cell.
            RepositoryItemButtonEdit r = new RepositoryItemButtonEdit();
            r.TextEditStyle = TextEditStyles.HideTextEditor;
            r.Buttons[0].Kind = ButtonPredefines.Close;
            r.Buttons[0].Caption = "采集";
            r.Buttons[0].ToolTip = "下载";
            GridColumn g = new GridColumn();
            g.VisibleIndex = 1;
            g.Caption = "下载";
            g.Width = 50;
            g.ColumnEdit = r;
            // Inserting at position 1 moves every later column up one index. The fixed indexes in
            // loadGridSet, such as 20 for Price1, would then point at different columns, and the
            // Split array would be one entry short.
            this.gridView1.Columns.Insert(1, g);
        }
        /// <summary>
        /// 样品编号：设置表格列
        /// </summary>
        private void loadGridSet()
        {
            // Width 38 leaves room for the row numbers drawn in gridView1_CustomDrawRowIndicator.
            this.gridView1.IndicatorWidth = 38;
            // Column 20 is Price1, kept pinned at the right edge.
            this.gridView1.Columns[20].Fixed = FixedStyle.Right;
            // Only the focused row is highlighted, never a single cell. With MultiSelect off, one
            // row at a time can be selected.
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView1.OptionsSelection.InvertSelection = false;
            this.gridView1.OptionsSelection.MultiSelect = false;
            // With auto width off, each column keeps the width set below, and the grid scrolls
            // sideways when their total is wider than the view.
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // Columns 0 and 1 are AutoID and SortID.
            this.gridView1.Columns[0].Visible = false;
            this.gridView1.Columns[1].Visible = false;
            // Best fit runs first, so the fixed widths set after it take effect.
            this.gridView1.BestFitColumns();
            this.gridView1.Columns[4].Width = 180;
            this.gridView1.Columns[5].Width = 180;
            this.gridView1.Columns[6].Width = 75;
            this.gridView1.Columns[20].Width = 60;
            // AutoID is hidden and is also kept out of both the filter row and the column filter
            // menu.
            gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            // The leading and trailing bars make Split return 22 pieces, the first one blank, so
            // n[i] lines up with column i. For example, n[1] captions SortID and n[20] captions
            // Price1. Having more than 22 columns would index past the array.
            string pisa = "|样品分类|样品编号|厂商货号|中文品名|英文品名|样品包装|内盒|打数|总数量|样品长|样品宽|样品高|外箱长|外箱宽|外箱高|毛重|净重|体积|材积|单价|";
            string[] n = pisa.Split('|');
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                this.gridView1.Columns[i].Caption = n[i];
                this.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                // With Contains, typing "12" in a column's filter cell keeps any row whose text in
                // that column includes "12" anywhere.
                this.gridView1.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
                // Columns above index 6 get width 50 here, which replaces any earlier width,
                // including column 20's. Columns 4 to 6 keep the widths set above.
                if (i > 6) { this.gridView1.Columns[i].Width = 50; }
            }
            // Columns 10 to 12 are Ware_l, Ware_w and Ware_h.
            this.gridView1.Columns[10].Visible = false;
            this.gridView1.Columns[11].Visible = false;
            this.gridView1.Columns[12].Visible = false;
            // This must follow the loop, which turns editing off for every column.
            this.gridView1.Columns[0].OptionsColumn.AllowEdit = true;    
        }

        /// <summary>
        /// 样品编号：产生序号列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they keep their default text. Data rows are
            // numbered from 1, so handle 0 shows as 1.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        
        /// <summary>
        /// 样品编号：搜索本地数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // No helper is kept between clicks; each click works with a new instance that holds
            // this form.
            GetLocalGoods gg = new GetLocalGoods(this);
            gg.ReaderGoods();
        }
        /// <summary>
        /// 样品编号：更新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            GetLocalGoods gg = new GetLocalGoods(this);
            gg.UpdateGoods();
        }

        /// <summary>
        /// Starts the same ReaderGoods work as the Search button.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetLocalGoods gg = new GetLocalGoods(this);
            gg.ReaderGoods();
        }

        /// <summary>
        /// Starts the same UpdateGoods work as the Update button.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetLocalGoods gg = new GetLocalGoods(this);
            gg.UpdateGoods();
        }

        /// <summary>
        /// Reads categories through ReaderClass instead of goods.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetLocalGoods gg = new GetLocalGoods(this);
            gg.ReaderClass();
        }

        /// <summary>
        /// Calls UpdateGallery, though the button's caption reads 更新分类. The button starts disabled
        /// in the designer code.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetLocalGoods gg = new GetLocalGoods(this);
            gg.UpdateGallery();
        }

        /// <summary>
        /// Each item in lvGoods ends up checked, and only items that are not yet checked are
        /// changed. An empty list does nothing.
        /// </summary>
        private void checkAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvGoods.Items)
            {
                if (!item.Checked)
                {
                    item.Checked = true;
                }
            }

        }

        /// <summary>
        /// Removes the checks but leaves the items in the list.
        /// </summary>
        private void cleanUp_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvGoods.Items)
            {
                if (item.Checked == true)
                {
                    item.Checked = false;
                }
            }

        }

        private void barExits_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the components container when it is set, then lets the base form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// The fields marked public can be reached by any code holding a SiteUpdate reference, such
        /// as the GetLocalGoods instances that the handlers create.
        /// </summary>
        public StatusStrip statusStrip1;
        public ListView lvGoods;
        public ToolStripStatusLabel toolStripStatusLabel1;
        public ToolStripProgressBar toolStripProgressBar2;
        private ColumnHeader columnHeader4;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarStaticItem barStaticItem1;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarStaticItem barStaticItem2;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private FastTabControl fastTabControl1;
        private SimpleButton SearchGoods;
        private LabelControl labelControl22;
        private LabelControl labelControl24;
        private LabelControl labelControl23;
        private LabelControl labelControl18;
        private LabelControl labelControl25;
        private LabelControl labelControl17;
        private LabelControl labelControl21;
        public FastTabPage fastTabPage1;
        public DateEdit mdatet;
        public DateEdit mdatei;
        public DateEdit ndatei;
        public DateEdit ndatet;
        public MemoEdit Numbers;
        public TextEdit Numbert;
        public TextEdit Numberi;
        public BarEditItem barEditItem1;
        public BarEditItem barEditItem2;
        public BarButtonItem barButtonItem3;
        public BarButtonItem barButtonItem4;
        public BarButtonItem barButtonItem1;
        public BarButtonItem barButtonItem2;
        public SimpleButton UpDateGoods;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SplitContainerControl splitContainerControl1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        /// <summary>
        /// Docked to the bottom of Panel2 on top of lvGoods, and hidden until something sets
        /// Visible.
        /// </summary>
        public GridControl gridControl1;
        public GridView gridView1;
        private SimpleButton cleanUp;
        private SimpleButton checkAll;
        private ImageCollection imageCollection32;
        private BarButtonItem barExits;

        /// <summary>
        /// Layout is suspended and BeginInit is called before the properties are set, and EndInit
        /// and ResumeLayout come at the end, so each control applies its settings once. The order
        /// in the gridView1.Columns.AddRange call fixes the indexes 0 to 20 that loadGridSet relies
        /// on. Both SearchGoods and barButtonItem1 lead to ReaderGoods, and both UpDateGoods and
        /// barButtonItem2 lead to UpdateGoods. The bar item Ids run from 0 to 8, and MaxItemId is
        /// 9, one above the highest.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SiteUpdate));
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripProgressBar2 = new ToolStripProgressBar();
            this.lvGoods = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.barManager1 = new BarManager();
            this.bar1 = new Bar();
            this.barStaticItem1 = new BarStaticItem();
            this.barEditItem1 = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.barStaticItem2 = new BarStaticItem();
            this.barEditItem2 = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barButtonItem4 = new BarButtonItem();
            this.barExits = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.imageCollection32 = new ImageCollection();
            this.splitContainerControl1 = new SplitContainerControl();
            this.fastTabControl1 = new FastTabControl();
            this.fastTabPage1 = new FastTabPage();
            this.Numbers = new MemoEdit();
            this.panelControl2 = new PanelControl();
            this.mdatet = new DateEdit();
            this.ndatet = new DateEdit();
            this.Numbert = new TextEdit();
            this.Numberi = new TextEdit();
            this.ndatei = new DateEdit();
            this.labelControl21 = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.mdatei = new DateEdit();
            this.labelControl18 = new LabelControl();
            this.labelControl23 = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.labelControl22 = new LabelControl();
            this.panelControl1 = new PanelControl();
            this.UpDateGoods = new SimpleButton();
            this.cleanUp = new SimpleButton();
            this.checkAll = new SimpleButton();
            this.SearchGoods = new SimpleButton();
            this.labelControl25 = new LabelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.statusStrip1.SuspendLayout();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.fastTabControl1)).BeginInit();
            this.fastTabControl1.SuspendLayout();
            this.fastTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.Numbers.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.mdatet.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.mdatet.Properties)).BeginInit();
            ((ISupportInitialize)(this.ndatet.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.ndatet.Properties)).BeginInit();
            ((ISupportInitialize)(this.Numbert.Properties)).BeginInit();
            ((ISupportInitialize)(this.Numberi.Properties)).BeginInit();
            ((ISupportInitialize)(this.ndatei.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.ndatei.Properties)).BeginInit();
            ((ISupportInitialize)(this.mdatei.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.mdatei.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripStatusLabel1,
                this.toolStripProgressBar2});
            this.statusStrip1.Location = new Point(0, 457);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new Size(1184, 25);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(32, 20);
            this.toolStripStatusLabel1.Text = "就绪";
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Enabled = false;
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new Size(200, 19);
            this.toolStripProgressBar2.Step = 1;
            this.toolStripProgressBar2.Style = ProgressBarStyle.Continuous;
            // 
            // lvGoods
            // 
            this.lvGoods.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4});
            this.lvGoods.Dock = DockStyle.Fill;
            this.lvGoods.GridLines = true;
            this.lvGoods.Location = new Point(3, 3);
            this.lvGoods.Name = "lvGoods";
            this.lvGoods.Size = new Size(763, 407);
            this.lvGoods.TabIndex = 4;
            this.lvGoods.UseCompatibleStateImageBehavior = false;
            this.lvGoods.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "样品编号";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "录样日期";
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
            this.barManager1.Bars.AddRange(new Bar[] {
                this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection32;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.barStaticItem1,
                this.barEditItem1,
                this.barStaticItem2,
                this.barEditItem2,
                this.barButtonItem1,
                this.barButtonItem2,
                this.barButtonItem3,
                this.barButtonItem4,
                this.barExits});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 9;
            this.barManager1.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barStaticItem1),
                new LinkPersistInfo(this.barEditItem1),
                new LinkPersistInfo(this.barStaticItem2),
                new LinkPersistInfo(this.barEditItem2),
                new LinkPersistInfo(this.barButtonItem1),
                new LinkPersistInfo(this.barButtonItem2),
                new LinkPersistInfo(this.barButtonItem3, true),
                new LinkPersistInfo(this.barButtonItem4),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barExits, BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "更新日期：";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ImageIndex = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem1.TextAlignment = StringAlignment.Near;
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
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "至";
            this.barStaticItem2.Id = 2;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = StringAlignment.Near;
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
            this.repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.EditFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "获取产品";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ImageIndex = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "更新产品";
            this.barButtonItem2.Enabled = false;
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.ImageIndex = 6;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "获取分类";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.ImageIndex = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "更新分类";
            this.barButtonItem4.Enabled = false;
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.ImageIndex = 4;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barExits
            // 
            this.barExits.Caption = "退出";
            this.barExits.Id = 8;
            this.barExits.ImageIndex = 0;
            this.barExits.Name = "barExits";
            this.barExits.ItemClick += new ItemClickEventHandler(this.barExits_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(1184, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 482);
            this.barDockControlBottom.Size = new Size(1184, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 40);
            this.barDockControlLeft.Size = new Size(0, 442);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(1184, 40);
            this.barDockControlRight.Size = new Size(0, 442);
            // 
            // imageCollection32
            // 
            this.imageCollection32.ImageSize = new Size(32, 32);
            this.imageCollection32.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            this.imageCollection32.Images.SetKeyName(0, "3202.png");
            this.imageCollection32.Images.SetKeyName(1, "3203.png");
            this.imageCollection32.Images.SetKeyName(2, "5149.png");
            this.imageCollection32.Images.SetKeyName(3, "app_Class.png");
            this.imageCollection32.Images.SetKeyName(4, "ButtonRefresh.png");
            this.imageCollection32.Images.SetKeyName(5, "Full-Time-.png");
            this.imageCollection32.Images.SetKeyName(6, "3210.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(0, 40);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new Padding(2);
            this.splitContainerControl1.Panel1.Controls.Add(this.fastTabControl1);
            this.splitContainerControl1.Panel1.MinSize = 406;
            this.splitContainerControl1.Panel1.Padding = new Padding(3, 3, 0, 0);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "样品信息(&I)";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.lvGoods);
            this.splitContainerControl1.Panel2.Padding = new Padding(3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(1184, 417);
            this.splitContainerControl1.SplitterPosition = 406;
            this.splitContainerControl1.TabIndex = 20;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // fastTabControl1
            // 
            this.fastTabControl1.Dock = DockStyle.Left;
            this.fastTabControl1.Location = new Point(3, 3);
            this.fastTabControl1.Name = "fastTabControl1";
            this.fastTabControl1.SelectedTabPage = this.fastTabPage1;
            this.fastTabControl1.Size = new Size(404, 410);
            this.fastTabControl1.TabIndex = 13;
            this.fastTabControl1.TabPages.AddRange(new FastTabPage[] {
                this.fastTabPage1});
            // 
            // fastTabPage1
            // 
            this.fastTabPage1.Controls.Add(this.Numbers);
            this.fastTabPage1.Controls.Add(this.panelControl2);
            this.fastTabPage1.Controls.Add(this.panelControl1);
            this.fastTabPage1.Controls.Add(this.labelControl25);
            this.fastTabPage1.Name = "fastTabPage1";
            this.fastTabPage1.Padding = new Padding(0, 0, 12, 0);
            this.fastTabPage1.Size = new Size(398, 383);
            this.fastTabPage1.Text = "搜索(&S)";
            // 
            // Numbers
            // 
            this.Numbers.Dock = DockStyle.Right;
            this.Numbers.Location = new Point(70, 94);
            this.Numbers.Name = "Numbers";
            this.Numbers.Size = new Size(316, 250);
            this.Numbers.TabIndex = 21;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.mdatet);
            this.panelControl2.Controls.Add(this.ndatet);
            this.panelControl2.Controls.Add(this.Numbert);
            this.panelControl2.Controls.Add(this.Numberi);
            this.panelControl2.Controls.Add(this.ndatei);
            this.panelControl2.Controls.Add(this.labelControl21);
            this.panelControl2.Controls.Add(this.labelControl17);
            this.panelControl2.Controls.Add(this.mdatei);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Controls.Add(this.labelControl23);
            this.panelControl2.Controls.Add(this.labelControl24);
            this.panelControl2.Controls.Add(this.labelControl22);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(386, 94);
            this.panelControl2.TabIndex = 24;
            // 
            // mdatet
            // 
            this.mdatet.EditValue = null;
            this.mdatet.Location = new Point(264, 37);
            this.mdatet.Name = "mdatet";
            this.mdatet.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.mdatet.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.mdatet.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.mdatet.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.mdatet.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.mdatet.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.mdatet.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.mdatet.Size = new Size(120, 21);
            this.mdatet.TabIndex = 22;
            // 
            // ndatet
            // 
            this.ndatet.EditValue = null;
            this.ndatet.Location = new Point(264, 9);
            this.ndatet.Name = "ndatet";
            this.ndatet.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.ndatet.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.ndatet.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.ndatet.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.ndatet.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.ndatet.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.ndatet.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.ndatet.Size = new Size(120, 21);
            this.ndatet.TabIndex = 22;
            // 
            // Numbert
            // 
            this.Numbert.Location = new Point(264, 65);
            this.Numbert.Name = "Numbert";
            this.Numbert.Size = new Size(120, 21);
            this.Numbert.TabIndex = 16;
            // 
            // Numberi
            // 
            this.Numberi.Location = new Point(71, 65);
            this.Numberi.Name = "Numberi";
            this.Numberi.Size = new Size(120, 21);
            this.Numberi.TabIndex = 16;
            // 
            // ndatei
            // 
            this.ndatei.EditValue = null;
            this.ndatei.Location = new Point(71, 9);
            this.ndatei.Name = "ndatei";
            this.ndatei.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.ndatei.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.ndatei.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.ndatei.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.ndatei.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.ndatei.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.ndatei.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.ndatei.Size = new Size(120, 21);
            this.ndatei.TabIndex = 22;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new Point(12, 12);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new Size(60, 14);
            this.labelControl21.TabIndex = 12;
            this.labelControl21.Text = "录入日期：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new Point(12, 68);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(60, 14);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "样品编号：";
            // 
            // mdatei
            // 
            this.mdatei.EditValue = null;
            this.mdatei.Location = new Point(71, 37);
            this.mdatei.Name = "mdatei";
            this.mdatei.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.mdatei.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.mdatei.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.mdatei.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.mdatei.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.mdatei.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.mdatei.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.mdatei.Size = new Size(120, 21);
            this.mdatei.TabIndex = 22;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new Point(205, 68);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(28, 14);
            this.labelControl18.TabIndex = 12;
            this.labelControl18.Text = "\u3000 到";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new Point(205, 12);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new Size(28, 14);
            this.labelControl23.TabIndex = 12;
            this.labelControl23.Text = "\u3000 到";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new Point(205, 40);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(28, 14);
            this.labelControl24.TabIndex = 12;
            this.labelControl24.Text = "\u3000 到";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new Point(12, 40);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new Size(60, 14);
            this.labelControl22.TabIndex = 12;
            this.labelControl22.Text = "修改日期：";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.UpDateGoods);
            this.panelControl1.Controls.Add(this.cleanUp);
            this.panelControl1.Controls.Add(this.checkAll);
            this.panelControl1.Controls.Add(this.SearchGoods);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 344);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(386, 39);
            this.panelControl1.TabIndex = 23;
            // 
            // UpDateGoods
            // 
            this.UpDateGoods.Enabled = false;
            this.UpDateGoods.Location = new Point(309, 6);
            this.UpDateGoods.Name = "UpDateGoods";
            this.UpDateGoods.Size = new Size(75, 23);
            this.UpDateGoods.TabIndex = 19;
            this.UpDateGoods.Text = "更新(&U)";
            this.UpDateGoods.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // cleanUp
            // 
            this.cleanUp.Location = new Point(232, 6);
            this.cleanUp.Name = "cleanUp";
            this.cleanUp.Size = new Size(60, 23);
            this.cleanUp.TabIndex = 20;
            this.cleanUp.Text = "清空(&C)";
            this.cleanUp.Click += new EventHandler(this.cleanUp_Click);
            // 
            // checkAll
            // 
            this.checkAll.Location = new Point(166, 6);
            this.checkAll.Name = "checkAll";
            this.checkAll.Size = new Size(60, 23);
            this.checkAll.TabIndex = 20;
            this.checkAll.Text = "全选(&A)";
            this.checkAll.Click += new EventHandler(this.checkAll_Click);
            // 
            // SearchGoods
            // 
            this.SearchGoods.Location = new Point(71, 6);
            this.SearchGoods.Name = "SearchGoods";
            this.SearchGoods.Size = new Size(75, 23);
            this.SearchGoods.TabIndex = 20;
            this.SearchGoods.Text = "搜索(&S)";
            this.SearchGoods.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new Point(12, 100);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new Size(60, 14);
            this.labelControl25.TabIndex = 12;
            this.labelControl25.Text = "批量编号：";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Bottom;
            this.gridControl1.Location = new Point(3, 162);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(763, 248);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
                this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn8,
                this.gridColumn9,
                this.gridColumn10,
                this.gridColumn11,
                this.gridColumn12,
                this.gridColumn13,
                this.gridColumn14,
                this.gridColumn15,
                this.gridColumn16,
                this.gridColumn17,
                this.gridColumn18,
                this.gridColumn19,
                this.gridColumn20,
                this.gridColumn21});
            this.gridView1.CustomizationFormBounds = new Rectangle(627, 332, 216, 187);
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "AutoID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "SortID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "Number";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "WareID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "CnName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "EnName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "CnPack";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "PackLh";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "PackDs";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.FieldName = "PackSl";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "Ware_l";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "gridColumn12";
            this.gridColumn12.FieldName = "Ware_w";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.FieldName = "Ware_h";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.FieldName = "Pack_l";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "gridColumn15";
            this.gridColumn15.FieldName = "Pack_w";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.FieldName = "Pack_h";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "gridColumn17";
            this.gridColumn17.FieldName = "PackMz";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 16;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "gridColumn18";
            this.gridColumn18.FieldName = "PackJz";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 17;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "gridColumn19";
            this.gridColumn19.FieldName = "PackTj";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "gridColumn20";
            this.gridColumn20.FieldName = "PackCj";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 19;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "gridColumn21";
            this.gridColumn21.FieldName = "Price1";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 20;
            // 
            // SiteUpdate
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 482);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SiteUpdate";
            this.Text = "网站管理";
            this.Load += new EventHandler(this.Update_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((ISupportInitialize)(this.imageCollection32)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.fastTabControl1)).EndInit();
            this.fastTabControl1.ResumeLayout(false);
            this.fastTabPage1.ResumeLayout(false);
            this.fastTabPage1.PerformLayout();
            ((ISupportInitialize)(this.Numbers.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((ISupportInitialize)(this.mdatet.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.mdatet.Properties)).EndInit();
            ((ISupportInitialize)(this.ndatet.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.ndatet.Properties)).EndInit();
            ((ISupportInitialize)(this.Numbert.Properties)).EndInit();
            ((ISupportInitialize)(this.Numberi.Properties)).EndInit();
            ((ISupportInitialize)(this.ndatei.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.ndatei.Properties)).EndInit();
            ((ISupportInitialize)(this.mdatei.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.mdatei.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
