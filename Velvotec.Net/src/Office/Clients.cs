/*
 * Two tabs list rows of WT_CRM_Client: the first tab shows ClientType 'Clients' and the second
 * shows 'Factory', each in a tree-plus-grid layout with its own toolbar. The constructor binds
 * both tree lists to country tables and builds parent-child hierarchies from AutoID and BelongID.
 * Clients_Load then configures both grid views and fills them through LoadClients. LoadClients
 * limits rows to the current operator unless the user holds the TMS_ClientInfo_V1 permission.
 * Focusing a node in the first tree refilters the customer grid by ClientArea. Double-clicking a
 * grid row opens the Customs or Factory editor by AutoID, and the New buttons pass values from the
 * focused tree node to CustomsAdd or FactoryAdd.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastTab;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Base;
using ElteRia.Usl.Core;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastTreeList;
using ElteRia.Win.FastTreeList.Nodes;

using PelreRen.Net.Data;
using  Velvotec.Net;

namespace Velvotec.Net.Office
{
	/// <summary>
	/// A form with two tabs: customers grouped by country and manufacturers grouped by category.
	/// Each tab has its own bar manager, a tree on the left and a grid on the right. Both grids
	/// read WT_CRM_Client, told apart by ClientType.
	/// </summary>
	public class Clients : FastForm
	{
		private IContainer components;
		/// <summary>
		/// Toolbar manager for the customer tab. Its Form is panelControl1, so its four dock
		/// controls and bar1 live inside that tab instead of on the form itself.
		/// </summary>
		private BarManager barManager1;
		private Bar bar1;
		private BarButtonItem NewClients;
		private BarButtonItem DelClients;
		private BarButtonItem TheClients;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		/// <summary>
		/// Shared 32-pixel image list used by both bar managers. Each button's ImageIndex points
		/// into the key list set in InitializeComponent, so both New buttons show index 14 and both
		/// refresh buttons index 46.
		/// </summary>
		private ImageCollection imageCollection32;
		private BarButtonItem Renovation;
		private BarButtonItem PntClients;
		private SplitContainerControl splitContainerControl1;
		private FastTabControl fastTabControl2;
		private FastTabPage fastTabPage1;
		private FastTabPage fastTabPage2;
		private TreeList treeList1;
		private PanelControl panelControl1;
		private FastTabControl fastTabControl1;
		private FastTabPage Customs;
		private FastTabPage Factory;
		private BarDockControl barDockControl3;
		private BarDockControl barDockControl4;
		private BarDockControl barDockControl2;
		private BarDockControl barDockControl1;
		/// <summary>
		/// Second toolbar manager, bound to panelControl2 so the manufacturer tab gets its own bar.
		/// Its item Ids run 0 to 4, below its MaxItemId of 5.
		/// </summary>
		private BarManager barManager2;
		private Bar bar2;
		private BarButtonItem NewFactory;
		private BarButtonItem DelFactory;
		private BarButtonItem RefFactory;
		private BarButtonItem PntFactory;
		private SplitContainerControl splitContainerControl2;
		private FastTabControl fastTabControl3;
		private FastTabPage fastTabPage3;
		private TreeList treeList2;
		private FastTabPage fastTabPage4;
		private GridControl gridControl2;
		private GridView gridView2;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;
		private GridColumn gridColumn8;
		private GridControl gridControl1;
		private GridView gridView1;
		private GridColumn gridColumn9;
		private GridColumn gridColumn10;
		private GridColumn gridColumn11;
		private GridColumn gridColumn12;
		private GridColumn gridColumn13;
		private GridColumn gridColumn14;
		private GridColumn gridColumn15;
		private GridColumn gridColumn16;
		private GridColumn gridColumn19;
		private GridColumn gridColumn22;
		private GridColumn gridColumn21;
		private GridColumn gridColumn20;
		private GridColumn gridColumn18;
		private BarButtonItem ExitWindow;
		private BarButtonItem ExitButton;
		private GridColumn gridColumn17;
		private GridColumn gridColumn23;
		private PanelControl panelControl2;
		/// <summary>
		/// Disposes the components container, which owns both bar managers and the image collection
		/// created with it, then calls the base Dispose. components is null only if
		/// InitializeComponent never ran.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates every control first, then calls BeginInit and SuspendLayout, sets properties and
		/// wires handlers, and finally calls EndInit and ResumeLayout. The order of each grid
		/// view's Columns.AddRange fixes the indexes that Clients_Load uses by position.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velvotec.Net.Office.Clients));
			this.barManager1 = new ElteRia.Win.FastBars.BarManager(this.components);
			this.bar1 = new ElteRia.Win.FastBars.Bar();
			this.NewClients = new ElteRia.Win.FastBars.BarButtonItem();
			this.DelClients = new ElteRia.Win.FastBars.BarButtonItem();
			this.Renovation = new ElteRia.Win.FastBars.BarButtonItem();
			this.TheClients = new ElteRia.Win.FastBars.BarButtonItem();
			this.PntClients = new ElteRia.Win.FastBars.BarButtonItem();
			this.ExitWindow = new ElteRia.Win.FastBars.BarButtonItem();
			this.barDockControlTop = new ElteRia.Win.FastBars.BarDockControl();
			this.barDockControlBottom = new ElteRia.Win.FastBars.BarDockControl();
			this.barDockControlLeft = new ElteRia.Win.FastBars.BarDockControl();
			this.barDockControlRight = new ElteRia.Win.FastBars.BarDockControl();
			this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
			this.splitContainerControl1 = new ElteRia.Win.FastEditors.SplitContainerControl();
			this.fastTabControl2 = new ElteRia.Win.FastTab.FastTabControl();
			this.fastTabPage1 = new ElteRia.Win.FastTab.FastTabPage();
			this.treeList1 = new ElteRia.Win.FastTreeList.TreeList();
			this.fastTabPage2 = new ElteRia.Win.FastTab.FastTabPage();
			this.gridControl1 = new ElteRia.Win.FastGrid.GridControl();
			this.gridView1 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
			this.gridColumn17 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn9 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn10 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn19 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn22 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn21 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn20 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn11 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn12 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn13 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn14 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn18 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn15 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn16 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.imageCollection32 = new ElteRia.Usl.Core.ImageCollection(this.components);
			this.Customs = new ElteRia.Win.FastTab.FastTabPage();
			this.fastTabControl1 = new ElteRia.Win.FastTab.FastTabControl();
			this.Factory = new ElteRia.Win.FastTab.FastTabPage();
			this.panelControl2 = new ElteRia.Win.FastEditors.PanelControl();
			this.splitContainerControl2 = new ElteRia.Win.FastEditors.SplitContainerControl();
			this.fastTabControl3 = new ElteRia.Win.FastTab.FastTabControl();
			this.fastTabPage3 = new ElteRia.Win.FastTab.FastTabPage();
			this.treeList2 = new ElteRia.Win.FastTreeList.TreeList();
			this.fastTabPage4 = new ElteRia.Win.FastTab.FastTabPage();
			this.gridControl2 = new ElteRia.Win.FastGrid.GridControl();
			this.gridView2 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
			this.gridColumn23 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn1 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn2 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn3 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn4 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn5 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn6 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn7 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn8 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.barDockControl3 = new ElteRia.Win.FastBars.BarDockControl();
			this.barDockControl4 = new ElteRia.Win.FastBars.BarDockControl();
			this.barDockControl2 = new ElteRia.Win.FastBars.BarDockControl();
			this.barDockControl1 = new ElteRia.Win.FastBars.BarDockControl();
			this.barManager2 = new ElteRia.Win.FastBars.BarManager(this.components);
			this.bar2 = new ElteRia.Win.FastBars.Bar();
			this.NewFactory = new ElteRia.Win.FastBars.BarButtonItem();
			this.DelFactory = new ElteRia.Win.FastBars.BarButtonItem();
			this.RefFactory = new ElteRia.Win.FastBars.BarButtonItem();
			this.PntFactory = new ElteRia.Win.FastBars.BarButtonItem();
			this.ExitButton = new ElteRia.Win.FastBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fastTabControl2)).BeginInit();
			this.fastTabControl2.SuspendLayout();
			this.fastTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
			this.Customs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).BeginInit();
			this.fastTabControl1.SuspendLayout();
			this.Factory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fastTabControl3)).BeginInit();
			this.fastTabControl3.SuspendLayout();
			this.fastTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
																			 this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this.panelControl1;
			this.barManager1.Images = this.imageCollection32;
			this.barManager1.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
																				  this.NewClients,
																				  this.DelClients,
																				  this.TheClients,
																				  this.PntClients,
																				  this.Renovation,
																				  this.ExitWindow});
			this.barManager1.MaxItemId = 6;
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
																							  new ElteRia.Win.FastBars.LinkPersistInfo(this.NewClients),
																							  new ElteRia.Win.FastBars.LinkPersistInfo(this.DelClients),
																							  new ElteRia.Win.FastBars.LinkPersistInfo(this.Renovation),
																							  new ElteRia.Win.FastBars.LinkPersistInfo(this.TheClients, true),
																							  new ElteRia.Win.FastBars.LinkPersistInfo(this.PntClients, true),
																							  new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.ExitWindow, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar1.Text = "Tools";
			// 
			// NewClients
			// 
			this.NewClients.Caption = "新建";
			this.NewClients.Id = 0;
			this.NewClients.ImageIndex = 14;
			this.NewClients.Name = "NewClients";
			this.NewClients.PaintStyle = ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph;
			this.NewClients.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.NewClients_ItemClick);
			// 
			// DelClients
			// 
			this.DelClients.Caption = "删除";
			this.DelClients.Id = 1;
			this.DelClients.ImageIndex = 26;
			this.DelClients.Name = "DelClients";
			this.DelClients.PaintStyle = ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph;
			this.DelClients.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.DelClients_ItemClick);
			// 
			// Renovation
			// 
			this.Renovation.Caption = "刷新";
			this.Renovation.Id = 4;
			this.Renovation.ImageIndex = 46;
			this.Renovation.Name = "Renovation";
			this.Renovation.PaintStyle = ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph;
			this.Renovation.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.Renovation_ItemClick);
			// 
			// TheClients
			// 
			this.TheClients.Caption = "归属";
			this.TheClients.Id = 2;
			this.TheClients.ImageIndex = 36;
			this.TheClients.Name = "TheClients";
			this.TheClients.PaintStyle = ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph;
			this.TheClients.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.TheClients_ItemClick);
			// 
			// PntClients
			// 
			this.PntClients.Caption = "打印";
			this.PntClients.Id = 3;
			this.PntClients.ImageIndex = 41;
			this.PntClients.Name = "PntClients";
			this.PntClients.PaintStyle = ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph;
			this.PntClients.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.PntClients_ItemClick);
			// 
			// ExitWindow
			// 
			this.ExitWindow.Caption = "退出";
			this.ExitWindow.Id = 5;
			this.ExitWindow.ImageIndex = 1;
			this.ExitWindow.Name = "ExitWindow";
			this.ExitWindow.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.ExitWindow_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(1, 1);
			this.barDockControlTop.Size = new System.Drawing.Size(904, 47);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(1, 461);
			this.barDockControlBottom.Size = new System.Drawing.Size(904, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(1, 48);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 413);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(905, 48);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 413);
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.splitContainerControl1);
			this.panelControl1.Controls.Add(this.barDockControlLeft);
			this.panelControl1.Controls.Add(this.barDockControlRight);
			this.panelControl1.Controls.Add(this.barDockControlBottom);
			this.panelControl1.Controls.Add(this.barDockControlTop);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Padding = new System.Windows.Forms.Padding(1);
			this.panelControl1.Size = new System.Drawing.Size(906, 462);
			this.panelControl1.TabIndex = 9;
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(1, 48);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.splitContainerControl1.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
			this.splitContainerControl1.Panel1.Controls.Add(this.fastTabControl2);
			this.splitContainerControl1.Panel1.MinSize = 100;
			this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(904, 413);
			this.splitContainerControl1.SplitterPosition = 200;
			this.splitContainerControl1.TabIndex = 4;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// fastTabControl2
			// 
			this.fastTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fastTabControl2.HeaderAutoFill = ElteRia.Usl.Core.DefaultBoolean.True;
			this.fastTabControl2.Location = new System.Drawing.Point(3, 3);
			this.fastTabControl2.Name = "fastTabControl2";
			this.fastTabControl2.SelectedTabPage = this.fastTabPage1;
			this.fastTabControl2.Size = new System.Drawing.Size(193, 405);
			this.fastTabControl2.TabIndex = 0;
			this.fastTabControl2.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] {
																							this.fastTabPage1,
																							this.fastTabPage2});
			// 
			// fastTabPage1
			// 
			this.fastTabPage1.Controls.Add(this.treeList1);
			this.fastTabPage1.Name = "fastTabPage1";
			this.fastTabPage1.Padding = new System.Windows.Forms.Padding(1);
			this.fastTabPage1.Size = new System.Drawing.Size(187, 378);
			this.fastTabPage1.Text = "所属国家";
			// 
			// treeList1
			// 
			this.treeList1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
			this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeList1.Location = new System.Drawing.Point(1, 1);
			this.treeList1.Name = "treeList1";
			this.treeList1.Size = new System.Drawing.Size(185, 376);
			this.treeList1.TabIndex = 4;
			this.treeList1.AfterFocusNode += new ElteRia.Win.FastTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
			// 
			// fastTabPage2
			// 
			this.fastTabPage2.Name = "fastTabPage2";
			this.fastTabPage2.Size = new System.Drawing.Size(187, 378);
			this.fastTabPage2.Text = "我要搜索";
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(699, 412);
			this.gridControl1.TabIndex = 2;
			this.gridControl1.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
																										 this.gridView1});
			this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new ElteRia.Win.FastGrid.Columns.GridColumn[] {
																							 this.gridColumn17,
																							 this.gridColumn9,
																							 this.gridColumn10,
																							 this.gridColumn19,
																							 this.gridColumn22,
																							 this.gridColumn21,
																							 this.gridColumn20,
																							 this.gridColumn11,
																							 this.gridColumn12,
																							 this.gridColumn13,
																							 this.gridColumn14,
																							 this.gridColumn18,
																							 this.gridColumn15,
																							 this.gridColumn16});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "ID";
			this.gridColumn17.FieldName = "AutoID";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 0;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "编号";
			this.gridColumn9.FieldName = "ClientID";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 1;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "客户名称";
			this.gridColumn10.FieldName = "ShortName";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 3;
			// 
			// gridColumn19
			// 
			this.gridColumn19.Caption = "客户区域";
			this.gridColumn19.FieldName = "ClientArea";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 2;
			// 
			// gridColumn22
			// 
			this.gridColumn22.Caption = "客户等级";
			this.gridColumn22.FieldName = "ClientLevel";
			this.gridColumn22.Name = "gridColumn22";
			this.gridColumn22.Visible = true;
			this.gridColumn22.VisibleIndex = 4;
			// 
			// gridColumn21
			// 
			this.gridColumn21.Caption = "客户关系";
			this.gridColumn21.FieldName = "ClientNexus";
			this.gridColumn21.Name = "gridColumn21";
			this.gridColumn21.Visible = true;
			this.gridColumn21.VisibleIndex = 5;
			// 
			// gridColumn20
			// 
			this.gridColumn20.Caption = "客户来源";
			this.gridColumn20.FieldName = "ClientSource";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 6;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "联系人";
			this.gridColumn11.FieldName = "Corporation";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 7;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "电话";
			this.gridColumn12.FieldName = "ClientTels";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 8;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "传真";
			this.gridColumn13.FieldName = "ClientFaxs";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 9;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "手机";
			this.gridColumn14.FieldName = "MobilePhone";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 10;
			// 
			// gridColumn18
			// 
			this.gridColumn18.Caption = "电子邮箱";
			this.gridColumn18.FieldName = "ClientMail";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 11;
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "地址";
			this.gridColumn15.FieldName = "Address";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 12;
			// 
			// gridColumn16
			// 
			this.gridColumn16.Caption = "邮编";
			this.gridColumn16.FieldName = "PostCode";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 13;
			// 
			// imageCollection32
			// 
			this.imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
			this.imageCollection32.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
			this.imageCollection32.Images.SetKeyName(0, "3201.png");
			this.imageCollection32.Images.SetKeyName(1, "3202.png");
			this.imageCollection32.Images.SetKeyName(2, "3203.png");
			this.imageCollection32.Images.SetKeyName(3, "3204.png");
			this.imageCollection32.Images.SetKeyName(4, "3205.png");
			this.imageCollection32.Images.SetKeyName(5, "3206.png");
			this.imageCollection32.Images.SetKeyName(6, "3207.png");
			this.imageCollection32.Images.SetKeyName(7, "3208.png");
			this.imageCollection32.Images.SetKeyName(8, "3209.png");
			this.imageCollection32.Images.SetKeyName(9, "3210.png");
			this.imageCollection32.Images.SetKeyName(10, "3211.png");
			this.imageCollection32.Images.SetKeyName(11, "3296.png");
			this.imageCollection32.Images.SetKeyName(12, "3297.png");
			this.imageCollection32.Images.SetKeyName(13, "3298.png");
			this.imageCollection32.Images.SetKeyName(14, "about-me.png");
			this.imageCollection32.Images.SetKeyName(15, "app_Class.png");
			this.imageCollection32.Images.SetKeyName(16, "BO_Organizations_Large.png");
			this.imageCollection32.Images.SetKeyName(17, "BO_Persons_Large.png");
			this.imageCollection32.Images.SetKeyName(18, "BO_Reports_Large.png");
			this.imageCollection32.Images.SetKeyName(19, "BO_Tasks_Large.png");
			this.imageCollection32.Images.SetKeyName(20, "BO_Users_Large.png");
			this.imageCollection32.Images.SetKeyName(21, "ButtonBack.png");
			this.imageCollection32.Images.SetKeyName(22, "ButtonForward.png");
			this.imageCollection32.Images.SetKeyName(23, "ButtonHome.png");
			this.imageCollection32.Images.SetKeyName(24, "ButtonSave.png");
			this.imageCollection32.Images.SetKeyName(25, "ButtonSearch.png");
			this.imageCollection32.Images.SetKeyName(26, "cancel.png");
			this.imageCollection32.Images.SetKeyName(27, "Close.png");
			this.imageCollection32.Images.SetKeyName(28, "contace me.png");
			this.imageCollection32.Images.SetKeyName(29, "Delete.png");
			this.imageCollection32.Images.SetKeyName(30, "download.png");
			this.imageCollection32.Images.SetKeyName(31, "for-Work.png");
			this.imageCollection32.Images.SetKeyName(32, "freelance.png");
			this.imageCollection32.Images.SetKeyName(33, "Full-Time-.png");
			this.imageCollection32.Images.SetKeyName(34, "Help.png");
			this.imageCollection32.Images.SetKeyName(35, "hire me.png");
			this.imageCollection32.Images.SetKeyName(36, "keys-32x32.png");
			this.imageCollection32.Images.SetKeyName(37, "My blog.png");
			this.imageCollection32.Images.SetKeyName(38, "my_work.png");
			this.imageCollection32.Images.SetKeyName(39, "New.png");
			this.imageCollection32.Images.SetKeyName(40, "Open.png");
			this.imageCollection32.Images.SetKeyName(41, "Print.png");
			this.imageCollection32.Images.SetKeyName(42, "Save.png");
			this.imageCollection32.Images.SetKeyName(43, "Service.png");
			this.imageCollection32.Images.SetKeyName(44, "Share.png");
			this.imageCollection32.Images.SetKeyName(45, "5149.png");
			this.imageCollection32.Images.SetKeyName(46, "ButtonRefresh.png");
			// 
			// Customs
			// 
			this.Customs.Controls.Add(this.panelControl1);
			this.Customs.Name = "Customs";
			this.Customs.Size = new System.Drawing.Size(906, 462);
			this.Customs.Text = "客户";
			// 
			// fastTabControl1
			// 
			this.fastTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.White;
			this.fastTabControl1.AppearancePage.Header.BackColor2 = System.Drawing.Color.CornflowerBlue;
			this.fastTabControl1.AppearancePage.Header.Options.UseBackColor = true;
			this.fastTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
			this.fastTabControl1.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.fastTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
			this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.White;
			this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.fastTabControl1.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
			this.fastTabControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
			this.fastTabControl1.BorderStylePage = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
			this.fastTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fastTabControl1.HeaderAutoFill = ElteRia.Usl.Core.DefaultBoolean.True;
			this.fastTabControl1.HeaderLocation = ElteRia.Win.FastTab.TabHeaderLocation.Top;
			this.fastTabControl1.HeaderOrientation = ElteRia.Win.FastTab.TabOrientation.Horizontal;
			this.fastTabControl1.Location = new System.Drawing.Point(0, 0);
			this.fastTabControl1.Name = "fastTabControl1";
			this.fastTabControl1.PaintStyleName = "PropertyView";
			this.fastTabControl1.SelectedTabPage = this.Customs;
			this.fastTabControl1.Size = new System.Drawing.Size(944, 462);
			this.fastTabControl1.TabIndex = 14;
			this.fastTabControl1.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] {
																							 this.Customs,
																							 this.Factory});
			// 
			// Factory
			// 
			this.Factory.Controls.Add(this.panelControl2);
			this.Factory.Name = "Factory";
			this.Factory.Size = new System.Drawing.Size(906, 462);
			this.Factory.Text = "厂家";
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.splitContainerControl2);
			this.panelControl2.Controls.Add(this.barDockControl3);
			this.panelControl2.Controls.Add(this.barDockControl4);
			this.panelControl2.Controls.Add(this.barDockControl2);
			this.panelControl2.Controls.Add(this.barDockControl1);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Padding = new System.Windows.Forms.Padding(1);
			this.panelControl2.Size = new System.Drawing.Size(906, 462);
			this.panelControl2.TabIndex = 15;
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.Location = new System.Drawing.Point(1, 48);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.splitContainerControl2.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
			this.splitContainerControl2.Panel1.Controls.Add(this.fastTabControl3);
			this.splitContainerControl2.Panel1.MinSize = 100;
			this.splitContainerControl2.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.splitContainerControl2.Panel1.Text = "Panel1";
			this.splitContainerControl2.Panel2.Controls.Add(this.gridControl2);
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(904, 413);
			this.splitContainerControl2.SplitterPosition = 200;
			this.splitContainerControl2.TabIndex = 5;
			this.splitContainerControl2.Text = "splitContainerControl2";
			// 
			// fastTabControl3
			// 
			this.fastTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fastTabControl3.HeaderAutoFill = ElteRia.Usl.Core.DefaultBoolean.True;
			this.fastTabControl3.Location = new System.Drawing.Point(3, 3);
			this.fastTabControl3.Name = "fastTabControl3";
			this.fastTabControl3.SelectedTabPage = this.fastTabPage3;
			this.fastTabControl3.Size = new System.Drawing.Size(193, 405);
			this.fastTabControl3.TabIndex = 0;
			this.fastTabControl3.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] {
																							this.fastTabPage3,
																							this.fastTabPage4});
			// 
			// fastTabPage3
			// 
			this.fastTabPage3.Controls.Add(this.treeList2);
			this.fastTabPage3.Name = "fastTabPage3";
			this.fastTabPage3.Padding = new System.Windows.Forms.Padding(1);
			this.fastTabPage3.Size = new System.Drawing.Size(187, 378);
			this.fastTabPage3.Text = "所属分类";
			// 
			// treeList2
			// 
			this.treeList2.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
			this.treeList2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeList2.Location = new System.Drawing.Point(1, 1);
			this.treeList2.Name = "treeList2";
			this.treeList2.Size = new System.Drawing.Size(185, 376);
			this.treeList2.TabIndex = 4;
			this.treeList2.AfterFocusNode += new ElteRia.Win.FastTreeList.NodeEventHandler(this.treeList2_AfterFocusNode);
			// 
			// fastTabPage4
			// 
			this.fastTabPage4.Name = "fastTabPage4";
			this.fastTabPage4.Size = new System.Drawing.Size(187, 378);
			this.fastTabPage4.Text = "我要搜索";
			// 
			// gridControl2
			// 
			this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl2.Location = new System.Drawing.Point(0, 0);
			this.gridControl2.MainView = this.gridView2;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.Size = new System.Drawing.Size(699, 412);
			this.gridControl2.TabIndex = 1;
			this.gridControl2.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
																										 this.gridView2});
			this.gridControl2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl2_MouseDoubleClick);
			// 
			// gridView2
			// 
			this.gridView2.Columns.AddRange(new ElteRia.Win.FastGrid.Columns.GridColumn[] {
																							 this.gridColumn23,
																							 this.gridColumn1,
																							 this.gridColumn2,
																							 this.gridColumn3,
																							 this.gridColumn4,
																							 this.gridColumn5,
																							 this.gridColumn6,
																							 this.gridColumn7,
																							 this.gridColumn8});
			this.gridView2.GridControl = this.gridControl2;
			this.gridView2.Name = "gridView2";
			// 
			// gridColumn23
			// 
			this.gridColumn23.Caption = "ID";
			this.gridColumn23.FieldName = "AutoID";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.Visible = true;
			this.gridColumn23.VisibleIndex = 0;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "编号";
			this.gridColumn1.FieldName = "ClientID";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "厂商名称";
			this.gridColumn2.FieldName = "ShortName";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "联系人";
			this.gridColumn3.FieldName = "Corporation";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "电话";
			this.gridColumn4.FieldName = "ClientTels";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 4;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "传真";
			this.gridColumn5.FieldName = "ClientFaxs";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 5;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "手机";
			this.gridColumn6.FieldName = "MobilePhone";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 6;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "地址";
			this.gridColumn7.FieldName = "Address";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 7;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "邮编";
			this.gridColumn8.FieldName = "PostCode";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 8;
			// 
			// barDockControl3
			// 
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new System.Drawing.Point(1, 48);
			this.barDockControl3.Size = new System.Drawing.Size(0, 413);
			// 
			// barDockControl4
			// 
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new System.Drawing.Point(905, 48);
			this.barDockControl4.Size = new System.Drawing.Size(0, 413);
			// 
			// barDockControl2
			// 
			this.barDockControl2.CausesValidation = false;
			this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl2.Location = new System.Drawing.Point(1, 461);
			this.barDockControl2.Size = new System.Drawing.Size(904, 0);
			// 
			// barDockControl1
			// 
			this.barDockControl1.CausesValidation = false;
			this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl1.Location = new System.Drawing.Point(1, 1);
			this.barDockControl1.Size = new System.Drawing.Size(904, 47);
			// 
			// barManager2
			// 
			this.barManager2.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
																			 this.bar2});
			this.barManager2.DockControls.Add(this.barDockControl1);
			this.barManager2.DockControls.Add(this.barDockControl2);
			this.barManager2.DockControls.Add(this.barDockControl3);
			this.barManager2.DockControls.Add(this.barDockControl4);
			this.barManager2.Form = this.panelControl2;
			this.barManager2.Images = this.imageCollection32;
			this.barManager2.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
																				  this.NewFactory,
																				  this.DelFactory,
																				  this.RefFactory,
																				  this.PntFactory,
																				  this.ExitButton});
			this.barManager2.MaxItemId = 5;
			// 
			// bar2
			// 
			this.bar2.BarName = "Tools";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
																							  new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.NewFactory, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
																							  new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.DelFactory, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
																							  new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.RefFactory, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
																							  new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.PntFactory, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
																							  new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.ExitButton, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar2.Text = "Tools";
			// 
			// NewFactory
			// 
			this.NewFactory.Caption = "新建";
			this.NewFactory.Id = 0;
			this.NewFactory.ImageIndex = 14;
			this.NewFactory.Name = "NewFactory";
			this.NewFactory.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.NewFactory_ItemClick);
			// 
			// DelFactory
			// 
			this.DelFactory.Caption = "删除";
			this.DelFactory.Id = 1;
			this.DelFactory.ImageIndex = 26;
			this.DelFactory.Name = "DelFactory";
			this.DelFactory.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.DelFactory_ItemClick);
			// 
			// RefFactory
			// 
			this.RefFactory.Caption = "刷新";
			this.RefFactory.Id = 2;
			this.RefFactory.ImageIndex = 46;
			this.RefFactory.Name = "RefFactory";
			this.RefFactory.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.RefFactory_ItemClick);
			// 
			// PntFactory
			// 
			this.PntFactory.Caption = "打印";
			this.PntFactory.Id = 3;
			this.PntFactory.ImageIndex = 41;
			this.PntFactory.Name = "PntFactory";
			this.PntFactory.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.PntFactory_ItemClick);
			// 
			// ExitButton
			// 
			this.ExitButton.Caption = "退出";
			this.ExitButton.Id = 4;
			this.ExitButton.ImageIndex = 1;
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.ExitButton_ItemClick);
			// 
			// Clients
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(944, 462);
			this.Controls.Add(this.fastTabControl1);
			this.Name = "Clients";
			this.Text = "往来客户";
			this.Load += new System.EventHandler(this.Clients_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fastTabControl2)).EndInit();
			this.fastTabControl2.ResumeLayout(false);
			this.fastTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
			this.Customs.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).EndInit();
			this.fastTabControl1.ResumeLayout(false);
			this.Factory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fastTabControl3)).EndInit();
			this.fastTabControl3.ResumeLayout(false);
			this.fastTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Public and static, so any code can reach the last constructed form through it. Nothing
		/// here clears it when the form closes.
		/// </summary>
		public static Clients clientnews;
		public Clients()
		{
			InitializeComponent();
			// The static field holds whichever Clients form was constructed last. Each new
			// instance overwrites it.
			clientnews = this;
			// The tree columns are addressed by position in the select list (0 AutoID, 1 ForShort,
			// 2 Chinese, 3 BelongID). Changing the select order changes which column each line
			// below hides or captions.
			treeList1.DataSource = PelreRen.Net.Data.ConfigDatabase.fillDataSet("select AutoID,ForShort,Chinese,BelongID from WY_MIS_Country order by ForShort").Tables[0].DefaultView;
			treeList1.Columns[0].Visible = false;
			treeList1.Columns[1].Visible = false;
			treeList1.Columns[1].Caption = "编号";
			treeList1.Columns[2].Caption = "国家名称";
			treeList1.Columns[3].Visible = false;
			// Rows whose BelongID matches another row's AutoID become that row's children.
			treeList1.KeyFieldName = "AutoID";
			treeList1.ParentFieldName = "BelongID";
			treeList1.OptionsBehavior.Editable = false;
			treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
			treeList1.BestFitColumns();

			// Unlike treeList1, this tree reads WT_CRM_Country ordered by AutoID. The same four
			// positional columns and the same key and parent fields apply.
			treeList2.DataSource = PelreRen.Net.Data.ConfigDatabase.fillDataSet("select AutoID,ForShort,Chinese,BelongID from WT_CRM_Country order by AutoID").Tables[0].DefaultView;
			treeList2.Columns[0].Visible = false;
			treeList2.Columns[1].Visible = false;
			treeList2.Columns[1].Caption = "编号";
			treeList2.Columns[2].Caption = "国家名称";
			treeList2.Columns[3].Visible = false;
			treeList2.KeyFieldName = "AutoID";
			treeList2.ParentFieldName = "BelongID";
			treeList2.OptionsBehavior.Editable = false;
			treeList2.OptionsSelection.EnableAppearanceFocusedCell = false;
			treeList2.BestFitColumns();
		}
		/// <summary>
		/// Runs after the constructor, when the grid columns exist. Each view gets its display
		/// options first and is then filled by LoadClients, so the customer grid loads before the
		/// manufacturer grid.
		/// </summary>
		private void Clients_Load(object sender, System.EventArgs e)
		{
			this.gridView1.IndicatorWidth = 38;
			// Column indexes here follow the AddRange order in InitializeComponent, not
			// VisibleIndex. In gridView1, [1] is ClientID, [2] is ShortName and [8] is ClientTels.
			// Reordering that AddRange moves these widths to other columns.
			this.gridView1.Columns[1].Fixed = ElteRia.Win.FastGrid.Columns.FixedStyle.Left;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
			this.gridView1.OptionsSelection.InvertSelection = false;
			this.gridView1.OptionsSelection.MultiSelect = false;
			// With ColumnAutoWidth off, the widths set below are kept and the view scrolls
			// sideways instead of squeezing all fourteen columns into the visible width.
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsBehavior.Editable = false;
			// AutoID is hidden but must stay in the view, because the double-click handlers read
			// it by field name.
			this.gridView1.Columns[0].Visible = false;
			this.gridView1.Columns[1].Width = 50;
			this.gridView1.Columns[2].Width = 180;
			this.gridView1.Columns[3].Width = 100;
			this.gridView1.Columns[8].Width = 150;
			this.gridView1.Columns[9].Width = 100;
			this.gridView1.Columns[10].Width = 100;
			this.gridView1.Columns[11].Width = 150;
			this.gridView1.Columns[12].Width = 200;
			LoadClients("Clients");

			this.gridView2.IndicatorWidth = 38;
			// In gridView2's AddRange order, [1] is ClientID, [2] ShortName, [4] ClientTels and
			// [7] Address.
			this.gridView2.Columns[1].Fixed = ElteRia.Win.FastGrid.Columns.FixedStyle.Left;
			this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = true;
			this.gridView2.OptionsSelection.InvertSelection = false;
			this.gridView2.OptionsSelection.MultiSelect = false;
			this.gridView2.OptionsView.ColumnAutoWidth = false;
			this.gridView2.OptionsView.ShowAutoFilterRow = true;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			this.gridView2.OptionsBehavior.Editable = false;
			this.gridView2.Columns[0].Visible = false;
			this.gridView2.Columns[1].Width = 50;
			this.gridView2.Columns[2].Width = 180;
			this.gridView2.Columns[4].Width = 150;
			this.gridView2.Columns[5].Width = 100;
			this.gridView2.Columns[6].Width = 100;
			this.gridView2.Columns[7].Width = 200;
			LoadClients("Factory");
		}
		/// <summary>
		/// Builds one select over WT_CRM_Client for the given ClientType and binds the result's
		/// DefaultView to the grid for that type. Clients_Load and both refresh buttons call it,
		/// and each call replaces the grid's whole data source.
		/// </summary>
		public void LoadClients(string type)
		{
			// Users without the TMS_ClientInfo_V1 permission see only rows whose Operator is their
			// own user name. Single quotes are doubled so a name such as O'Neil stays one SQL
			// literal.
			string sqlwhere = string.Format(" and Operator = '{0}'", ("" + LoginInfo.CurrentUser.UserName).Replace("'", "''"));
			// A CheckPurview result above -1 counts as holding the permission. Clearing the filter
			// then shows every operator's rows.
			if (new UserManage().CheckPurview(Convert.ToInt32(LoginInfo.CurrentUser.LoginID), "TMS_ClientInfo_V1") > -1)
			{
				sqlwhere = null;
			}

			// sqlwhere starts with " and", so it must stay the last part of the statement. When it
			// is null, C# concatenation adds nothing.
			string strSql = "select AutoID, ClientID,ShortName,ClientArea, ClientLevel, ClientNexus, ClientSource, Corporation,ClientTels,ClientFaxs,ClientMail,MobilePhone,Address,PostCode from WT_CRM_Client where ClientType='" + type + "'" + sqlwhere;
			// Any type other than "Clients" is shown in the manufacturer grid.
			if (type == "Clients")
			{
				this.gridControl1.DataSource = PelreRen.Net.Data.ConfigDatabase.fillDataSet(strSql).Tables[0].DefaultView;
			}
			else
			{
				this.gridControl2.DataSource = PelreRen.Net.Data.ConfigDatabase.fillDataSet(strSql).Tables[0].DefaultView;
			}
		}
		/// <summary>
		/// A new customer can be added only when treeList1 has nodes and its focused node is a
		/// leaf. That node's ForShort and Chinese values go to Customs.CustomsAdd. For example, if
		/// the focused node has child nodes, ctryinfo stays null and the same message is shown as
		/// for an empty tree.
		/// </summary>
		private void NewClients_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			string ctryinfo = null;
			if (this.treeList1.Nodes.Count != 0)
			{
				if (this.treeList1.Nodes.Count > 0)
				{
					// The focused node at any depth counts; a node with child nodes is a region,
					// not a country.
					TreeListNode node = this.treeList1.FocusedNode;
					if (node != null && node.Nodes.Count == 0)
					{
						DataRowView drv = this.treeList1.GetDataRecordByNode(node) as DataRowView;
						// The two values are joined with '|' and split apart again below. For
						// example, "AB" and "Name" become "AB|Name", giving [0]="AB" and
						// [1]="Name". A '|' inside ForShort would shift both parts.
						ctryinfo = drv["ForShort"].ToString() + "|" + Convert.ToString(drv["Chinese"]);
					}
				}
				if (ctryinfo != null)
				{
					// Split runs twice on the same string; part [0] becomes the first argument and
					// part [1] the second.
					new Customs().CustomsAdd(ctryinfo.Split('|')[0], ctryinfo.Split('|')[1]);
				}
				else
				{
					MessageBox.Show("请先选择国家再添加新客户!");
				}
			}
			else
			{
				MessageBox.Show("请先选择国家再添加新客户!");
			}
		}
		private void DelClients_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{

		}
		/// <summary>
		/// Reloads only the customer grid. This drops any ClientArea filter that
		/// treeList1_AfterFocusNode applied and rebinds a DefaultView in place of the plain table.
		/// </summary>
		private void Renovation_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			LoadClients("Clients");
		}
		private void TheClients_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{

		}
		private void PntClients_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{

		}
		/// <summary>
		/// Unlike NewClients, any focused node counts here, including one that has child nodes.
		/// </summary>
		private void NewFactory_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			string ctryinfo = null;
			if (this.treeList2.Nodes.Count != 0)
			{
				if (this.treeList2.Nodes.Count > 0)
				{
					TreeListNode node = this.treeList2.FocusedNode;
					if (node != null)
					{
						DataRowView drv = this.treeList2.GetDataRecordByNode(node) as DataRowView;
						// For example, AutoID 7 and Chinese "X" give "7|X", and only part [1],
						// "X", is used below. A '|' inside Chinese would cut that part short.
						ctryinfo = drv["AutoID"].ToString() + "|" + Convert.ToString(drv["Chinese"]);
					}
				}
				if (ctryinfo != null)
				{
					// FactoryAdd always receives the fixed first argument, plus the Chinese value
					// of the selected node.
					new Factory().FactoryAdd("CN-中国", ctryinfo.Split('|')[1]);
				}
				else
				{
					MessageBox.Show("请先选择分类再添加新厂家!");
				}
			}
			else
			{
				MessageBox.Show("请先选择分类再添加新厂家!");
			}
		}
		private void DelFactory_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{

		}
		/// <summary>
		/// Reloads only the manufacturer grid.
		/// </summary>
		private void RefFactory_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			LoadClients("Factory");
		}
		private void PntFactory_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{

		}

		/// <summary>
		/// Closes the whole form, not just the customer tab.
		/// </summary>
		private void ExitWindow_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Closes the whole form, not just the manufacturer tab.
		/// </summary>
		private void ExitButton_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs each time a node in treeList1 gains focus. It rebuilds the customer query for that
		/// node's Chinese text and binds the result to gridControl1. Only a CheckPurview result of
		/// exactly -1 adds the operator clause here.
		/// </summary>
		private void treeList1_AfterFocusNode(object sender, ElteRia.Win.FastTreeList.NodeEventArgs e)
		{
			System.Data.DataSet ds = null;
			string strSql = "select AutoID, ClientID,ShortName,ClientArea, ClientLevel, ClientNexus, ClientSource, Corporation,ClientTels,ClientFaxs,ClientMail,MobilePhone,Address,PostCode from WT_CRM_Client where ClientType='Clients'";
			// As in LoadClients, users without the TMS_ClientInfo_V1 permission see only their own
			// customers.
			if (new UserManage().CheckPurview(Convert.ToInt32(LoginInfo.CurrentUser.LoginID), "TMS_ClientInfo_V1") == -1)
			{
				// The @Operator parameter is passed to fillDataSet whether or not this clause is
				// added.
				strSql += " and Operator = @Operator";
			}

			// The wait dialog stays up while the query runs and is closed after the grid is bound.
			WaitDialogForm frmWait = new WaitDialogForm("请等待......", "数据正在加载中：", new System.Drawing.Size(200, 50));

			// Customers are matched on ClientArea equal to the focused node's Chinese text, newest
			// AutoID first. Quotes in that text are doubled.
			ds = PelreRen.Net.Data.ConfigDatabase.fillDataSet(string.Format("{0} and ClientArea='{1}' order by AutoID desc ", strSql, Convert.ToString(e.Node["Chinese"]).Replace("'", "''")), new System.Data.SqlClient.SqlParameter("@Operator", "" + LoginInfo.CurrentUser.UserName));

			// This binds the table itself, while LoadClients binds its DefaultView.
			this.gridControl1.DataSource = ds.Tables[0];
			frmWait.Close();
		}

		private void treeList2_AfterFocusNode(object sender, ElteRia.Win.FastTreeList.NodeEventArgs e)
		{

		}

		/// <summary>
		/// The wait dialog opens before the hit test, so every path must close it or hand it on.
		/// Any exception closes the dialog and shows the full exception text.
		/// </summary>
		private void gridControl1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			WaitDialogForm wait = new WaitDialogForm("请等待......", "数据正在加载中：", new System.Drawing.Size(200, 50));
			try
			{
				// The point comes from the grid control's own mouse event, so it is already in the
				// coordinates that CalcHitInfo uses.
				GridHitInfo info = this.gridView1.CalcHitInfo(new Point(e.X, e.Y));
				// The editor opens only for a left-button double-click whose point lies on a data
				// row.
				if (e.Button == MouseButtons.Left && e.Clicks == 2 && info.InRow)
				{
					// The double-click has already focused the clicked row, so FocusedRowHandle is
					// the row under the mouse.
					string AutoID = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID").ToString();
					// The wait dialog is handed to CustomsEdit. This handler closes it off a data
					// row and in the catch block.
					new Customs().CustomsEdit(AutoID,wait);
				}
				else
				{
					wait.Close();
				}
			}
			catch (System.Exception ex)
			{
				wait.Close();
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Follows the same flow as gridControl1_MouseDoubleClick, but for the manufacturer grid,
		/// and opens Factory.FactoryEdit with the row's AutoID.
		/// </summary>
		private void gridControl2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			WaitDialogForm wait = new WaitDialogForm("请等待......", "数据正在加载中：", new System.Drawing.Size(200, 50));
			try
			{
				GridHitInfo info = this.gridView2.CalcHitInfo(new Point(e.X, e.Y));
				if (e.Button == MouseButtons.Left && e.Clicks == 2 && info.InRow)
				{
					string AutoID = this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, "AutoID").ToString();
					// The wait dialog is handed to FactoryEdit. This handler closes it off a data
					// row and in the catch block.
					new Factory().FactoryEdit(AutoID, wait);
				}
				else
				{
					wait.Close();
				}
			}
			catch (System.Exception ex)
			{
				wait.Close();
				MessageBox.Show(ex.ToString());
			}
		}
	}
}
