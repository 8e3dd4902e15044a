using System;

using System.Data;

using System.Drawing;

using System.Windows.Forms;

using ElteRia.Usl.Core;

namespace Velvotec.Net.Office.Web
{
	public class SearchList : ElteRia.Win.FastEditors.FastForm
	{
		private int TotalRecordCount = 0;
		private int PageCount = 0;

		private int PageIndex = 1;

		private bool PreFlag = true;
		private System.ComponentModel.IContainer components;

		private ElteRia.Win.FastGrid.GridControl gridControl1;
		private ElteRia.Win.FastGrid.Views.Grid.GridView gridView1;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn1;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn2;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn3;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn4;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn5;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn6;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn7;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn8;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn9;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn10;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn11;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn12;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn13;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn14;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn15;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn16;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn17;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn18;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn19;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn20;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn21;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn22;
		private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn23;
		private ElteRia.Win.FastEditors.CheckButton Print1;
		private ElteRia.Win.FastEditors.SimpleButton SampleNews;
		private ElteRia.Win.FastTab.FastTabControl fastTabControl1;
		private ElteRia.Win.FastTab.FastTabPage fastTabPage1;
		private ElteRia.Win.FastEditors.PanelControl panelControl2;
		private ElteRia.Win.FastEditors.MemoEdit Remarks;
		private ElteRia.Win.FastEditors.SplitterControl splitterControl1;
		private System.Windows.Forms.PictureBox pictureBox1;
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
		private ElteRia.Win.FastTab.FastTabPage fastTabPage2;
		private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl1;
		private ElteRia.Win.FastEditors.SimpleButton AllSample;
		private ElteRia.Win.FastEditors.SimpleButton searchGoods;
		private ElteRia.Win.FastEditors.TextEdit Fill_m;
		private ElteRia.Win.FastEditors.TextEdit Fill_t;
		private ElteRia.Win.FastEditors.TextEdit FillID;
		private ElteRia.Win.FastEditors.TextEdit Fill_l;
		private ElteRia.Win.FastEditors.LabelControl labelControl9;
		private ElteRia.Win.FastEditors.LabelControl labelControl10;
		private ElteRia.Win.FastEditors.LabelControl labelControl11;
		private ElteRia.Win.FastEditors.LabelControl labelControl12;
		private ElteRia.Win.FastEditors.TextEdit CnName;
		private ElteRia.Win.FastEditors.TextEdit WareID;
		private ElteRia.Win.FastEditors.TextEdit Number;
		private ElteRia.Win.FastEditors.LabelControl labelControl16;
		private ElteRia.Win.FastEditors.LabelControl labelControl15;
		private ElteRia.Win.FastEditors.LabelControl labelControl14;
		private ElteRia.Win.FastEditors.LabelControl labelControl13;
		private ElteRia.Win.FastEditors.TextEdit Numbert;
		private ElteRia.Win.FastEditors.TextEdit Numberi;
		private ElteRia.Win.FastEditors.LabelControl labelControl18;
		private ElteRia.Win.FastEditors.LabelControl labelControl17;
		private ElteRia.Win.FastEditors.TextEdit Ware_l;
		private ElteRia.Win.FastEditors.LabelControl labelControl20;
		private ElteRia.Win.FastEditors.LabelControl labelControl19;
		private ElteRia.Win.FastEditors.TextEdit Pack_h;
		private ElteRia.Win.FastEditors.TextEdit Ware_h;
		private ElteRia.Win.FastEditors.TextEdit Pack_w;
		private ElteRia.Win.FastEditors.TextEdit Ware_w;
		private ElteRia.Win.FastEditors.TextEdit Pack_l;
		private ElteRia.Win.FastEditors.LabelControl labelControl22;
		private ElteRia.Win.FastEditors.LabelControl labelControl24;
		private ElteRia.Win.FastEditors.LabelControl labelControl23;
		private ElteRia.Win.FastEditors.LabelControl labelControl21;
		private ElteRia.Win.FastEditors.MemoEdit Numbers;
		private ElteRia.Win.FastEditors.LabelControl labelControl25;
		private ElteRia.Win.FastEditors.DateEdit mdatet;
		private ElteRia.Win.FastEditors.DateEdit mdatei;
		private ElteRia.Win.FastEditors.DateEdit ndatei;
		private ElteRia.Win.FastEditors.DateEdit ndatet;
		private ElteRia.Win.FastEditors.ComboBoxEdit CnPack;
		private ElteRia.Win.FastEditors.SpinEdit Price1;
		private ElteRia.Win.FastEditors.SpinEdit Price2;
		private ElteRia.Win.FastEditors.LabelControl labelControl27;
		private ElteRia.Win.FastEditors.LabelControl labelControl26;
		private ElteRia.Win.FastEditors.TextEdit Client2;
		private ElteRia.Win.FastEditors.TextEdit Client1;
		private ElteRia.Win.FastEditors.PanelControl FooterPanel;
		private ElteRia.Win.FastEditors.LabelControl PageCode;
		private ElteRia.Win.FastPrinting.PrintingSystem printingSystem1;
		private ElteRia.Win.FastPrinting.PrintableComponentLink printableComponentLink1;
		private Velvotec.Net.Selection.GridCheckMarksSelection selection;
		internal Velvotec.Net.Selection.GridCheckMarksSelection Selection
		{
			get { return selection; }
		}

		// 定义远程访问类
		Velvotec.Net.DraneVex.WebClient myService = new Velvotec.Net.DraneVex.WebClient();
		
		PelreRen.DataAccessProxy.DataAccess da = new PelreRen.DataAccessProxy.DataAccess();       
		string strSql = "";
		
		string sql ="select AutoID,FillID,Number,WareID,ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,PackCj,Price1,Price2,Chinese,Corporation,ClientTels,MobilePhone from View_Products where FillID=(select ISPClient From U_UserInfo where LoginName='"+LoginInfo.CurrentUser.Account+"') ";
        
		public SearchList()
		{
			InitializeComponent();
#region 记录行复选
            selection = new Velvotec.Net.Selection.GridCheckMarksSelection(this.gridView1);
            this.selection.CheckMarkColumn.VisibleIndex = 0;
			//设定复选列在所有列之前　
#endregion
			loadGridSet();
			this.SampleNews.Visible =  true;
			this.Print1.Visible =  true;
			this.addGridCol();
			this.CnPack.Properties.NullText = "";
			DataTable thisPack = myService.fillDataSet("select Chinese from WY_MIS_SetupPack").Tables[0];
			for(int i=0;i<thisPack.Rows.Count;i++)
			{
				this.CnPack.Properties.Items.Add(thisPack.Rows[i]["Chinese"].ToString());
			}
			
			this.gridControl1.DataSource = myService.fillDataSet(string.Format("{0} order by AutoID desc",sql)).Tables[0];
		}
		private void addGridCol(){
			ElteRia.Win.FastEditors.Repository.RepositoryItemButtonEdit thisEdit = new ElteRia.Win.FastEditors.Repository.RepositoryItemButtonEdit(); 
			thisEdit.TextEditStyle = ElteRia.Win.FastEditors.Controls.TextEditStyles.HideTextEditor;
			thisEdit.Buttons[0].Kind = ElteRia.Win.FastEditors.Controls.ButtonPredefines.Ellipsis;
			thisEdit.Buttons[0].Caption = "编辑";
			thisEdit.Buttons[0].ToolTip = "编辑";
			thisEdit.ButtonClick +=new ElteRia.Win.FastEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ButtonClick);
			ElteRia.Win.FastGrid.Columns.GridColumn thisCol = new ElteRia.Win.FastGrid.Columns.GridColumn();
			thisCol.VisibleIndex=1;
			thisCol.Caption ="操作";
			thisCol.Width =50;
			thisCol.ColumnEdit = thisEdit;
			this.gridView1.Columns.Insert(1,thisCol);
		}
		public void repositoryItemButtonEdit_ButtonClick(object sender,ElteRia.Win.FastEditors.Controls.ButtonPressedEventArgs e)
		{
			WaitDialogForm _fWaitDialog = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
			string strAutoID = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0],"AutoID").ToString();
			new SampleInfo(strAutoID).Show();			
			_fWaitDialog.Close();
		}
		
		private void loadGridSet(){
			gridView1.IndicatorWidth =38;
            gridView1.Columns[21].Fixed = ElteRia.Win.FastGrid.Columns.FixedStyle.Right;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            gridView1.OptionsSelection.InvertSelection = false;
            gridView1.OptionsSelection.MultiSelect = false;
			gridView1.OptionsView.RowAutoHeight = true;
			gridView1.OptionsView.ColumnAutoWidth = false;
			gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.Columns[0].Visible = false;
			gridView1.BestFitColumns();
			gridView1.Columns[4].Width =180;
			gridView1.Columns[5].Width =190;
			gridView1.Columns[20].Width =50;
			gridView1.Columns[0].OptionsFilter.AllowAutoFilter =false;
			gridView1.Columns[0].OptionsFilter.AllowFilter =false;
			gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
			string capList = "|样品分类|样品编号|厂商货号|厂商名称|样品名称|样品包装|单位|内盒|打数|总数量|样品长|样品宽|样品高|外箱长|外箱宽|外箱高|毛重|净重|体积|材积|出厂价|采购价|";
			string[] caps = capList.Split('|');
			for(int i =0;i<gridView1.Columns.Count;i++){
				gridView1.Columns[i].Caption =caps[i];
				gridView1.Columns[i].OptionsColumn.AllowEdit =false;
				gridView1.Columns[i].OptionsFilter.AutoFilterCondition =ElteRia.Win.FastGrid.Columns.AutoFilterCondition.Contains;
			}
			gridView1.Columns[7].Width =50;
			gridView1.Columns[8].Width =50;
			gridView1.Columns[9].Width =50;
			gridView1.Columns[10].Width =50;
			gridView1.Columns[11].Width =50;
			gridView1.Columns[12].Width =50;
			gridView1.Columns[13].Width =50;	
			gridView1.Columns[14].Width =50;
			gridView1.Columns[15].Width =50;
			gridView1.Columns[16].Width =50;
			gridView1.Columns[17].Width =50;
			gridView1.Columns[18].Width =50;
			gridView1.Columns[19].Width =50;
			gridView1.Columns[0].OptionsColumn.AllowEdit =true;
		}

		private void gridView1_FocusedRowChanged(object sender, ElteRia.Win.FastGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if(e.FocusedRowHandle>=0){
				#region 读取图片
				string strImage = gridView1.GetRowCellValue(e.FocusedRowHandle,"Number").ToString();
				string imgStr =string.Format("{0}/loadimg/{1}/{2}.jpg",System.Configuration.ConfigurationManager.AppSettings["ClientSite"],strImage.Substring(0,strImage.Length-4).PadRight(strImage.Length,'0'),strImage);
				pictureBox1.WaitOnLoad = false;
				pictureBox1.ImageLocation = imgStr;
				#endregion
				
				fastTabControl1.SelectedTabPageIndex =0;
				info1.Text = gridView1.GetRowCellValue(e.FocusedRowHandle,"PackLh").ToString()+"个内盒/"+gridView1.GetRowCellValue(e.FocusedRowHandle,"PackDs").ToString()+"打" ;
				info2.Text = gridView1.GetRowCellValue(e.FocusedRowHandle,"Ware_l").ToString() + "*"+ gridView1.GetRowCellValue(e.FocusedRowHandle,"Ware_w").ToString()+ "*"+gridView1.GetRowCellValue(e.FocusedRowHandle,"Ware_h").ToString()+"CM";
                info3.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "Pack_l").ToString() + "*" + gridView1.GetRowCellValue(e.FocusedRowHandle, "Pack_w").ToString() + "*" + gridView1.GetRowCellValue(e.FocusedRowHandle, "Pack_h").ToString() + "CM";
				info4.Text = gridView1.GetRowCellValue(e.FocusedRowHandle,"PackMz").ToString()+"/"+gridView1.GetRowCellValue(e.FocusedRowHandle,"PackJz").ToString()+"KG";
				info6.Text = gridView1.GetRowCellValue(e.FocusedRowHandle,"PackSl").ToString()+gridView1.GetRowCellValue(e.FocusedRowHandle,"CnUnit").ToString();
				info7.Text = gridView1.GetRowCellValue(e.FocusedRowHandle,"PackTj").ToString()+"/"+gridView1.GetRowCellValue(e.FocusedRowHandle,"PackCj").ToString() ;
				info8.Text = gridView1.GetRowCellValue(e.FocusedRowHandle,"Price1").ToString();
				info9.Text = gridView1.GetRowCellValue(e.FocusedRowHandle,"Price2").ToString();
				Client1.Text = gridView1.GetRowCellValue(e.FocusedRowHandle,"Corporation").ToString() +":"+gridView1.GetRowCellValue(e.FocusedRowHandle,"ClientTels").ToString();
				Client2.Text =gridView1.GetRowCellValue(e.FocusedRowHandle,"MobilePhone").ToString() ;
				Remarks.Text = myService.getSngRecordString("select Explain from View_Products  where FillID=(select ISPClient From U_UserInfo where LoginName='"+LoginInfo.CurrentUser.Account+"') and AutoID="+gridView1.GetRowCellValue(e.FocusedRowHandle,"AutoID").ToString())[0];
			}
		}
		private void pictureBox1_LoadProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			progressBarControl1.EditValue = e.ProgressPercentage;
			if(e.ProgressPercentage == 100)
				progressBarControl1.EditValue = 0;
		}

		private void AllSample_Click(object sender, System.EventArgs e)
		{
			
			panelControl1.Visible = false;
			WaitDialogForm _fWaitDialog = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
			this.gridControl1.DataSource =myService.fillDataSet(sql + " order by AutoID desc").Tables[0].DefaultView;
			this.fastTabControl1.SelectedTabPageIndex =0;
			_fWaitDialog.Close();
		}

		private void searchGoods_Click(object sender, System.EventArgs e)
		{
			panelControl1.Visible = true;
			#region 搜索条件
			string[] settingList = myService.getSngRecordString("select * from WY_MIS_SystemInfo");          
			WaitDialogForm _fWaitDialog = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
			if(Numbers.Text.Length>0){
				string strNo = Numbers.Text.ToUpper().Replace("'","").Replace(Environment.NewLine,"\r");                
				if(strNo.ToUpper().IndexOf(settingList[3].ToUpper())==0){
					where = strNo.Replace("\r","").Replace("\n","").Replace(",","").Replace(".","").Replace(" ","");
				}else{
					where =settingList[3]+ strNo.Replace("\r",settingList[3]).Replace("\n","").Replace(",","").Replace(".","").Replace(" ","").Replace("=","");
				}
				where = where.Replace(settingList[3],"','" + settingList[3]).Substring(2)+"'";
				where=" and Number In ("+where+")";
			}else{
				where = null;
				
				if(this.FillID.Text.Length>0){
					where += string.Format(" and ClientName like '%{0}%'",this.FillID.Text.Replace("'",""));
				}
				if(this.Fill_l.Text.Length>0){
					where += string.Format(" and Corporation like '%{0}%'",this.Fill_l.Text.Replace("'",""));
				}
				if(this.Fill_t.Text.Length>0){
					where += string.Format(" and ClientTels like '%{0}%'",this.Fill_t.Text.Replace("'",""));
				}
				if(this.Fill_m.Text.Length>0){
					where += string.Format(" and MobilePhone like '%{0}%'",this.Fill_m.Text.Replace("'",""));
				}
				if(this.Ware_l.Text.Length>0){
					where += string.Format(" and Ware_l like '{0}%'",this.Ware_l.Text.Replace("'",""));
				}
				if(this.Ware_w.Text.Length>0){
					where += string.Format(" and Ware_w like '{0}%'",this.Ware_w.Text.Replace("'",""));
				}
				if(this.Ware_h.Text.Length>0){
					where += string.Format(" and Ware_h like '{0}%'",this.Ware_h.Text.Replace("'",""));
				}
				if(this.Pack_l.Text.Length>0){
					where += string.Format(" and Pack_l like '{0}%'",this.Pack_l.Text.Replace("'",""));
				}
				if(this.Pack_w.Text.Length>0){
					where += string.Format(" and Pack_w like '{0}%'",this.Pack_w.Text.Replace("'",""));
				}
				if(this.Pack_h.Text.Length>0){
					where += string.Format(" and Pack_h like '{0}%'",this.Pack_h.Text.Replace("'",""));
				}

				if(this.WareID.Text.Length>0){
					where += string.Format(" and WareID like '%{0}%'",this.WareID.Text.Replace("'",""));
				}
				if(this.Number.Text.Length>0){
					where += string.Format(" and Number like '%{0}%'",this.Number.Text.Replace("'",""));
				}
				if(this.CnName.Text.Length>0){
					where += string.Format(" and CnName like '%{0}%'",this.CnName.Text.Replace("'",""));
				}
				if(this.CnPack.Text.Length>0){
					where += string.Format(" and CnPack like '{0}'",this.CnPack.Text.Replace("'",""));
				}		
				if(this.Price1.Value>0){
					where += string.Format(" and Price1 like '{0}%'",this.Price1.Text.Replace("'",""));
				}
				if(this.Price2.Value>0){
					where += string.Format(" and Price2 like '{0}%'",this.Price2.Text.Replace("'",""));
				}
				if(this.Numberi.Text.Length>0&&this.Numbert.Text.Length>0){
					where += string.Format(" and (Number between '{0}' and '{1}')",this.Numberi.Text.Replace("'",""),this.Numbert.Text.Replace("'",""));
				}
			}

			#endregion
			gridControl1.DataSource = myService.fillDataSet(string.Format("{0} {1}",sql,where)).Tables[0];
			_fWaitDialog.Close();
		}
		string where ="";
		
		private void SampleNews_Click(object sender, System.EventArgs e)
		{
			WaitDialogForm _fWaitDialog = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
			EditSample(_fWaitDialog);
		}

		private void EditSample(WaitDialogForm wf)
		{
			Form form = System.Windows.Forms.Application.OpenForms["Web_SampleSend"];
			if(form==null)
			{
				SampleInfo  sa =  new SampleInfo();
				sa.Show();
			}
			else
			{
				form.Focus();
			}
			wf.Close();
		}

		

		private void Print1_CheckedChanged(object sender, System.EventArgs e)
		{
			gridControl1.ShowPrintPreview();			
		}

		private void printableComponentLink1_CreateReportHeaderArea(object sender, ElteRia.Win.FastPrinting.CreateAreaEventArgs e)
		{
			string repTitle = "样品信息表";
			e.Graph.StringFormat = new ElteRia.Win.FastPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
			e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
			float y = 0;
			float x= 0;
			RectangleF r = new RectangleF(x, y, e.Graph.ClientPageSize.Width, 50);
			e.Graph.DrawString(repTitle, Color.Black, r, ElteRia.Win.FastPrinting.BorderSide.None);
		}

		private void gridControl1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			WaitDialogForm _fWaitDialog = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
			ElteRia.Win.FastGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo= this.gridView1.CalcHitInfo(new Point(e.X, e.Y));
			if(e.Button==MouseButtons.Left && e.Clicks==2 && hitInfo.InRow && gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle,"AutoID") != null)
			{
				string strAutoID = gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle,"AutoID").ToString();
				new SampleInfo(strAutoID).Show();
			}
			_fWaitDialog.Close();
		}
		
		private void	 ExpandAll_Click(object sender, System.EventArgs e)
		{
			gridView1.ExpandAllGroups();
		}

		private void CloseAll_Click(object sender, System.EventArgs e)
		{
			gridView1.CollapseAllGroups();
		}

		/// <summary>
		/// 清理所有正在使用的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region 窗體設計工具產生的程式碼
		/// <summary>
		/// 設計工具支援所必須的方法 - 不要使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchList));
			this.gridControl1 = new ElteRia.Win.FastGrid.GridControl();
			this.gridView1 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
			this.gridColumn1 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn2 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn3 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn4 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn5 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn6 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn7 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn8 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn9 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn10 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn11 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn12 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn13 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn14 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn15 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn16 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn17 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn18 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn19 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn20 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn21 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn22 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.gridColumn23 = new ElteRia.Win.FastGrid.Columns.GridColumn();
			this.Print1 = new ElteRia.Win.FastEditors.CheckButton();
			this.SampleNews = new ElteRia.Win.FastEditors.SimpleButton();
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
			this.AllSample = new ElteRia.Win.FastEditors.SimpleButton();
			this.searchGoods = new ElteRia.Win.FastEditors.SimpleButton();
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
			this.splitContainerControl1 = new ElteRia.Win.FastEditors.SplitContainerControl();
			this.FooterPanel = new ElteRia.Win.FastEditors.PanelControl();
			this.PageCode = new ElteRia.Win.FastEditors.LabelControl();
			this.printingSystem1 = new ElteRia.Win.FastPrinting.PrintingSystem(this.components);
			this.printableComponentLink1 = new ElteRia.Win.FastPrinting.PrintableComponentLink(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).BeginInit();
			this.FooterPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 35);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(527, 523);
			this.gridControl1.TabIndex = 10;
			this.gridControl1.UseEmbeddedNavigator = true;
			this.gridControl1.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
																										this.gridView1});
			this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new ElteRia.Win.FastGrid.Columns.GridColumn[] {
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
																							 this.gridColumn21,
																							 this.gridColumn22,
																							 this.gridColumn23});
			this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
			this.gridView1.FixedLineWidth = 1;
			this.gridView1.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.FocusedRowChanged += new ElteRia.Win.FastGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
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
			this.gridColumn2.FieldName = "Chinese";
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
			this.gridColumn5.FieldName = "ClientName";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "gridColumn6";
			this.gridColumn6.FieldName = "CnName";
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
			this.gridColumn8.FieldName = "CnUnit";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 7;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "gridColumn9";
			this.gridColumn9.FieldName = "PackLh";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 8;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "gridColumn10";
			this.gridColumn10.FieldName = "PackDs";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 9;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "gridColumn11";
			this.gridColumn11.FieldName = "PackSl";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 10;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "gridColumn12";
			this.gridColumn12.FieldName = "Ware_l";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 11;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "gridColumn13";
			this.gridColumn13.FieldName = "Ware_w";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 12;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "gridColumn14";
			this.gridColumn14.FieldName = "Ware_h";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 13;
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "gridColumn15";
			this.gridColumn15.FieldName = "Pack_l";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 14;
			// 
			// gridColumn16
			// 
			this.gridColumn16.Caption = "gridColumn16";
			this.gridColumn16.FieldName = "Pack_w";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 15;
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "gridColumn17";
			this.gridColumn17.FieldName = "Pack_h";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 16;
			// 
			// gridColumn18
			// 
			this.gridColumn18.Caption = "gridColumn18";
			this.gridColumn18.FieldName = "PackMz";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 17;
			// 
			// gridColumn19
			// 
			this.gridColumn19.Caption = "gridColumn19";
			this.gridColumn19.FieldName = "PackJz";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 18;
			// 
			// gridColumn20
			// 
			this.gridColumn20.Caption = "gridColumn20";
			this.gridColumn20.FieldName = "PackTj";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 19;
			// 
			// gridColumn21
			// 
			this.gridColumn21.Caption = "gridColumn21";
			this.gridColumn21.FieldName = "PackCj";
			this.gridColumn21.Name = "gridColumn21";
			this.gridColumn21.Visible = true;
			this.gridColumn21.VisibleIndex = 20;
			// 
			// gridColumn22
			// 
			this.gridColumn22.Caption = "gridColumn22";
			this.gridColumn22.FieldName = "Price1";
			this.gridColumn22.Name = "gridColumn22";
			this.gridColumn22.Visible = true;
			this.gridColumn22.VisibleIndex = 21;
			// 
			// gridColumn23
			// 
			this.gridColumn23.Caption = "gridColumn23";
			this.gridColumn23.FieldName = "Price2";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.Visible = true;
			this.gridColumn23.VisibleIndex = 22;
			// 
			// Print1
			// 
			this.Print1.Location = new System.Drawing.Point(97, 6);
			this.Print1.Name = "Print1";
			this.Print1.Size = new System.Drawing.Size(75, 23);
			this.Print1.TabIndex = 18;
			this.Print1.Text = "打印(&P)";
			this.Print1.CheckedChanged += new System.EventHandler(this.Print1_CheckedChanged);
			// 
			// SampleNews
			// 
			this.SampleNews.Location = new System.Drawing.Point(16, 6);
			this.SampleNews.Name = "SampleNews";
			this.SampleNews.Size = new System.Drawing.Size(75, 23);
			this.SampleNews.TabIndex = 19;
			this.SampleNews.Text = "录样(&N)";
			this.SampleNews.Click += new System.EventHandler(this.SampleNews_Click);
			// 
			// fastTabControl1
			// 
			this.fastTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fastTabControl1.Location = new System.Drawing.Point(3, 3);
			this.fastTabControl1.Name = "fastTabControl1";
			this.fastTabControl1.SelectedTabPage = this.fastTabPage1;
			this.fastTabControl1.Size = new System.Drawing.Size(404, 555);
			this.fastTabControl1.TabIndex = 11;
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
			this.fastTabPage1.Size = new System.Drawing.Size(398, 528);
			this.fastTabPage1.Text = "查看(&V)";
			// 
			// Client2
			// 
			this.Client2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Client2.Location = new System.Drawing.Point(274, 483);
			this.Client2.Name = "Client2";
			this.Client2.Properties.ReadOnly = true;
			this.Client2.Size = new System.Drawing.Size(120, 21);
			this.Client2.TabIndex = 16;
			// 
			// Client1
			// 
			this.Client1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Client1.Location = new System.Drawing.Point(5, 483);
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
			this.panelControl2.Size = new System.Drawing.Size(398, 75);
			this.panelControl2.TabIndex = 10;
			// 
			// Remarks
			// 
			this.Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Remarks.Location = new System.Drawing.Point(1, 1);
			this.Remarks.Name = "Remarks";
			this.Remarks.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
			this.Remarks.Properties.Appearance.Options.UseBackColor = true;
			this.Remarks.Size = new System.Drawing.Size(396, 73);
			this.Remarks.TabIndex = 8;
			// 
			// splitterControl1
			// 
			this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterControl1.Location = new System.Drawing.Point(0, 206);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(398, 6);
			this.splitterControl1.TabIndex = 5;
			this.splitterControl1.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox1.Location = new System.Drawing.Point(0, 212);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(398, 298);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.pictureBox1_LoadProgressChanged);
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
			this.progressBarControl1.Location = new System.Drawing.Point(0, 510);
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
			this.fastTabPage2.Controls.Add(this.AllSample);
			this.fastTabPage2.Controls.Add(this.searchGoods);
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
			this.fastTabPage2.Size = new System.Drawing.Size(398, 528);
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
			// AllSample
			// 
			this.AllSample.Location = new System.Drawing.Point(135, 370);
			this.AllSample.Name = "AllSample";
			this.AllSample.Size = new System.Drawing.Size(75, 23);
			this.AllSample.TabIndex = 19;
			this.AllSample.Text = "全部(&A)";
			this.AllSample.Click += new System.EventHandler(this.AllSample_Click);
			// 
			// searchGoods
			// 
			this.searchGoods.Location = new System.Drawing.Point(265, 370);
			this.searchGoods.Name = "searchGoods";
			this.searchGoods.Size = new System.Drawing.Size(75, 23);
			this.searchGoods.TabIndex = 20;
			this.searchGoods.Text = "搜索(&S)";
			this.searchGoods.Click += new System.EventHandler(this.searchGoods_Click);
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
			// splitContainerControl1
			// 
			this.splitContainerControl1.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(2);
			// 
			// splitContainerControl1.
			// 
			this.splitContainerControl1.Panel1.Controls.Add(this.fastTabControl1);
			this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.splitContainerControl1.Panel1.ShowCaption = true;
			this.splitContainerControl1.Panel1.Text = "样品信息(&I)";
			// 
			// splitContainerControl1.
			// 
			this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
			this.splitContainerControl1.Panel2.Controls.Add(this.FooterPanel);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(944, 562);
			this.splitContainerControl1.SplitterPosition = 407;
			this.splitContainerControl1.TabIndex = 18;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// FooterPanel
			// 
			this.FooterPanel.Controls.Add(this.SampleNews);
			this.FooterPanel.Controls.Add(this.PageCode);
			this.FooterPanel.Controls.Add(this.Print1);
			this.FooterPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.FooterPanel.Location = new System.Drawing.Point(0, 0);
			this.FooterPanel.Name = "FooterPanel";
			this.FooterPanel.Size = new System.Drawing.Size(527, 35);
			this.FooterPanel.TabIndex = 21;
			// 
			// PageCode
			// 
			this.PageCode.Location = new System.Drawing.Point(15, 11);
			this.PageCode.Name = "PageCode";
			this.PageCode.Size = new System.Drawing.Size(0, 14);
			this.PageCode.TabIndex = 20;
			// 
			// printingSystem1
			// 
			this.printingSystem1.Links.AddRange(new object[] {
																 this.printableComponentLink1});
			// 
			// printableComponentLink1
			// 
			this.printableComponentLink1.ImageCollection.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
			this.printableComponentLink1.PrintingSystem = this.printingSystem1;
			this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
			this.printableComponentLink1.CreateReportHeaderArea += new ElteRia.Win.FastPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
			// 
			// SearchList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(944, 562);
			this.Controls.Add(this.splitContainerControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SearchList";
			this.Text = "供应产品";
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
			this.FooterPanel.ResumeLayout(false);
			this.FooterPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
