using System.Windows.Forms;

namespace Velvotec.Net.Office.TMS
{
    partial class InnerQuote
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar1 = new ElteRia.Win.FastBars.Bar();
            this.EditQuote = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar3 = new ElteRia.Win.FastBars.Bar();
            this.barDockControlTop = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlBottom = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlLeft = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlRight = new ElteRia.Win.FastBars.BarDockControl();
            this.SaveQuote = new ElteRia.Win.FastBars.BarButtonItem();
            this.PassQuote = new ElteRia.Win.FastBars.BarButtonItem();
            this.PntQuote = new ElteRia.Win.FastBars.BarButtonItem();
            this.ExitWindow = new ElteRia.Win.FastBars.BarButtonItem();
            this.imageCollection32 = new ElteRia.Usl.Core.ImageCollection(this.components);
            this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
            this.fastTabControl1 = new ElteRia.Win.FastTab.FastTabControl();
            this.fastTabPage1 = new ElteRia.Win.FastTab.FastTabPage();
            this.fastTabPage2 = new ElteRia.Win.FastTab.FastTabPage();
            this.textEdit15 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl16 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl12 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl8 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl4 = new ElteRia.Win.FastEditors.LabelControl();
            this.textEdit14 = new ElteRia.Win.FastEditors.TextEdit();
            this.textEdit3 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl15 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl11 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl7 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl3 = new ElteRia.Win.FastEditors.LabelControl();
            this.textEdit13 = new ElteRia.Win.FastEditors.TextEdit();
            this.textEdit16 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl14 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl10 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl6 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl2 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl13 = new ElteRia.Win.FastEditors.LabelControl();
            this.textEdit9 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl9 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl5 = new ElteRia.Win.FastEditors.LabelControl();
            this.textEdit1 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
            this.groupControl1 = new ElteRia.Win.FastEditors.GroupControl();
            this.gridControl1 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView1 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.groupControl3 = new ElteRia.Win.FastEditors.GroupControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BaseFoot = new ElteRia.Win.FastEditors.PanelControl();
            this.baseHead = new ElteRia.Win.FastEditors.PanelControl();
            this.fastTabControl2 = new ElteRia.Win.FastTab.FastTabControl();
            this.fastTabPage3 = new ElteRia.Win.FastTab.FastTabPage();
            this.fastTabPage4 = new ElteRia.Win.FastTab.FastTabPage();
            this.BaseMidd = new ElteRia.Win.FastEditors.PanelControl();
            this.groupControl4 = new ElteRia.Win.FastEditors.GroupControl();
            this.gridBelong = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridNumber = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridWareID = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridCnName = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridCnPack = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridCnUnit = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridPack_l = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridPack_w = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridPack_h = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridPackLh = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridPackSl = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridPackMz = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridPackJz = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridPackTj = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridPrice1 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridsPrice = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridProfit = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridBoxSum = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridBarcode = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.fastTabControl3 = new ElteRia.Win.FastTab.FastTabControl();
            this.fastTabPage5 = new ElteRia.Win.FastTab.FastTabPage();
            this.fastTabPage6 = new ElteRia.Win.FastTab.FastTabPage();
            this.BaseRigh = new ElteRia.Win.FastEditors.PanelControl();
            this.gridControl2 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView2 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.gridControl3 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView3 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.BarUnPass = new ElteRia.Win.FastBars.BarButtonItem();
            this.textEdit2 = new ElteRia.Win.FastEditors.DateEdit();
            this.textEdit4 = new ElteRia.Win.FastEditors.DateEdit();
            this.textEdit6 = new ElteRia.Win.FastEditors.SpinEdit();
            this.textEdit7 = new ElteRia.Win.FastEditors.SpinEdit();
            this.labelControl21 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl20 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl19 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl18 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl17 = new ElteRia.Win.FastEditors.LabelControl();
            this.textEdit17 = new ElteRia.Win.FastEditors.TextEdit();
            this.textEdit20 = new ElteRia.Win.FastEditors.TextEdit();
            this.textEdit18 = new ElteRia.Win.FastEditors.TextEdit();
            this.textEdit11 = new ElteRia.Win.FastEditors.SpinEdit();
            this.textEdit10 = new ElteRia.Win.FastEditors.ComboBoxEdit();
            this.textEdit8 = new ElteRia.Win.FastEditors.DateEdit();
            this.Number = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl22 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl23 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl24 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl25 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl26 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl27 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl28 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl29 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl30 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl31 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl32 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl33 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl35 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl36 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl37 = new ElteRia.Win.FastEditors.LabelControl();
            this.Remarks = new ElteRia.Win.FastEditors.TextEdit();
            this.Explain = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl38 = new ElteRia.Win.FastEditors.LabelControl();
            this.PackJz = new ElteRia.Win.FastEditors.SpinEdit();
            this.PackSl = new ElteRia.Win.FastEditors.SpinEdit();
            this.CnPack = new ElteRia.Win.FastEditors.ComboBoxEdit();
            this.WareID = new ElteRia.Win.FastEditors.TextEdit();
            this.EnName = new ElteRia.Win.FastEditors.TextEdit();
            this.CnName = new ElteRia.Win.FastEditors.TextEdit();
            this.Ware_h = new ElteRia.Win.FastEditors.SpinEdit();
            this.Pack_h = new ElteRia.Win.FastEditors.SpinEdit();
            this.labelControl39 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl34 = new ElteRia.Win.FastEditors.LabelControl();
            this.Price2 = new ElteRia.Win.FastEditors.SpinEdit();
            this.Ware_w = new ElteRia.Win.FastEditors.SpinEdit();
            this.Price1 = new ElteRia.Win.FastEditors.SpinEdit();
            this.Ware_l = new ElteRia.Win.FastEditors.SpinEdit();
            this.PackLh = new ElteRia.Win.FastEditors.SpinEdit();
            this.PackCj = new ElteRia.Win.FastEditors.SpinEdit();
            this.PackTj = new ElteRia.Win.FastEditors.SpinEdit();
            this.PackMz = new ElteRia.Win.FastEditors.SpinEdit();
            this.Pack_w = new ElteRia.Win.FastEditors.SpinEdit();
            this.Pack_l = new ElteRia.Win.FastEditors.SpinEdit();
            this.CnUnit = new ElteRia.Win.FastEditors.ComboBoxEdit();
            this.fastTabPage7 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl2 = new ElteRia.Win.FastEditors.PanelControl();
            this.groupControl5 = new ElteRia.Win.FastEditors.GroupControl();
            this.groupControl6 = new ElteRia.Win.FastEditors.GroupControl();
            this.groupControl2 = new ElteRia.Win.FastEditors.GroupControl();
            this.fastTabPage8 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl3 = new ElteRia.Win.FastEditors.PanelControl();
            this.groupControl7 = new ElteRia.Win.FastEditors.GroupControl();
            this.groupControl8 = new ElteRia.Win.FastEditors.GroupControl();
            this.groupControl9 = new ElteRia.Win.FastEditors.GroupControl();
            this.fastTabPage9 = new ElteRia.Win.FastTab.FastTabPage();
            this.groupControl10 = new ElteRia.Win.FastEditors.GroupControl();
            this.pictureEdit2 = new ElteRia.Win.FastEditors.PictureEdit();
            this.pictureEdit3 = new ElteRia.Win.FastEditors.PictureEdit();
            this.pictureEdit1 = new ElteRia.Win.FastEditors.PictureEdit();
            this.textEdit23 = new ElteRia.Win.FastEditors.MemoEdit();
            this.textEdit24 = new ElteRia.Win.FastEditors.MemoEdit();
            this.textEdit22 = new ElteRia.Win.FastEditors.MemoEdit();
            this.textEdit25 = new ElteRia.Win.FastEditors.MemoEdit();
            this.textEdit19 = new ElteRia.Win.FastEditors.DateEdit();
            this.textEdit21 = new ElteRia.Win.FastEditors.DateEdit();
            this.gridColumn30 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn31 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn32 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn33 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn34 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.simpleButton1 = new ElteRia.Win.FastEditors.SimpleButton();
            this.groupControl11 = new ElteRia.Win.FastEditors.GroupControl();
            this.Flow2 = new ElteRia.Win.FastEditors.SimpleButton();
            this.Flow3 = new ElteRia.Win.FastEditors.SimpleButton();
            this.labelControl41 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl42 = new ElteRia.Win.FastEditors.LabelControl();
            this.Flow4 = new ElteRia.Win.FastEditors.SimpleButton();
            this.labelControl43 = new ElteRia.Win.FastEditors.LabelControl();
            this.Flow1 = new ElteRia.Win.FastEditors.SimpleButton();
            this.textEdit12 = new ElteRia.Win.FastEditors.LookUpEdit();
            this.textEdit5 = new ElteRia.Win.FastEditors.LookUpEdit();
            this.labelControl40 = new ElteRia.Win.FastEditors.LabelControl();
            this.Flow5 = new ElteRia.Win.FastEditors.SimpleButton();
            this.gridFillID = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridSumBox = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 工具栏
            this.barManager1.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] { this.bar1, this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection32;
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] { this.SaveQuote, this.PassQuote, this.BarUnPass, this.EditQuote, this.PntQuote, this.ExitWindow });
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(this.SaveQuote),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.PassQuote),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.BarUnPass),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.EditQuote),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.PntQuote),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.ExitWindow)});
            this.bar3.BarName = "Status bar";
            this.bar3.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.SaveQuote.Caption = "保存";
            this.SaveQuote.Name = "SaveQuote";
            this.SaveQuote.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.SaveQuote_ItemClick);
            this.PassQuote.Caption = "审核";
            this.PassQuote.Name = "PassQuote";
            this.BarUnPass.Caption = "反审核";
            this.BarUnPass.Name = "BarUnPass";
            this.EditQuote.Caption = "编辑";
            this.EditQuote.Name = "EditQuote";
            this.PntQuote.Caption = "打印";
            this.PntQuote.Name = "PntQuote";
            this.PntQuote.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.PntQuote_ItemClick);
            this.ExitWindow.Caption = "退出";
            this.ExitWindow.Name = "ExitWindow";
            this.ExitWindow.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.ExitWindow_ItemClick);
            // 页面
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(this.fastTabControl1);
            this.fastTabControl1.Dock = DockStyle.Fill;
            this.fastTabControl1.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] { this.fastTabPage1, this.fastTabPage2, this.fastTabPage7, this.fastTabPage8, this.fastTabPage9 });
            this.fastTabPage1.Text = "合同信息";
            this.fastTabPage2.Text = "其它";
            this.fastTabPage7.Text = "图片";
            this.fastTabPage8.Text = "附件";
            this.fastTabPage9.Text = "记录";
            this.BaseMidd.Dock = DockStyle.Fill;
            this.fastTabPage1.Controls.Add(this.BaseMidd);
            this.baseHead.Dock = DockStyle.Top;
            this.baseHead.Height = 200;
            this.fastTabPage1.Controls.Add(this.baseHead);
            Place(this.baseHead, this.labelControl1, "编号：", this.textEdit1, "textEdit1", 10, 10);
            Place(this.baseHead, this.labelControl2, "订单日期：", this.textEdit2, "textEdit2", 240, 10);
            Place(this.baseHead, this.labelControl3, "币别：", this.textEdit5, "textEdit5", 470, 10);
            Place(this.baseHead, this.labelControl4, "客户：", this.textEdit12, "textEdit12", 700, 10);
            Place(this.baseHead, this.labelControl5, "人民币汇率：", this.textEdit6, "textEdit6", 10, 40);
            Place(this.baseHead, this.labelControl6, "美元汇率：", this.textEdit7, "textEdit7", 240, 40);
            Place(this.baseHead, this.labelControl7, "客户名称：", this.textEdit13, "textEdit13", 470, 40);
            Place(this.baseHead, this.labelControl8, "联系人：", this.textEdit14, "textEdit14", 700, 40);
            Place(this.baseHead, this.labelControl9, "电话：", this.textEdit15, "textEdit15", 10, 70);
            Place(this.baseHead, this.labelControl10, "地址：", this.textEdit16, "textEdit16", 240, 70);
            Place(this.baseHead, this.labelControl11, "邮箱：", this.textEdit17, "textEdit17", 470, 70);
            Place(this.baseHead, this.labelControl12, "制单人：", this.textEdit18, "textEdit18", 700, 70);
            Place(this.baseHead, this.labelControl13, "制单日期：", this.textEdit19, "textEdit19", 10, 100);
            Place(this.baseHead, this.labelControl14, "审核人：", this.textEdit20, "textEdit20", 240, 100);
            Place(this.baseHead, this.labelControl15, "", this.textEdit3, "textEdit3", 470, 100);
            Place(this.baseHead, this.labelControl16, "", this.textEdit4, "textEdit4", 700, 100);
            Place(this.baseHead, this.labelControl17, "", this.textEdit8, "textEdit8", 10, 130);
            Place(this.baseHead, this.labelControl18, "", this.textEdit9, "textEdit9", 240, 130);
            Place(this.baseHead, this.labelControl19, "", this.textEdit10, "textEdit10", 470, 130);
            Place(this.baseHead, this.labelControl20, "", this.textEdit11, "textEdit11", 700, 130);
            Place(this.baseHead, this.labelControl21, "", this.textEdit21, "textEdit21", 10, 160);
            this.textEdit2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.textEdit2.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.textEdit2.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit4.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.textEdit4.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit4.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.textEdit4.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit8.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.textEdit8.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit8.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.textEdit8.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit19.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.textEdit19.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit19.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.textEdit19.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit21.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.textEdit21.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit21.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.textEdit21.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.textEdit5.EditValueChanged += new System.EventHandler(this.textEdit5_EditValueChanged);
            this.textEdit12.EditValueChanged += new System.EventHandler(this.textEdit12_EditValueChanged);
            this.BaseMidd.Controls.Add(this.fastTabControl2);
            this.fastTabControl2.Dock = DockStyle.Fill;
            this.fastTabControl2.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] { this.fastTabPage3, this.fastTabPage4 });
            this.fastTabPage3.Text = "商品";
            this.fastTabPage4.Text = "商品资料";
            // 流程与商品表格
            this.groupControl1.Dock = DockStyle.Fill;
            this.fastTabPage3.Controls.Add(this.groupControl1);
            this.groupControl11.Dock = DockStyle.Left;
            this.groupControl11.Width = 160;
            this.fastTabPage3.Controls.Add(this.groupControl11);
            this.groupControl11.Text = "流程";
            Place(this.groupControl11, null, null, this.Flow1, "Flow1", 10, 30);
            this.Flow1.Text = "1.选择币别和客户";
            this.Flow1.Click += new System.EventHandler(this.Flow1_Click);
            Place(this.groupControl11, null, null, this.Flow2, "Flow2", 10, 65);
            this.Flow2.Text = "2.添加商品";
            this.Flow2.Click += new System.EventHandler(this.Flow2_Click);
            Place(this.groupControl11, null, null, this.Flow3, "Flow3", 10, 100);
            this.Flow3.Text = "3.删除商品";
            this.Flow3.Click += new System.EventHandler(this.Flow3_Click);
            Place(this.groupControl11, null, null, this.Flow4, "Flow4", 10, 135);
            this.Flow4.Text = "4.空白行";
            this.Flow4.Click += new System.EventHandler(this.Flow4_Click);
            Place(this.groupControl11, null, null, this.Flow5, "Flow5", 10, 170);
            this.Flow5.Text = "5.完成";
            this.Flow5.Click += new System.EventHandler(this.Flow5_Click);
            Place(this.groupControl11, null, null, this.simpleButton1, "simpleButton1", 10, 205);
            this.groupControl1.Controls.Add(this.gridControl1);
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.Columns.AddRange(new ElteRia.Win.FastGrid.Columns.GridColumn[] {
            this.gridBelong,
            this.gridFillID,
            this.gridNumber,
            this.gridWareID,
            this.gridCnName,
            this.gridCnPack,
            this.gridCnUnit,
            this.gridPack_l,
            this.gridPack_w,
            this.gridPack_h,
            this.gridPackLh,
            this.gridPackSl,
            this.gridPackMz,
            this.gridPackJz,
            this.gridPackTj,
            this.gridPrice1,
            this.gridsPrice,
            this.gridProfit,
            this.gridBoxSum,
            this.gridSumBox,
            this.gridBarcode});
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] { this.gridView2 });
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.Columns.AddRange(new ElteRia.Win.FastGrid.Columns.GridColumn[] {
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34});
            this.gridControl3.Dock = DockStyle.Fill;
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] { this.gridView3 });
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            Column(this.gridBelong, "gridBelong", "Belong", "序号", 0);
            Column(this.gridFillID, "gridFillID", "FillID", "ID", 1);
            Column(this.gridNumber, "gridNumber", "Number", "编号", 2);
            Column(this.gridWareID, "gridWareID", "WareID", "货号", 3);
            Column(this.gridCnName, "gridCnName", "CnName", "品名", 4);
            Column(this.gridCnPack, "gridCnPack", "CnPack", "包装", 5);
            Column(this.gridCnUnit, "gridCnUnit", "CnUnit", "单位", 6);
            Column(this.gridPack_l, "gridPack_l", "Pack_l", "外箱长", 7);
            Column(this.gridPack_w, "gridPack_w", "Pack_w", "外箱宽", 8);
            Column(this.gridPack_h, "gridPack_h", "Pack_h", "外箱高", 9);
            Column(this.gridPackLh, "gridPackLh", "PackLh", "内盒", 10);
            Column(this.gridPackSl, "gridPackSl", "PackSl", "装箱数", 11);
            Column(this.gridPackMz, "gridPackMz", "PackMz", "毛重", 12);
            Column(this.gridPackJz, "gridPackJz", "PackJz", "净重", 13);
            Column(this.gridPackTj, "gridPackTj", "PackTj", "体积", 14);
            Column(this.gridPrice1, "gridPrice1", "Price1", "单价", 15);
            Column(this.gridsPrice, "gridsPrice", "sPrice", "售价", 16);
            Column(this.gridProfit, "gridProfit", "Profit", "利润率", 17);
            Column(this.gridBoxSum, "gridBoxSum", "BoxSum", "箱数", 18);
            Column(this.gridSumBox, "gridSumBox", "SumBox", "总数量", 19);
            Column(this.gridBarcode, "gridBarcode", "Barcode", "条码", 20);
            Column(this.gridColumn30, "gridColumn30", "", "", 0);
            Column(this.gridColumn31, "gridColumn31", "", "", 1);
            Column(this.gridColumn32, "gridColumn32", "", "", 2);
            Column(this.gridColumn33, "gridColumn33", "", "", 3);
            Column(this.gridColumn34, "gridColumn34", "", "", 4);
            this.gridView1.CustomDrawRowIndicator += new ElteRia.Win.FastGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CellValueChanged += new ElteRia.Win.FastGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.FocusedRowChanged += new ElteRia.Win.FastGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 商品资料
            this.groupControl4.Dock = DockStyle.Fill;
            this.fastTabPage4.Controls.Add(this.groupControl4);
            this.groupControl3.Dock = DockStyle.Right;
            this.groupControl3.Width = 260;
            this.fastTabPage4.Controls.Add(this.groupControl3);
            this.groupControl3.Controls.Add(this.pictureBox1);
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            Place(this.groupControl4, this.labelControl22, "编号：", this.Number, "Number", 10, 30);
            Place(this.groupControl4, this.labelControl23, "货号：", this.WareID, "WareID", 240, 30);
            Place(this.groupControl4, this.labelControl24, "中文品名：", this.CnName, "CnName", 470, 30);
            Place(this.groupControl4, this.labelControl25, "英文品名：", this.EnName, "EnName", 10, 60);
            Place(this.groupControl4, this.labelControl26, "包装：", this.CnPack, "CnPack", 240, 60);
            Place(this.groupControl4, this.labelControl27, "单位：", this.CnUnit, "CnUnit", 470, 60);
            Place(this.groupControl4, this.labelControl28, "产品长：", this.Ware_l, "Ware_l", 10, 90);
            Place(this.groupControl4, this.labelControl29, "产品宽：", this.Ware_w, "Ware_w", 240, 90);
            Place(this.groupControl4, this.labelControl30, "产品高：", this.Ware_h, "Ware_h", 470, 90);
            Place(this.groupControl4, this.labelControl31, "外箱长：", this.Pack_l, "Pack_l", 10, 120);
            Place(this.groupControl4, this.labelControl32, "外箱宽：", this.Pack_w, "Pack_w", 240, 120);
            Place(this.groupControl4, this.labelControl33, "外箱高：", this.Pack_h, "Pack_h", 470, 120);
            Place(this.groupControl4, this.labelControl34, "内盒：", this.PackLh, "PackLh", 10, 150);
            Place(this.groupControl4, this.labelControl35, "装箱数：", this.PackSl, "PackSl", 240, 150);
            Place(this.groupControl4, this.labelControl36, "毛重：", this.PackMz, "PackMz", 470, 150);
            Place(this.groupControl4, this.labelControl37, "净重：", this.PackJz, "PackJz", 10, 180);
            Place(this.groupControl4, this.labelControl38, "体积：", this.PackTj, "PackTj", 240, 180);
            Place(this.groupControl4, this.labelControl39, "材积：", this.PackCj, "PackCj", 470, 180);
            Place(this.groupControl4, this.labelControl40, "单价：", this.Price1, "Price1", 10, 210);
            Place(this.groupControl4, this.labelControl41, "售价：", this.Price2, "Price2", 240, 210);
            Place(this.groupControl4, this.labelControl42, "说明：", this.Explain, "Explain", 470, 210);
            Place(this.groupControl4, this.labelControl43, "备注：", this.Remarks, "Remarks", 10, 240);
            // 其它页
            this.BaseRigh.Dock = DockStyle.Fill;
            this.fastTabPage2.Controls.Add(this.BaseRigh);
            this.BaseFoot.Dock = DockStyle.Bottom;
            this.BaseFoot.Height = 120;
            this.fastTabPage2.Controls.Add(this.BaseFoot);
            this.BaseRigh.Controls.Add(this.fastTabControl3);
            this.fastTabControl3.Dock = DockStyle.Fill;
            this.fastTabControl3.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] { this.fastTabPage5, this.fastTabPage6 });
            this.fastTabPage5.Text = "";
            this.fastTabPage6.Text = "";
            this.fastTabPage5.Controls.Add(this.gridControl2);
            this.fastTabPage6.Controls.Add(this.gridControl3);
            Place(this.BaseFoot, null, null, this.textEdit22, "textEdit22", 10, 10);
            Place(this.BaseFoot, null, null, this.textEdit23, "textEdit23", 235, 10);
            Place(this.BaseFoot, null, null, this.textEdit24, "textEdit24", 460, 10);
            Place(this.BaseFoot, null, null, this.textEdit25, "textEdit25", 685, 10);
            this.panelControl2.Dock = DockStyle.Fill;
            this.fastTabPage7.Controls.Add(this.panelControl2);
            this.panelControl3.Dock = DockStyle.Fill;
            this.fastTabPage8.Controls.Add(this.panelControl3);
            this.groupControl10.Dock = DockStyle.Fill;
            this.fastTabPage9.Controls.Add(this.groupControl10);
            this.groupControl2.Dock = DockStyle.Left;
            this.groupControl2.Width = 300;
            this.panelControl2.Controls.Add(this.groupControl2);
            this.groupControl5.Dock = DockStyle.Left;
            this.groupControl5.Width = 300;
            this.panelControl2.Controls.Add(this.groupControl5);
            this.groupControl6.Dock = DockStyle.Left;
            this.groupControl6.Width = 300;
            this.panelControl2.Controls.Add(this.groupControl6);
            this.groupControl7.Dock = DockStyle.Left;
            this.groupControl7.Width = 300;
            this.panelControl3.Controls.Add(this.groupControl7);
            this.groupControl8.Dock = DockStyle.Left;
            this.groupControl8.Width = 300;
            this.panelControl3.Controls.Add(this.groupControl8);
            this.groupControl9.Dock = DockStyle.Left;
            this.groupControl9.Width = 300;
            this.panelControl3.Controls.Add(this.groupControl9);
            this.pictureEdit1.Dock = DockStyle.Fill;
            this.groupControl2.Controls.Add(this.pictureEdit1);
            this.pictureEdit2.Dock = DockStyle.Fill;
            this.groupControl5.Controls.Add(this.pictureEdit2);
            this.pictureEdit3.Dock = DockStyle.Fill;
            this.groupControl6.Controls.Add(this.pictureEdit3);
            // InnerQuote
            this.ClientSize = new System.Drawing.Size(944, 600);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InnerQuote";
            this.Text = "内贸合同";
            this.FormClosing += new FormClosingEventHandler(this.InnerQuote_FormClosing);
            this.barManager1.EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 放置一个编辑框（及其标签）
        /// </summary>
        private static void Place(Control parent, Control label, string caption, Control editor, string name, int x, int y)
        {
            if (label != null)
            {
                label.Location = new System.Drawing.Point(x, y + 3);
                label.Text = caption;
                parent.Controls.Add(label);
                x += 75;
            }
            editor.Location = new System.Drawing.Point(x, y);
            editor.Name = name;
            editor.Width = 140;
            parent.Controls.Add(editor);
        }

        /// <summary>
        /// 设置表格列
        /// </summary>
        private static void Column(ElteRia.Win.FastGrid.Columns.GridColumn column, string name, string field, string caption, int index)
        {
            column.Name = name;
            column.FieldName = field;
            column.Caption = caption;
            column.Visible = true;
            column.VisibleIndex = index;
        }

        #endregion
    }
}
