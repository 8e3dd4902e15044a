namespace ElteRia.Usl.Core.About {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using ElteRia.Usl.Core.Drawing;
    using ElteRia.Usl.Core.Frames;
	using ElteRia.Win.FastEditors;

    /// <summary>
    /// Describes the product a dialog is for; only Kind can be reassigned. VersionType supplies
    /// both the version text and the assembly the logo resources are read from.
    /// </summary>
    public class ProductInfo {
        string title;
        ProductKind kind;
        Type versionType;
        bool isBetaVersion = false;
        ProductInfoStage stage = ProductInfoStage.Release;
        public ProductInfo(string title, Type versionType) : this(title, versionType, ProductKind.None) {
        }
        public ProductInfo(string title, Type versionType, ProductKind kind, ProductInfoStage stage) {
            this.stage = stage;
            this.title = title;
            this.kind = kind;
            this.versionType = versionType;
        }
        public ProductInfo(string title, Type versionType, ProductKind kind) : this(title, versionType, kind, ProductInfoStage.Release) {
        }
        /// <summary>
        /// Nothing in the class assigns isBetaVersion, so this reports its initial false and
        /// AboutForm.LogoEx stays null.
        /// </summary>
        public bool IsBetaVersion { get { return isBetaVersion; } }
        public string Title { get { return title; } }
        public ProductKind Kind { 
            get { return kind; } 
            set { kind = value; }
        }
        public Type VersionType { get { return versionType; } }
        public ProductInfoStage Stage {
            get {
                return stage;
            }
        }
    }
	public class AboutForm : ElteRia.Win.FastEditors.FastForm {
        protected const int HorzTextIndent = 12;
		private System.ComponentModel.Container components = null;
        LabelInfo label = new LabelInfo();
        /// <summary>
        /// Parallel to ImageNames: the position of a kind here is the index of its logo resource
        /// base name there, and an empty entry means the kind has no logo.
        /// </summary>
        static ProductKind[] Products = new ProductKind[]{
                                                             ProductKind.None,
															 ProductKind.Grid,
															 ProductKind.Editors,
															 ProductKind.Bars,
															 ProductKind.Printing,
															 ProductKind.Reports,
															 ProductKind.ListReport,
															 ProductKind.TreeList,
															 ProductKind.VertGrid,
															 ProductKind.NavBar,
                                                             ProductKind.PivotGrid,
                                                             ProductKind.Scheduler,
															 ProductKind.RichEdit,
                                                             ProductKind.Chart,
															 ProductKind.Layout,
															 ProductKind.SpellChecker,
                                                             ProductKind.Staff,
                                                             ProductKind.WinForm,
                                                             ProductKind.XUI,
															 ProductKind.WSUslCore,
															 ProductKind.Ther,
															 ProductKind.XtraGauges
                                                         };
        static string[] ImageNames = new string[] {
                                                 "", 
                                                 "ElteRia.Win.FastGrid.Images.about", 
                                                 "ElteRia.Win.FastEditors.Images.abouteditors",
                                                 "ElteRia.Win.FastBars.Images.aboutbars",
                                                 "ElteRia.Win.FastPrinting.Images.aboutprinting", 
                                                 "ElteRia.Win.FastReports.Images.aboutreports", 
                                                 "ElteRia.Win.FastReports.Images.aboutlsreports",
                                                 "ElteRia.Win.FastTreeList.Images.abouttreeList", 
                                                 "ElteRia.Win.FastVerticalGrid.aboutvertgrid", 
                                                 "ElteRia.Win.FastNavBar.aboutnavbar",
                                                 "ElteRia.Win.FastPivotGrid.Images.pivotgridabout", 
                                                 "ElteRia.Win.FastScheduler.Images.aboutscheduler", 
                                                 "ElteRia.Win.FastRichEdit.Images.aboutxtrarichtextedit", 
                                                 "ElteRia.Win.FastCharts.Design.Images.aboutchart", 
                                                 "ElteRia.Win.FastLayout.Images.about", 
                                                 "ElteRia.Win.FastSpellChecker.Images.about", 
                                                 "ElteRia.Wpo.about", 
                                                 "", 
                                                 "",
                                                 "ElteRia.Usl.Core.Images.WSPerience",
                                                 "ElteRia.Win.FastWizard.Images.about",
                                                 "ElteRia.Win.FastGauges.Win.about"
												};
        Type controlType = null;
        ProductInfo info = new ProductInfo("", typeof(AboutForm), ProductKind.None);
        Rectangle versionBounds = Rectangle.Empty;
        Rectangle labelInfoBounds = Rectangle.Empty;
        public Type ControlType {
            get {
                return controlType;
            }
            set {
                controlType = value;
            }
        }
		static Color linkColor = Color.FromArgb(27, 101, 250);
		static AppearanceDefault copyRight = new AppearanceDefault(Color.FromArgb(7, 99, 202), Color.Empty, new Font(AppearanceObject.DefaultFont.FontFamily, 7));
		static AppearanceDefault version = new AppearanceDefault(Color.Blue, Color.Empty, HorzAlignment.Far, VertAlignment.Center, new Font(AppearanceObject.DefaultFont.FontFamily, 8.5f));
        static AppearanceDefault labelAppearance = new AppearanceDefault(Color.Empty, Color.Empty, new Font(AppearanceObject.DefaultFont.FontFamily, 8));
		Image logo = null;
        Image logoEx = null;

        /// <summary>
        /// Process-wide flag: CheckDPI rescales the shared static fonts once, because a second pass
        /// would shrink them again by the same factor.
        /// </summary>
        static bool checkDpi = false;
        private static void CheckDPI(Graphics g) {
            if(checkDpi) return;
            checkDpi = true;
			GraphicsInfo gInfo = new GraphicsInfo();
            try {
                g = gInfo.AddGraphics(g);
                // At 96 DPI the scale is 1; at 120 DPI it is 0.8, so the 8 pt label font becomes
                // 6.4 pt.
                float scale = (96.0f / g.DpiX);
                copyRight.Font = CheckFontDpi(copyRight , scale);
                version.Font = CheckFontDpi(version, scale);
                labelAppearance.Font = CheckFontDpi(labelAppearance, scale);
            }
            finally {
                gInfo.ReleaseGraphics();
            }
        }
        /// <summary>
        /// Builds a new font in the same family with the size multiplied by the scale; the caller
        /// stores it back into the static appearance.
        /// </summary>
        private static Font CheckFontDpi(AppearanceDefault appearance, float sc) {
            return new Font(appearance.Font.FontFamily, appearance.Font.Size * sc);
        }
        public static void Show(Type type, ProductKind kind) {
            Show(new ProductInfo(kind.ToString(), type, kind));
        }
        public static void Show(Type type, ProductKind kind, ProductInfoStage stage) {
            Show(new ProductInfo(kind.ToString(), type, kind, stage));
        }
        /// <summary>
        /// Kinds without a logo go to AboutSN.Show with the same fields instead of building this
        /// form; otherwise the form is shown modally and disposed once ShowDialog returns.
        /// </summary>
        public static void Show(ProductInfo info) {
            if(!UpdateInfo(info)) {
                AboutSN.Show(info.Title, info.VersionType, info.Kind, info.Stage);
                return;
            }
            AboutForm frm = new AboutForm(info);
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// Returns false for ProductKind.None or for a kind whose ImageNames entry is empty or
        /// missing.
        /// </summary>
        static bool UpdateInfo(ProductInfo info) {
            if(info.Kind == ProductKind.None)
                return false;
            else if(GetImage(info) == "")
                return false;
            return true;
        }
        static string GetImage(ProductInfo info) {
            // A kind absent from Products gives -1 and so an empty name; for example, the second
            // entry of Products selects the second ImageNames entry.
            int iKind = Array.IndexOf(Products, info.Kind);
            string ret = iKind >= 0 && iKind < ImageNames.Length ? ImageNames[iKind] : "";
            return ret;
        }
        protected virtual void CalcBounds() {
            // The label width of 0 is a placeholder that CreateLabel recomputes from the client
            // width; the label starts at the same height as the version text.
            CalcBounds(new Rectangle(200, 125, 171, 20), new Rectangle(HorzTextIndent, 125, 0, 80));
        }
        protected void CalcBounds(Rectangle verBounds, Rectangle lbBounds) {
            versionBounds = verBounds;
            labelInfoBounds = lbBounds;
        }
        /// <summary>
        /// Order matters: CalcBounds must set labelInfoBounds, and ClientSize must take the logo
        /// size, before CreateLabel derives the label rectangle from both. A null info keeps the
        /// default ProductInfo with ProductKind.None.
        /// </summary>
        public AboutForm(ProductInfo info) {
            if(info != null) this.info = info;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.LookAndFeel.SetSkinStyle("Black");
            CalcBounds();
            ClientSize = Logo.Size;
            CreateLabel();
        }

		protected override bool GetAllowSkin ()
		{
			return true;
		}

        /// <summary>
        /// Leaves the bounds, label, client size and skin unset, so only the basic window styles
        /// apply.
        /// </summary>
        public AboutForm() {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the dialog; the key is marked handled before the base handler runs.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            if(e.KeyData == Keys.Escape) {
                e.Handled = true;
                Close();
            }
            base.OnKeyDown(e);
        }

        protected void CreateLabel() {
            // Scales the shared fonts before the label copies labelAppearance.Font; CheckDPI reads
            // DpiX from whatever GraphicsInfo.AddGraphics returns for the null argument.
            CheckDPI(null);
            Rectangle r = labelInfoBounds;
            // Leaves the same indent on both sides: with a 400-pixel-wide logo the label is 400 -
            // 12 - 12 = 376 pixels wide.
            r.Width = ClientSize.Width - r.X - HorzTextIndent;
            label.Font = labelAppearance.Font;
            label.BackColor = Color.Transparent;
            label.Bounds = r;
            label.Parent = this;
            label.ItemClick += new LabelInfoItemClickEvent(OnLabelClick);
            UpdateLabelText();
        }

        /// <summary>
        /// Maps the text of a clicked label item to a shell target; any other item, such as the
        /// serial, yields null, and OnLabelClick then shows the copy menu instead.
        /// </summary>
        string GetProcessName(LabelInfoItemClickEventArgs e) {
            if(e.InfoText.Text == Http) return "http://www.pelreren.example/";
            if(e.InfoText.Text == HttpKb) return "http://www.pelreren.example/";
            if(e.InfoText.Text == Email) return "mailto:support@pelreren.example";
            if(e.InfoText.Text == HttpSC) return "http://www.pelreren.example/";
            if(e.InfoText.Text == HttpPurchase) return "http://www.pelreren.example/";
			if(e.InfoText.Text == PurchaseLink) return "http://www.pelreren.example/";
			if(e.InfoText.Text == RegisterLink) return "http://pelreren.example/";
            return null;
        }

        ContextMenu serialMenu;
        /// <summary>
        /// Built on first use with a single copy command. Assigning any value, even a new menu,
        /// only disposes and clears the cached one, so the next read rebuilds it.
        /// </summary>
        protected ContextMenu SerialMenu { 
            get {
                if(serialMenu == null) serialMenu = new ContextMenu(new MenuItem[] {new MenuItem("Copy to clipboard", new EventHandler(OnMenuClick))});
                return serialMenu;
            }
            set {
                if(serialMenu != null) serialMenu.Dispose();
                serialMenu = null;
            }
        }

        void OnMenuClick(object sender, EventArgs e) {
            // Copies the serial only when it is not the trial placeholder text.
            if(Serial != TrialVersion) Clipboard.SetDataObject(Serial);
        }

        void OnLabelClick(object sender, LabelInfoItemClickEventArgs e) {
            string pr = GetProcessName(e);
            if(pr == null) {
                SerialMenu.Show(this, PointToClient(Control.MousePosition));
                return;
            }
            // The Open verb hands the target to the shell, so the default browser or mail handler
            // opens it.
            Process.Start(new ProcessStartInfo(pr) { Verb = "Open", WindowStyle = ProcessWindowStyle.Normal });
        }
        /// <summary>
        /// This empty override stops the form from rescaling itself, which keeps the layout at the
        /// logo's pixel size.
        /// </summary>
        protected override void ScaleCore(float x, float y) {
        }
        protected ProductInfo Info { get { return info; } }
        private Image Logo {
            get {
                // Loaded lazily from the VersionType assembly, so VersionType must be non-null
                // when the form is built.
                if(logo == null)
                    logo = ResourceImageHelper.CreateImageFromResources(GetImageName(), Info.VersionType.Assembly);
                return logo;
            }
        }
        protected virtual Image LogoEx {
            get {
                // Only beta products get this overlay, which is loaded once from this class's own
                // assembly.
                if(Info != null && Info.IsBetaVersion && logoEx == null) {
                    logoEx = ResourceImageHelper.CreateImageFromResources("ElteRia.Usl.Core.rc.png", typeof(AboutForm).Assembly);
                }
                return logoEx;
            }
        }
        protected virtual Image LogoEx2 { get { return null;} }
        protected string GetImageName() { 
            // Adds the png extension to the resource base name chosen by GetImage.
            return string.Format("{0}.png", GetImage(Info));
        }
        protected void UpdateLabelText() {
            // Texts are appended in display order: the serial line, a line break, then either a
            // purchase and registration block for trial copies or a website and support block
            // otherwise.
            label.Texts.Add(Info1);
            // GetSerial returns TrialVersion, so IsTrial holds here unless a subclass overrides
            // Serial.
            if(IsTrial)
                label.Texts.Add(Serial);
            else
                label.Texts.Add(Serial, Info.Stage != ProductInfoStage.Trial);
            label.Texts.Add("\r\n");
            if(IsTrial) {
                label.Texts.Add("<BREAK>");
                label.Texts.Add(PurchaseInfo);
                label.Texts.Add(PurchaseLink, linkColor, true);
                label.Texts.Add("<BREAK>");
                label.Texts.Add(RegisterInfo);
                label.Texts.Add(RegisterLink, linkColor, true);
            }
            else {
                label.Texts.Add("<BREAK>");
                label.Texts.Add(Info2);
                label.Texts.Add(Http, linkColor, true);
                label.Texts.Add("<BREAK>");
                label.Texts.Add(Info4);
                label.Texts.Add(HttpSC, linkColor, true);
            }
        }
        protected override void OnPaint(PaintEventArgs e) {
            GraphicsCache cache = new GraphicsCache(e);
            e.Graphics.DrawImage(Logo, ClientRectangle);
            if(LogoEx != null)
                e.Graphics.DrawImage(LogoEx, new Rectangle(Point.Empty, LogoEx.Size));
            if(LogoEx2 != null)
                e.Graphics.DrawImage(LogoEx2, new Rectangle(Point.Empty, LogoEx2.Size));
            DrawVersion(cache);
            DrawCopyRight(cache);
            cache.Dispose();
        }
        protected void DrawCopyRight(GraphicsCache cache) {
            AppearanceObject c = new AppearanceObject(copyRight);
            c.TextOptions.Assign(TextOptions.DefaultOptionsMultiLine);
            Size sz = c.CalcTextSize(cache, CopyRight, 0).ToSize();
            // One extra pixel each way keeps the measured text from being clipped. The box sits 10
            // pixels above the bottom edge, so 12-pixel-high text in a 250-pixel client area
            // starts at y = 250 - (13 + 10) = 227.
            sz.Width += 1; sz.Height += 1;
            Rectangle r = new Rectangle(HorzTextIndent, ClientSize.Height - (sz.Height + 10), sz.Width, sz.Height);
            c.DrawString(cache, CopyRight, r);
        }
        protected void DrawVersion(GraphicsCache cache) {
            AppearanceObject c = new AppearanceObject(version);
            Rectangle r = versionBounds;
            c.DrawString(cache, Version, r);
        }

        protected string Version {
            get {
                if(Info.VersionType != null) {
                    // The text comes from the assembly version of VersionType; it is empty when no
                    // type is given.
                    return string.Format("version {0}", Info.VersionType.Assembly.GetName().Version.ToString());
                }
                return "";
            }
        }

        protected bool IsTrial { get { return Serial == TrialVersion; } }
        protected virtual string Serial { get { return GetSerial(info); } }
        /// <summary>
        /// Returns TrialVersion whatever product is passed in.
        /// </summary>
        public static string GetSerial(ProductInfo pInfo) {
            return TrialVersion;
        }
        public static string CopyRight { 
            get {
                // Inserts the current year into the template each time the property is read.
                return string.Format(CopyRightTemplate, DateTime.Now.Year.ToString());
            }
        }
        protected override void Dispose(bool disposing) {
            if ( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Strings
        public const string FreeVersion = "-- FREE VERSION --";
        public const string TrialVersion = "-- TRIAL VERSION --";
        private const string CopyRightTemplate = "Copyright (C)2008-{0} PelreRen ElteRia Inc. ALL  RIGHTS  RESERVED.";
        private const string Info1 = "Serial number: ";
        private const string Info2 = "Visit us online at: ";
        private const string Http = "www.pelreren.example";
        private const string Info2_1 = "Knowledge base: ";
        private const string HttpKb = "www.pelreren.example/kb";
        private const string HttpPurchase = "Purchase Your Copy from PelreRen.example";
        private const string Info4 = "\r\nIf you have any questions regarding this product use, please feel free to visit our support center at: ";
        private const string HttpSC = "www.pelreren.example/sc";
        private const string Email = "support@pelreren.example";
        private const string PurchaseInfo = "You have installed PelreRen Products in Evaluation Mode To purchase a license, please visit us online at: ";
        private const string PurchaseLink = "www.pelreren.example/purchase";
        private const string RegisterInfo = "\r\nIf youe purchased PelreRen Products and need to register your license, please review: ";
        private const string RegisterLink = "How to Convert a Trial and Register Your Product";
		#endregion
        private void InitializeComponent()
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.Name = "Form1";
            this.Text = "Information";
            this.ShowInTaskbar = true;
        }
    }

    /// <summary>
    /// A variant of the dialog for the whole product set. It uses ProductKind.All with a PreRelease
    /// stage, moves the version to the top and the label lower, and adds a product list group for
    /// non-trial serials.
    /// </summary>
    public class AboutProducts : AboutForm {
        /// <summary>
        /// Overlay image name shared by all instances; CalcVersion fills it before each form is
        /// created so that LogoEx can read it.
        /// </summary>
        static string version = string.Empty;
        public static void ShowStatic() {
            // AllowStaticAbout returns false, so this returns without showing anything.
            if(!AllowStaticAbout) return;
            Show();
        }
        public static void Show() {
            CalcVersion();
            AboutProducts frm = new AboutProducts(CreateProductInfo());
            frm.ShowDialog();
            frm.Dispose();
        }
        protected static bool AllowStaticAbout {
            get {
                return false;
            }
        }
        protected static ProductInfo CreateProductInfo() {
            return new ProductInfo("", typeof(ImageCollection), ProductKind.All, ProductInfoStage.PreRelease);
        }
        protected override void CalcBounds() {
            CalcBounds(new Rectangle(160, 36, 200, 20), new Rectangle(HorzTextIndent, 340, 0, 80));
        }
        /// <summary>
        /// Resets the overlay name, then picks one by edition; GetVersion returns ProductKind.None,
        /// so the name stays empty and LogoEx returns null.
        /// </summary>
        protected static void CalcVersion() {
            version = string.Empty;
            ProductKind kind = GetVersion();
            if(kind == ProductKind.Win)
                version = "professional.png";
            else if(kind == ProductKind.All)
                version = "enterprise.png";
        }
        private Image logoEx = null;
        public AboutProducts(ProductInfo info) : base(info) {
            CreateDescription();
            KeyPreview = true;
        }
        protected override Image LogoEx {
            get {
                // Loads only when CalcVersion chose a name; an empty name leaves the overlay null.
                if(logoEx == null && version != string.Empty) {
                    logoEx = ResourceImageHelper.CreateImageFromResources("ElteRia.Usl.Core.Images." + version, typeof(AboutForm).Assembly);
                }
                return logoEx;
            }
        }
        private Image logoEx2 = null;
        protected override Image LogoEx2 {
            get {
                // The trial banner overlay appears whenever the serial is the trial placeholder.
                if(logoEx2 == null && IsTrial) {
                    logoEx2 = ResourceImageHelper.CreateImageFromResources("ElteRia.Usl.Core.Images.trial.png", typeof(AboutForm).Assembly);
                }
                return logoEx2;
            }
        }
        protected virtual void CreateDescription() {
            // Only non-trial serials get the product group.
            if(!IsTrial) CreateGroup();
        }
        protected override string Serial { 
            get {
                return base.Serial;
            }
        }        
        static ProductKind GetVersion() {
            ProductKind res = ProductKind.None;
            return res;
        }
        protected string GetTrialText() {
            string res = string.Empty;
            return res;
        }
        protected string GetRegisteredText() {
            string res = string.Empty;
            return res;
        }
        void CreateGroup() {
            // The group spans the client width minus the indent on both sides, starting at y = 80
            // and 235 pixels high.
            GroupControl gr = new GroupControl();
            gr.Location = new Point(HorzTextIndent, 80);
            gr.Size = new Size(ClientRectangle.Width - (HorzTextIndent * 2), 235);
			gr.LookAndFeel.UseDefaultLookAndFeel = false;
			gr.LookAndFeel.SetSkinStyle("iMaginary");
            gr.Text = "Products:";
            gr.DockPadding.All = 0;
            // Joins a registered section and an evaluation section, each under its own header
            // line, with a line break between them when both exist. Both text getters return
            // empty, so the list is skipped but the empty group is still added.
            string text = string.Empty;
            string st = GetRegisteredText();
            if(st != string.Empty) text += " --- REGISTERED: ---\r\n" + st;
            st = GetTrialText();
            if(st != string.Empty) {
                if(text != string.Empty) text += "\r\n";
                text += " --- EVALUATION: ---\r\n" + st;
            }
            CreateProductList(text, gr);
            gr.Parent = this;
        }
        protected void CreateProductList(string text, Control parent) {
            // Line breaks become single \r separators: "A\r\n\r\nB" becomes "A\r\rB", which splits
            // into A, an empty entry and B; the empty entry is skipped, leaving two items.
            if(text == string.Empty) return;
            ListBox lb = new ListBox();
            text = text.Replace("\n", "");
            string[] ss = text.Split('\r');
            foreach(string s in ss) {
                if(s == string.Empty)
                    continue;
                lb.Items.Add(s);
            }
            // With IntegralHeight off, the docked list fills the group exactly; SelectionMode.None
            // makes it display-only.
            lb.IntegralHeight = false;
            lb.BorderStyle = BorderStyle.None;
            lb.Dock = DockStyle.Fill;
            lb.SelectionMode = SelectionMode.None;
            lb.Parent = parent;
        }        
    }
}
