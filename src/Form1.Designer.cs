namespace sablona {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using System.Reflection;

    public class Form1 : Form {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripContainer toolStripContainer1;
        private SplitContainer splitContainer1;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox2;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem contaktToolStripMenuItem;
        private ToolStripMenuItem languageInterfaceToolStripMenuItem;
        private ToolStripMenuItem homeSiteToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripDropDownButton toolStripDropDownButtonZoom;
        private ToolStripMenuItem toolStripMenuItem200;
        private ToolStripMenuItem toolStripMenuItem170;
        private ToolStripMenuItem toolStripMenuItem150;
        private ToolStripMenuItem toolStripMenuItem120;
        private ToolStripMenuItem toolStripMenuItem100;
        private ToolStrip toolStrip2;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripButton printToolStripButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton cutToolStripButton;
        private ToolStripButton copyToolStripButton;
        private ToolStripButton pasteToolStripButton;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton helpToolStripButton1;
        private System.ComponentModel.IContainer components = null;
        private string _sNazevSouboruJazykaInterface = "";
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem autoCheckNewVersionToolStripMenuItem;
        private ToolStripMenuItem autoUpdateToolStripMenuItem;
        private Label label2;
        private Label label1;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private GroupBox groupBoxPlatbaZaSpotrebuElektrinyvNt;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private GroupBox groupBoxPlatbaZaSpotrebuElVeVT;
        private GroupBox groupBoxStalePlatby;
        private Label label14;
        private Label label13;
        private TextBox txtMesicniPlatbaZaPrikon;
        private TextBox txbPevnaMesicniPlatba;
        private TextBox txbRočníspotřebaMWhveVT;
        private TextBox txbCenaZaDistribuci1MWhVT;
        private TextBox txbCenaZa1MWhSiloveElektrinyNT;
        private TextBox txbCenaZaCinnostZuctovaniOTE_NT;
        private TextBox txbCenaNaPodporuVykupuElektrinyNT;
        private TextBox txbCenaSystemovychSluzeb_PlatbaNT;
        private TextBox txbCenaZaDistribuci1MWhNT;
        private TextBox txbRocniSpotrebaMWhvNT;
        private TextBox txbCenaZa1MWhVTsiloveElektriny;
        private TextBox txbCenaZaCinnostZuctovaniOTE;
        private TextBox txbCenaNaPodporuVykupuElektriny;
        private TextBox txbCenaSystemovychSluzeb_PlatbaVT;
        private Button buttonOK;
        private Button btnStalePlatbyOK;
        private Button btnPlatbaVeVT;
        private ToolStripStatusLabel lbTherm;
        private ToolStripStatusLabel lbPoly;
        private static List<string> _listOfLangFile = new List<string>();
        private static List<string> _listLangSettContent = new List<string>();
        private static List<string> _listSettings = new List<string>();
        private static List<KeyValuePair<int, string>> _list = new List<KeyValuePair<int, string>>();
        private KeyValuePair<int, string> _rep;
        private static int nn = 0;
        private string _sPuvodniTextRiche = "";
        private string _sUpravenyTextRiche = "";
        private bool _bZmacknutoCTRL = false;
        private bool _bZmacknutSHIFT = false;
        private int _nDistancSpliterOld = 0;
        private string ftpServerIP;
        private string ftpUserID;
        private string ftpPassword;
        private string _lang = "czech";
        private string _sNazevSouboru = "";

        public Form1() {
            this.InitializeComponent();
            this.ftpServerIP = System.Configuration.ConfigurationManager.AppSettings["ftpServerIP"];
            this.ftpUserID = System.Configuration.ConfigurationManager.AppSettings["ftpUserID"];
            this.ftpPassword = System.Configuration.ConfigurationManager.AppSettings["ftpPassword"];
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contaktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homeSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCheckNewVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxStalePlatby = new System.Windows.Forms.GroupBox();
            this.txbPevnaMesicniPlatba = new System.Windows.Forms.TextBox();
            this.txtMesicniPlatbaZaPrikon = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt = new System.Windows.Forms.GroupBox();
            this.txbCenaZa1MWhSiloveElektrinyNT = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txbCenaZaCinnostZuctovaniOTE_NT = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txbCenaNaPodporuVykupuElektrinyNT = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txbCenaSystemovychSluzeb_PlatbaNT = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txbCenaZaDistribuci1MWhNT = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txbRocniSpotrebaMWhvNT = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBoxPlatbaZaSpotrebuElVeVT = new System.Windows.Forms.GroupBox();
            this.txbCenaZa1MWhVTsiloveElektriny = new System.Windows.Forms.TextBox();
            this.txbCenaZaCinnostZuctovaniOTE = new System.Windows.Forms.TextBox();
            this.txbCenaNaPodporuVykupuElektriny = new System.Windows.Forms.TextBox();
            this.txbCenaSystemovychSluzeb_PlatbaVT = new System.Windows.Forms.TextBox();
            this.txbCenaZaDistribuci1MWhVT = new System.Windows.Forms.TextBox();
            this.txbRočníspotřebaMWhveVT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButtonZoom = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem200 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem170 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem150 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem120 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem100 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStalePlatbyOK = new System.Windows.Forms.Button();
            this.btnPlatbaVeVT = new System.Windows.Forms.Button();
            this.lbTherm = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbPoly = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxStalePlatby.SuspendLayout();
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.SuspendLayout();
            this.groupBoxPlatbaZaSpotrebuElVeVT.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(653, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.fileToolStripMenuItem.Text = "Soubor";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.exitToolStripMenuItem.Text = "Konec";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.saveAsToolStripMenuItem.Text = "Save as";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageInterfaceToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.settingsToolStripMenuItem.Text = "Nastavení";
            // 
            // languageInterfaceToolStripMenuItem
            // 
            this.languageInterfaceToolStripMenuItem.Name = "languageInterfaceToolStripMenuItem";
            this.languageInterfaceToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.languageInterfaceToolStripMenuItem.Text = "Jazyk prostředí";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contaktToolStripMenuItem,
            this.homeSiteToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.autoCheckNewVersionToolStripMenuItem,
            this.autoUpdateToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.helpToolStripMenuItem.Text = "Nápověda";
            // 
            // contaktToolStripMenuItem
            // 
            this.contaktToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contaktToolStripMenuItem.Image")));
            this.contaktToolStripMenuItem.Name = "contaktToolStripMenuItem";
            this.contaktToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.contaktToolStripMenuItem.Text = "Kontakt";
            this.contaktToolStripMenuItem.Click += new System.EventHandler(this.contaktToolStripMenuItem_Click);
            // 
            // homeSiteToolStripMenuItem
            // 
            this.homeSiteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("homeSiteToolStripMenuItem.Image")));
            this.homeSiteToolStripMenuItem.Name = "homeSiteToolStripMenuItem";
            this.homeSiteToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.homeSiteToolStripMenuItem.Text = "Web produktu";
            this.homeSiteToolStripMenuItem.Click += new System.EventHandler(this.homeWebToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.aboutToolStripMenuItem.Text = "O programu";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // autoCheckNewVersionToolStripMenuItem
            // 
            this.autoCheckNewVersionToolStripMenuItem.Checked = true;
            this.autoCheckNewVersionToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoCheckNewVersionToolStripMenuItem.Name = "autoCheckNewVersionToolStripMenuItem";
            this.autoCheckNewVersionToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.autoCheckNewVersionToolStripMenuItem.Text = "Kontrola nové verze při startu aplikace";
            this.autoCheckNewVersionToolStripMenuItem.Click += new System.EventHandler(this.autoCheckNewVersionToolStripMenuItem_Click);
            // 
            // autoUpdateToolStripMenuItem
            // 
            this.autoUpdateToolStripMenuItem.Name = "autoUpdateToolStripMenuItem";
            this.autoUpdateToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.autoUpdateToolStripMenuItem.Text = "Auto Update";
            this.autoUpdateToolStripMenuItem.Click += new System.EventHandler(this.autoUpdateToolStripMenuItem_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(653, 489);
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 23);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(653, 489);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip2);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxStalePlatby);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxPlatbaZaSpotrebuElektrinyvNt);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxPlatbaZaSpotrebuElVeVT);
            this.splitContainer1.Panel1.Controls.Add(this.richTextBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.richTextBox2);
            this.splitContainer1.Size = new System.Drawing.Size(653, 489);
            this.splitContainer1.SplitterDistance = 338;
            this.splitContainer1.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(221, 162);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBoxStalePlatby
            // 
            this.groupBoxStalePlatby.Controls.Add(this.btnStalePlatbyOK);
            this.groupBoxStalePlatby.Controls.Add(this.txbPevnaMesicniPlatba);
            this.groupBoxStalePlatby.Controls.Add(this.txtMesicniPlatbaZaPrikon);
            this.groupBoxStalePlatby.Controls.Add(this.label1);
            this.groupBoxStalePlatby.Controls.Add(this.label2);
            this.groupBoxStalePlatby.Location = new System.Drawing.Point(12, 3);
            this.groupBoxStalePlatby.Name = "groupBoxStalePlatby";
            this.groupBoxStalePlatby.Size = new System.Drawing.Size(632, 118);
            this.groupBoxStalePlatby.TabIndex = 4;
            this.groupBoxStalePlatby.TabStop = false;
            this.groupBoxStalePlatby.Text = "Stálé platby";
            // 
            // txbPevnaMesicniPlatba
            // 
            this.txbPevnaMesicniPlatba.Location = new System.Drawing.Point(115, 80);
            this.txbPevnaMesicniPlatba.Name = "txbPevnaMesicniPlatba";
            this.txbPevnaMesicniPlatba.Size = new System.Drawing.Size(100, 20);
            this.txbPevnaMesicniPlatba.TabIndex = 2;
            // 
            // txtMesicniPlatbaZaPrikon
            // 
            this.txtMesicniPlatbaZaPrikon.Location = new System.Drawing.Point(115, 33);
            this.txtMesicniPlatbaZaPrikon.Name = "txtMesicniPlatbaZaPrikon";
            this.txtMesicniPlatbaZaPrikon.Size = new System.Drawing.Size(100, 20);
            this.txtMesicniPlatbaZaPrikon.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(462, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = " Měsíční platba za příkon podle jmenovité proudové hodnoty hlavního jističe před e" +
                "lektroměrem";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(209, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = " Pevná měsíční platba za silovou elektřinu";
            // 
            // groupBoxPlatbaZaSpotrebuElektrinyvNt
            // 
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.buttonOK);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.txbCenaZa1MWhSiloveElektrinyNT);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.label14);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.txbCenaZaCinnostZuctovaniOTE_NT);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.label13);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.txbCenaNaPodporuVykupuElektrinyNT);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.label12);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.txbCenaSystemovychSluzeb_PlatbaNT);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.label11);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.txbCenaZaDistribuci1MWhNT);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.label10);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.txbRocniSpotrebaMWhvNT);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Controls.Add(this.label9);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Location = new System.Drawing.Point(338, 131);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Name = "groupBoxPlatbaZaSpotrebuElektrinyvNt";
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Size = new System.Drawing.Size(306, 197);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.TabIndex = 3;
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.TabStop = false;
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.Text = "Platba za spotřebu elektřiny v NT nízký tarif";
            // 
            // txbCenaZa1MWhSiloveElektrinyNT
            // 
            this.txbCenaZa1MWhSiloveElektrinyNT.Location = new System.Drawing.Point(196, 136);
            this.txbCenaZa1MWhSiloveElektrinyNT.Name = "txbCenaZa1MWhSiloveElektrinyNT";
            this.txbCenaZa1MWhSiloveElektrinyNT.Size = new System.Drawing.Size(100, 20);
            this.txbCenaZa1MWhSiloveElektrinyNT.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(176, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Cena za 1MWh NT silové elektřiny*";
            // 
            // txbCenaZaCinnostZuctovaniOTE_NT
            // 
            this.txbCenaZaCinnostZuctovaniOTE_NT.Location = new System.Drawing.Point(196, 112);
            this.txbCenaZaCinnostZuctovaniOTE_NT.Name = "txbCenaZaCinnostZuctovaniOTE_NT";
            this.txbCenaZaCinnostZuctovaniOTE_NT.Size = new System.Drawing.Size(100, 20);
            this.txbCenaZaCinnostZuctovaniOTE_NT.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(159, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Cena za činnost zúčtování OTE";
            // 
            // txbCenaNaPodporuVykupuElektrinyNT
            // 
            this.txbCenaNaPodporuVykupuElektrinyNT.Location = new System.Drawing.Point(196, 88);
            this.txbCenaNaPodporuVykupuElektrinyNT.Name = "txbCenaNaPodporuVykupuElektrinyNT";
            this.txbCenaNaPodporuVykupuElektrinyNT.Size = new System.Drawing.Size(100, 20);
            this.txbCenaNaPodporuVykupuElektrinyNT.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(170, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Cena na podporu výkupu elektřiny";
            // 
            // txbCenaSystemovychSluzeb_PlatbaNT
            // 
            this.txbCenaSystemovychSluzeb_PlatbaNT.Location = new System.Drawing.Point(196, 64);
            this.txbCenaSystemovychSluzeb_PlatbaNT.Name = "txbCenaSystemovychSluzeb_PlatbaNT";
            this.txbCenaSystemovychSluzeb_PlatbaNT.Size = new System.Drawing.Size(100, 20);
            this.txbCenaSystemovychSluzeb_PlatbaNT.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(129, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Cena systémových služeb";
            // 
            // txbCenaZaDistribuci1MWhNT
            // 
            this.txbCenaZaDistribuci1MWhNT.Location = new System.Drawing.Point(196, 40);
            this.txbCenaZaDistribuci1MWhNT.Name = "txbCenaZaDistribuci1MWhNT";
            this.txbCenaZaDistribuci1MWhNT.Size = new System.Drawing.Size(100, 20);
            this.txbCenaZaDistribuci1MWhNT.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(146, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Cena za distribuci 1 MWh NT";
            // 
            // txbRocniSpotrebaMWhvNT
            // 
            this.txbRocniSpotrebaMWhvNT.Location = new System.Drawing.Point(196, 16);
            this.txbRocniSpotrebaMWhvNT.Name = "txbRocniSpotrebaMWhvNT";
            this.txbRocniSpotrebaMWhvNT.Size = new System.Drawing.Size(100, 20);
            this.txbRocniSpotrebaMWhvNT.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(138, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Roční spotřeba MWh v NT";
            // 
            // groupBoxPlatbaZaSpotrebuElVeVT
            // 
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.btnPlatbaVeVT);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.txbCenaZa1MWhVTsiloveElektriny);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.txbCenaZaCinnostZuctovaniOTE);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.txbCenaNaPodporuVykupuElektriny);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.txbCenaSystemovychSluzeb_PlatbaVT);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.txbCenaZaDistribuci1MWhVT);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.txbRočníspotřebaMWhveVT);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.label3);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.label4);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.label8);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.label5);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.label7);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Controls.Add(this.label6);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Location = new System.Drawing.Point(12, 131);
            this.groupBoxPlatbaZaSpotrebuElVeVT.Name = "groupBoxPlatbaZaSpotrebuElVeVT";
            this.groupBoxPlatbaZaSpotrebuElVeVT.Size = new System.Drawing.Size(320, 197);
            this.groupBoxPlatbaZaSpotrebuElVeVT.TabIndex = 2;
            this.groupBoxPlatbaZaSpotrebuElVeVT.TabStop = false;
            this.groupBoxPlatbaZaSpotrebuElVeVT.Text = "Platba za spotřebu elektřiny ve VT vysoký tarif";
            // 
            // txbCenaZa1MWhVTsiloveElektriny
            // 
            this.txbCenaZa1MWhVTsiloveElektriny.Location = new System.Drawing.Point(210, 135);
            this.txbCenaZa1MWhVTsiloveElektriny.Name = "txbCenaZa1MWhVTsiloveElektriny";
            this.txbCenaZa1MWhVTsiloveElektriny.Size = new System.Drawing.Size(100, 20);
            this.txbCenaZa1MWhVTsiloveElektriny.TabIndex = 2;
            // 
            // txbCenaZaCinnostZuctovaniOTE
            // 
            this.txbCenaZaCinnostZuctovaniOTE.Location = new System.Drawing.Point(210, 111);
            this.txbCenaZaCinnostZuctovaniOTE.Name = "txbCenaZaCinnostZuctovaniOTE";
            this.txbCenaZaCinnostZuctovaniOTE.Size = new System.Drawing.Size(100, 20);
            this.txbCenaZaCinnostZuctovaniOTE.TabIndex = 2;
            // 
            // txbCenaNaPodporuVykupuElektriny
            // 
            this.txbCenaNaPodporuVykupuElektriny.Location = new System.Drawing.Point(210, 87);
            this.txbCenaNaPodporuVykupuElektriny.Name = "txbCenaNaPodporuVykupuElektriny";
            this.txbCenaNaPodporuVykupuElektriny.Size = new System.Drawing.Size(100, 20);
            this.txbCenaNaPodporuVykupuElektriny.TabIndex = 2;
            // 
            // txbCenaSystemovychSluzeb_PlatbaVT
            // 
            this.txbCenaSystemovychSluzeb_PlatbaVT.Location = new System.Drawing.Point(210, 63);
            this.txbCenaSystemovychSluzeb_PlatbaVT.Name = "txbCenaSystemovychSluzeb_PlatbaVT";
            this.txbCenaSystemovychSluzeb_PlatbaVT.Size = new System.Drawing.Size(100, 20);
            this.txbCenaSystemovychSluzeb_PlatbaVT.TabIndex = 2;
            // 
            // txbCenaZaDistribuci1MWhVT
            // 
            this.txbCenaZaDistribuci1MWhVT.Location = new System.Drawing.Point(210, 39);
            this.txbCenaZaDistribuci1MWhVT.Name = "txbCenaZaDistribuci1MWhVT";
            this.txbCenaZaDistribuci1MWhVT.Size = new System.Drawing.Size(100, 20);
            this.txbCenaZaDistribuci1MWhVT.TabIndex = 2;
            // 
            // txbRočníspotřebaMWhveVT
            // 
            this.txbRočníspotřebaMWhveVT.Location = new System.Drawing.Point(210, 15);
            this.txbRočníspotřebaMWhveVT.Name = "txbRočníspotřebaMWhveVT";
            this.txbRočníspotřebaMWhveVT.Size = new System.Drawing.Size(100, 20);
            this.txbRočníspotřebaMWhveVT.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Roční spotřeba MWh ve VT";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Cena za distribuci 1 MWh VT";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(175, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Cena za 1MWh VT silové elektřiny*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Cena systémových služeb";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(159, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Cena za činnost zúčtování OTE";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Cena na podporu výkupu elektřiny";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox1.Location = new System.Drawing.Point(579, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(10, 10);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox2.Location = new System.Drawing.Point(0, 0);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(653, 147);
            this.richTextBox2.TabIndex = 0;
            this.richTextBox2.Text = "";
            this.richTextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MujKeyDownHandler);
            this.richTextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox2_KeyPress);
            this.richTextBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MujKeyUpHandler);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.toolStripSeparator,
            this.cutToolStripButton,
            this.copyToolStripButton,
            this.pasteToolStripButton,
            this.toolStripSeparator2,
            this.helpToolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(3, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(208, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Visible = false;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "&Print";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // cutToolStripButton
            // 
            this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
            this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.cutToolStripButton.Text = "C&ut";
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.copyToolStripButton.Text = "&Copy";
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.pasteToolStripButton.Text = "&Paste";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton1
            // 
            this.helpToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton1.Image")));
            this.helpToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton1.Name = "helpToolStripButton1";
            this.helpToolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton1.Text = "He&lp";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripDropDownButtonZoom,
            this.lbTherm,
            this.lbPoly});
            this.statusStrip1.Location = new System.Drawing.Point(0, 487);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(653, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(37, 17);
            this.toolStripStatusLabel1.Text = "Zoom:";
            // 
            // toolStripDropDownButtonZoom
            // 
            this.toolStripDropDownButtonZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem200,
            this.toolStripMenuItem170,
            this.toolStripMenuItem150,
            this.toolStripMenuItem120,
            this.toolStripMenuItem100});
            this.toolStripDropDownButtonZoom.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonZoom.Image")));
            this.toolStripDropDownButtonZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonZoom.Name = "toolStripDropDownButtonZoom";
            this.toolStripDropDownButtonZoom.Size = new System.Drawing.Size(49, 20);
            this.toolStripDropDownButtonZoom.Text = "100%";
            this.toolStripDropDownButtonZoom.ToolTipText = "100%";
            // 
            // toolStripMenuItem200
            // 
            this.toolStripMenuItem200.Name = "toolStripMenuItem200";
            this.toolStripMenuItem200.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem200.Text = "200%";
            this.toolStripMenuItem200.Click += new System.EventHandler(this.toolStripMenuItem200_Click);
            // 
            // toolStripMenuItem170
            // 
            this.toolStripMenuItem170.Name = "toolStripMenuItem170";
            this.toolStripMenuItem170.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem170.Text = "170%";
            this.toolStripMenuItem170.Click += new System.EventHandler(this.toolStripMenuItem170_Click);
            // 
            // toolStripMenuItem150
            // 
            this.toolStripMenuItem150.Name = "toolStripMenuItem150";
            this.toolStripMenuItem150.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem150.Text = "150%";
            this.toolStripMenuItem150.Click += new System.EventHandler(this.toolStripMenuItem150_Click);
            // 
            // toolStripMenuItem120
            // 
            this.toolStripMenuItem120.Name = "toolStripMenuItem120";
            this.toolStripMenuItem120.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem120.Text = "120%";
            this.toolStripMenuItem120.Click += new System.EventHandler(this.toolStripMenuItem120_Click);
            // 
            // toolStripMenuItem100
            // 
            this.toolStripMenuItem100.Name = "toolStripMenuItem100";
            this.toolStripMenuItem100.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem100.Text = "100%";
            this.toolStripMenuItem100.Click += new System.EventHandler(this.toolStripMenuItem100_Click);
            // 
            // btnStalePlatbyOK
            // 
            this.btnStalePlatbyOK.Location = new System.Drawing.Point(275, 77);
            this.btnStalePlatbyOK.Name = "btnStalePlatbyOK";
            this.btnStalePlatbyOK.Size = new System.Drawing.Size(75, 23);
            this.btnStalePlatbyOK.TabIndex = 3;
            this.btnStalePlatbyOK.Text = "OK";
            this.btnStalePlatbyOK.UseVisualStyleBackColor = true;
            this.btnStalePlatbyOK.Click += new System.EventHandler(this.btnStalePlatbyOK_Click);
            // 
            // btnPlatbaVeVT
            // 
            this.btnPlatbaVeVT.Location = new System.Drawing.Point(235, 161);
            this.btnPlatbaVeVT.Name = "btnPlatbaVeVT";
            this.btnPlatbaVeVT.Size = new System.Drawing.Size(75, 23);
            this.btnPlatbaVeVT.TabIndex = 3;
            this.btnPlatbaVeVT.Text = "OK";
            this.btnPlatbaVeVT.UseVisualStyleBackColor = true;
            this.btnPlatbaVeVT.Click += new System.EventHandler(this.btnPlatbaVeVT_Click);
            // 
            // lbTherm
            // 
            this.lbTherm.IsLink = true;
            this.lbTherm.Name = "lbTherm";
            this.lbTherm.Size = new System.Drawing.Size(144, 17);
            this.lbTherm.Text = "Therm - tepelný odpor stěny";
            this.lbTherm.Click += new System.EventHandler(this.lbTherm_Click);
            // 
            // lbPoly
            // 
            this.lbPoly.IsLink = true;
            this.lbPoly.Name = "lbPoly";
            this.lbPoly.Size = new System.Drawing.Size(155, 17);
            this.lbPoly.Text = "Polystyren - vypoučet tloušťky";
            this.lbPoly.Click += new System.EventHandler(this.lbPoly_Click);
			// 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 509);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Elektřina - beta verze";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxStalePlatby.ResumeLayout(false);
            this.groupBoxStalePlatby.PerformLayout();
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.ResumeLayout(false);
            this.groupBoxPlatbaZaSpotrebuElektrinyvNt.PerformLayout();
            this.groupBoxPlatbaZaSpotrebuElVeVT.ResumeLayout(false);
            this.groupBoxPlatbaZaSpotrebuElVeVT.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void MujKeyDownHandler(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.ControlKey) { _bZmacknutoCTRL = true; }

            if (e.KeyCode == Keys.ShiftKey) {
                this._bZmacknutSHIFT = true;
                if (this._bZmacknutoCTRL && this._bZmacknutSHIFT) {
                    int nPosition = this.richTextBox2.Text.IndexOf('_');
                    if (nPosition != -1) {
                        this.richTextBox2.SelectionStart = nPosition;
                        this.richTextBox2.SelectionLength = 1;
                    }
                }
            }
        }

        private void MujKeyUpHandler(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.ControlKey) {
                _bZmacknutoCTRL = false;
            }
            if (e.KeyCode == Keys.ShiftKey) {
                _bZmacknutSHIFT = false;
            }
        }

        private void richTextBox2_KeyPress(object sender, KeyPressEventArgs e) {
            if( this._bZmacknutoCTRL && this._bZmacknutSHIFT ){
                int nPosition = this.richTextBox2.Text.IndexOf('_');
                if (nPosition != -1) {
                    this.richTextBox2.SelectionStart = nPosition;
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            FormAbout frm = new FormAbout(this.Location);
            frm.ShowDialog();
        }

        private void contaktToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                string strName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

                String sToken = strName + " " + version.ToString() + " ";
                System.Diagnostics.Process.Start("http://calc-author.example/kontakt.php?s=" + sToken);
            } catch (Exception ex) {
                ExceptionFC("contaktToolStripMenuItem_Click \n ", ex);
            }
        }

        static private void ExceptionFC(string sHlavicka, System.Exception ex) {
            Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string strName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            sHlavicka = strName + " " + version.ToString() + " " + sHlavicka + "-";
            string sStack = ex.ToString();
            string sFilePathAndLine = "";
            int nPos = sStack.IndexOf('\n');
            int nTypeException = sStack.IndexOf(':');
            string sForm = "";
            string sMsg = ex.ToString();
            const string sCestaNotebook = @"G:\docum_nty";
            const string sCestaStolni = @"g:\docum_nty";

            int nSourceLine = sStack.LastIndexOf(sCestaNotebook);
            if (nSourceLine == -1) nSourceLine = sStack.LastIndexOf(sCestaStolni);

                if( nSourceLine != -1 && nSourceLine + sCestaNotebook.Length < sStack.Length )
                    sFilePathAndLine = "\n In File: " + sStack.Substring(nSourceLine + sCestaNotebook.Length, sStack.Length - (nSourceLine + sCestaNotebook.Length));

            if (nPos != -1 && nTypeException != -1 && nTypeException +1  < sStack.Length && nPos > nTypeException) {
                sForm = sHlavicka + sStack.Substring(nTypeException +1, nPos - nTypeException -1) + sFilePathAndLine;
            } else {
                sForm = sHlavicka + ex.ToString();
            }

            FormException frmException = new FormException(sForm, strName + " " + version.ToString() + "-" + sMsg);
            frmException.ShowDialog();
        }

        public static List<string> GetDirectoryFileToList(string sPath, string sExtension) {
            List<string> sList = new List<string>();
            try {
                DirectoryInfo di = new DirectoryInfo(sPath);
                FileInfo[] fi = di.GetFiles();
                foreach (FileInfo fName in fi) {
                    if (fName.ToString().Trim().EndsWith(sExtension)) sList.Add(fName.Name);
                }
            } catch (System.Exception ex) {
                ExceptionFC("GetDirectoryFileToList \n ", ex);
            }

            return sList;
        }

        void NactiSettingsFC() {
            _listOfLangFile = GetDirectoryFileToList(System.Windows.Forms.Application.StartupPath + "\\lang", ".po");
            foreach( string sFileLang in _listOfLangFile ){
                if( sFileLang.Length > 0 ) languageInterfaceToolStripMenuItem.DropDownItems.Add( pridaniPolozekMenuFC( sFileLang ) );
            }

            if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\set\\settings.dat"))
                ReadFileToListFC(System.Windows.Forms.Application.StartupPath + "\\set\\settings.dat", ref _listSettings);

            int i = 0;
            string sValue;
            foreach (string str in _listSettings) {
                if (str.Trim().Equals("[lang]") && _listSettings.Count > i + 1) {
                    _sNazevSouboruJazykaInterface = _listSettings[i + 1];
                    int nDot = _sNazevSouboruJazykaInterface.IndexOf(".");
                    if (nDot != -1) _lang = _sNazevSouboruJazykaInterface.Substring(0, nDot);
                    if (_sNazevSouboruJazykaInterface.Length > 0) nastavNovyJazykMenu(_listSettings);
                }

                sValue = "";
                if (str.Trim().Equals("[checkNewVersion]") && _listSettings.Count > i + 1) {
                    sValue = _listSettings[i + 1].ToLower();
                    if (sValue.Length > 0) {
                        if (sValue.Equals("true")) autoCheckNewVersionToolStripMenuItem.Checked = true;
                        else autoCheckNewVersionToolStripMenuItem.Checked = false;
                    }
                    if (autoCheckNewVersionToolStripMenuItem.Checked) isNewVersionOnWeb();
                }
                i++;
            }
        }

        private ToolStripMenuItem pridaniPolozekMenuFC(string s) {
                string sNazev = s[0].ToString().ToUpper() + s.Substring(1, s.Length - 1);
                int nPoint = sNazev.IndexOf('.');
                if(nPoint != -1 ) sNazev = sNazev.Substring(0, nPoint);
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
                toolStripMenuItem.Name = s.Replace(".", "");
                toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
                toolStripMenuItem.Text = sNazev;
                toolStripMenuItem.Click += new System.EventHandler(this.myToolStripMenuItem_Click);

            return toolStripMenuItem;
         }

        private void myToolStripMenuItem_Click(object sender, EventArgs e) {
            _lang = ((ToolStripMenuItem)sender).Text.ToLower();
            _sNazevSouboruJazykaInterface = ((ToolStripMenuItem)sender).Text.ToLower() + ".po";
            _listLangSettContent = ReadTextFileLineByLineToListSt(System.Windows.Forms.Application.StartupPath + "\\lang\\" + _sNazevSouboruJazykaInterface, 8);
            FileCreateAndWriteUTF8(System.Windows.Forms.Application.StartupPath + "\\set\\settings.dat", settingsAddToListFC());

            nastavNovyJazykMenu(_listSettings);
        }
        private List<string> settingsAddToListFC() {
            _listSettings.Clear();
            _listSettings.Add("[lang]");
            _listSettings.Add(_sNazevSouboruJazykaInterface);
            _listSettings.Add("[checkNewVersion]");
            _listSettings.Add(autoCheckNewVersionToolStripMenuItem.Checked.ToString());
            return _listSettings;
        }

        public static void FileCreateAndWriteUTF8( string sPath, List<string> list) {
            try {
                DirectoryInfo di = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\set");
                if (!di.Exists ) di.Create();

                FileStream fs = new FileStream(sPath, FileMode.Create);
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                StreamWriter w = new StreamWriter(fs, encoding);
                foreach (string s in list) {
                   w.WriteLine(s);
                }
                w.Flush();
                w.Close();
                fs.Close();
            }
            catch (System.Exception ex) {
                ExceptionFC("FileCreateAndWriteUTF8 \n ", ex);
            }
        }

        public static List<string> ReadTextFileLineByLineToListSt(string sFilePath, int nUTF) {
            List<string> lines = new List<string>();
            string text;

            try {                                                                                            
                System.IO.FileStream fileStream = new System.IO.FileStream(sFilePath, System.IO.FileMode.Open); 
                System.IO.StreamReader sr = null;
                switch (nUTF) {
                    case 7:
                        sr = new System.IO.StreamReader(fileStream, System.Text.Encoding.UTF7); 
                        break;
                    case 8:                                                                         
                        sr = new System.IO.StreamReader(fileStream, System.Text.Encoding.UTF8);
                        break;
                    case 16:
                        sr = new System.IO.StreamReader(fileStream, System.Text.Encoding.Unicode);
                        break;
                    case 32:
                        sr = new System.IO.StreamReader(fileStream, System.Text.Encoding.UTF32);
                        break;
                    default:
                        sr = new System.IO.StreamReader(fileStream);
                        break;
                }
                text = sr.ReadLine();
                lines.Add(text);
                while (text != null) {
                    text = sr.ReadLine();
                    lines.Add(text);                                                           
                }                   
                fileStream.Close();
                sr.Close();
            } catch (System.IO.IOException) {
                return null;
            }             
            return lines; 
        }


        private static void ReadFileToListFC(string sPath, ref List<string> list ) {
            System.IO.FileStream fileStr;
            string line;

            try {
                fileStr = new System.IO.FileStream(sPath, System.IO.FileMode.Open);
            } catch (System.IO.FileNotFoundException e)  {
                MessageBox.Show(e.Message, "Cannot open file:");
                return;
            }

            System.IO.StreamReader streamR = new System.IO.StreamReader(fileStr);
            while ((line = streamR.ReadLine()) != null) {
                list.Add(line);
            }
            streamR.Close();
        }

        public void nastavNovyJazykMenu(List<string> listSettings) {
            _lang = _lang == "czech" ? "english" : "czech";

            string pathFileLang = Application.StartupPath + "\\lang\\";
            int i = 0;
            foreach(String s in listSettings) {
                if (s != null) {
                    if (s.Equals("[lang]")) {
                        if(i+1 < listSettings.Count) pathFileLang += listSettings[i + 1];
                    }
                }
                i++;
            }

            string dictionaryPath = Path.Combine(Application.StartupPath, pathFileLang);

            string sLine = "";

            FileStream fs;
            try {
                fs = new FileStream(dictionaryPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            } catch (System.Exception ex) {
                ExceptionFC("nastavNovyJazykMenu \n ", ex);
                return;
            }
            StreamReader reader = new StreamReader(fs, System.Text.Encoding.UTF8);
            while (reader.Peek() >= 0) {
                sLine = reader.ReadLine().Trim();
                if (sLine.Length > 0) {
                    if (sLine.StartsWith("msgid ")) {
                        int nStart = sLine.IndexOf('"');
                        int nEnd = sLine.IndexOf('"', nStart + 1);
                        if (nStart != -1 && nEnd != -1 && nStart<nEnd && reader.Peek() >= 0) {
                            sLine = sLine.Substring(nStart + 1, nEnd - (nStart + 1));

                            switch (sLine) {
                                case "autoCheckNewVersionToolStripMenuItem":
                                    this.autoCheckNewVersionToolStripMenuItem.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "menuStrip1":
                                    this.menuStrip1.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "fileToolStripMenuItem":
                                    this.fileToolStripMenuItem.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "exitToolStripMenuItem":
                                    this.exitToolStripMenuItem.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "settingsToolStripMenuItem":
                                    this.settingsToolStripMenuItem.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "helpToolStripMenuItem":
                                    this.helpToolStripMenuItem.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "aboutToolStripMenuItem":
                                    this.aboutToolStripMenuItem.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "contaktToolStripMenuItem":
                                    this.contaktToolStripMenuItem.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "newToolStripButton":
                                    this.newToolStripButton.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "openToolStripButton":
                                    this.openToolStripButton.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "saveToolStripButton":
                                    this.saveToolStripButton.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "printToolStripButton":
                                    this.printToolStripButton.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "cutToolStripButton":
                                    this.cutToolStripButton.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "copyToolStripButton":
                                    this.copyToolStripButton.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "pasteToolStripButton":
                                    this.pasteToolStripButton.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "helpToolStripButton1":
                                    this.helpToolStripButton1.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "homeSiteToolStripMenuItem":
                                    this.homeSiteToolStripMenuItem.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "statusStrip1":
                                    this.statusStrip1.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "languageInterfaceToolStripMenuItem":
                                    this.languageInterfaceToolStripMenuItem.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                                case "FormText":
                                    this.Text = VyberZ_msgstrFC(reader.ReadLine().Trim());
                                    break;
                            }
                        }
                    }
                }

            }
			reader.Close();
            fs.Close();
        }

        private string VyberZ_msgstrFC(string sLine) {
            string sToken = sLine;
            int nStart = sToken.IndexOf('"');
            int nEnd = sToken.IndexOf('"', nStart + 1);
            if (nStart != -1 && nEnd != -1 && nStart < nEnd) {
                sToken = sToken.Substring(nStart + 1, nEnd - (nStart + 1));
            }
          return sToken;
        }
        private void Form1_Load(object sender, EventArgs e) {
            NactiSettingsFC();
        }

        private void homeWebToolStripMenuItem_Click(object sender, EventArgs e) {
            Otevri_v_prohlizeciFC("http://calc-author.example");
        }
        static private void Otevri_v_prohlizeciFC( string sLink ) {
            try {
             System.Diagnostics.Process.Start(sLink);
            }catch (Exception ex){
                MessageBox.Show("Network Error: " + ex.Message);
            }
        }
        private void isNewVersionOnWeb() {
            try {    
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                string strName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                
                System.Uri siteUri = new System.Uri("http://calc-author.example/download/"+strName+".html");
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(siteUri);
                webRequest.Timeout = 1000;
                System.Net.WebResponse webResponse = webRequest.GetResponse();
                System.IO.Stream responseStream = webResponse.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(responseStream);
                string Result = sr.ReadToEnd();
                sr.Close();
                webResponse.Close();
                int nStart = 0;
                int nEnd = 0;
                String sToken = "";
                string sDetect = "<!--version ex: 1.0.2.0-->";
                bool bDataOk = false;
                
                    nStart = Result.IndexOf(sDetect);
                    if (nStart != -1){
                        nEnd = Result.IndexOf("<br/",nStart);
                        if (nEnd == -1) nEnd = Result.IndexOf("<br /", nStart);
                    }else nEnd = 1;
                        
                     if (nStart != -1 && nEnd != -1) {
                        sToken = Result.Substring(nStart + sDetect.Length, nEnd - (nStart + sDetect.Length));
                        sToken = sToken.Trim();
                        Version verWeb;
                        if (Version.TryParse(sToken, out verWeb)) {
                            sToken = sToken.Replace(".", "");
                            bDataOk = true;

                            if (verWeb > version) {
                                var result = MessageBox.Show("This Version available:\n" + sToken + "\n\nUpdate Your version?", "Your version is: " + version.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes) System.Diagnostics.Process.Start("http://calc-author.example/download/" + strName + ".php");
                            } else {
                                MessageBox.Show("You have latest version");
                            }
                        }
                   }

                    if (!bDataOk) {
                        var result1 = MessageBox.Show("No data available about new version from server.\nOpen download site?", "Your version is: " + version.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result1 == DialogResult.Yes) System.Diagnostics.Process.Start("http://calc-author.example/");
                    }

            } catch (System.Net.WebException) {
            }

            /*---------------- STAT ---------------------*/
            try {
                System.Uri siteUri = new System.Uri("http://toplist.cz/count.asp?id=TOPLIST_COUNTER_ID");
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(siteUri);
                webRequest.Timeout = 1000;
                System.Net.WebResponse webResponse = webRequest.GetResponse();
                webResponse.Close();
            } catch (System.Net.WebException){
            }
        }
        private void Compress(Stream source, Stream destination) {
            using (System.IO.Compression.GZipStream output =
                new System.IO.Compression.GZipStream(destination, System.IO.Compression.CompressionMode.Compress)) {
                CopyStream(source, output);
            }
        }

        private void Decompress(Stream source, Stream destination) {
            using (System.IO.Compression.GZipStream input =
                new System.IO.Compression.GZipStream(source, System.IO.Compression.CompressionMode.Decompress)) {
                CopyStream(input, destination);
            }
        }
        private void CopyStream(Stream input, Stream output) {
            byte[] buffer = new byte[4096];
            int read;

            while ((read = input.Read(buffer, 0, buffer.Length)) != 0) {
                output.Write(buffer, 0, read);
            }
        }

        private bool Download(string filePath, string fileName) {
            FileStream outputStream = null;
            try {

                outputStream = new FileStream(filePath, FileMode.Create);

                FtpWebRequest ftpRequest;
                ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + fileName));
                ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpRequest.UseBinary = true;
                ftpRequest.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                Stream ftpStream = response.GetResponseStream();

                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];

                readCount = ftpStream.Read(buffer, 0, bufferSize);
                while (readCount > 0) {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }

                ftpStream.Close();
                outputStream.Close();
                response.Close();

                return true;
            } catch (System.Exception ex) {
                if (outputStream != null) outputStream.Close();
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        private void AutoUpdateFC() {
            try {
                string strName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

                String sSetupPath = Application.StartupPath + "\\setup_"+ strName + ".exe";
                String sInstallPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                sInstallPath = sInstallPath + "\\" + strName;
                
                if (System.IO.File.Exists(sSetupPath)) {
                    System.IO.File.Delete(sSetupPath);
                }
                
                String sFileName = "download/"+strName+"/setup_" + strName + ".exe";
                if (Download(sSetupPath, sFileName)) {
                    if (System.IO.File.Exists(sSetupPath) ){
                        if (Application.StartupPath.StartsWith(sInstallPath)) System.Diagnostics.Process.Start(sSetupPath, "/SP- /silent /noicons");
                        else System.Diagnostics.Process.Start(sSetupPath);
                    }

                    else MessageBox.Show(sSetupPath + " don't exist.\nAutoupdate failed");
                }    
            } catch (System.Net.WebException) {
            }
        }

        private void toolStripMenuItem100_Click(object sender, EventArgs e) {
            this.richTextBox1.ZoomFactor = 1.0F;
            this.richTextBox2.ZoomFactor = 1.0F;
            this.toolStripDropDownButtonZoom.Text = "100%";
        }

        private void toolStripMenuItem120_Click(object sender, EventArgs e) {
            this.richTextBox1.ZoomFactor = 1.2F;
            this.richTextBox2.ZoomFactor = 1.2F;
            this.toolStripDropDownButtonZoom.Text = "120%";
        }

        private void toolStripMenuItem150_Click(object sender, EventArgs e) {
            this.richTextBox1.ZoomFactor = 1.5F;
            this.richTextBox2.ZoomFactor = 1.5F;
            this.toolStripDropDownButtonZoom.Text = "150%";
        }

        private void toolStripMenuItem170_Click(object sender, EventArgs e) {
            this.richTextBox1.ZoomFactor = 1.7F;
            this.richTextBox2.ZoomFactor = 1.7F;
            this.toolStripDropDownButtonZoom.Text = "170%";
        }

        private void toolStripMenuItem200_Click(object sender, EventArgs e) {
            this.richTextBox1.ZoomFactor = 2.0F;
            this.richTextBox2.ZoomFactor = 2.0F;
            this.toolStripDropDownButtonZoom.Text = "200%";
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Rich Text Format (*.rtf)|*.rtf";
            if (dlg.ShowDialog() != DialogResult.OK) return;
            try {
                this.richTextBox2.LoadFile(dlg.FileName);
                this._sNazevSouboru = dlg.FileName;
            } catch (System.Exception ex) {
                ExceptionFC("openToolStripMenuItem_Click \n ", ex);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this._sNazevSouboru.Length == 0) this.saveAsToolStripMenuItem_Click(sender, e);
            else this.UlozSouborFC();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Rich Text Format (*.rtf)|*.rtf";
            if (dlg.ShowDialog() != DialogResult.OK) return;
            this._sNazevSouboru = dlg.FileName;
            this.UlozSouborFC();
        }

        private void UlozSouborFC() {
            try {
                this.richTextBox2.SaveFile(this._sNazevSouboru);
            } catch (System.Exception ex) {
                ExceptionFC("UlozSouborFC \n ", ex);
            }
        }

        private void autoCheckNewVersionToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.autoCheckNewVersionToolStripMenuItem.Checked) {
                this.autoCheckNewVersionToolStripMenuItem.Checked = false;
            } else {
                this.autoCheckNewVersionToolStripMenuItem.Checked = true;
            }
            FileCreateAndWriteUTF8(System.Windows.Forms.Application.StartupPath + "\\set\\settings.dat", settingsAddToListFC());
        }

        private void autoUpdateToolStripMenuItem_Click(object sender, EventArgs e) {
            AutoUpdateFC();
        }

        private void NastavBarvu(System.Windows.Forms.RichTextBox richText, Color cr) {
            try {
                if (richText.SelectionFont == null) {
                    return;
                }
                richText.SelectionColor = cr;
            } catch (System.Exception ex) {
                ExceptionFC("SetColor \n", ex);
            }
        }

        private void NastavBold(System.Windows.Forms.RichTextBox richText) {
            try {
                if (richText.SelectionFont == null) {
                    return;
                }

                FontStyle newFontStyle = richText.SelectionFont.Style;
                if (richText.SelectionFont.Bold == true) {
                } else {
                    newFontStyle |= FontStyle.Bold;
                }
                richText.SelectionFont = new Font(richText.SelectionFont, newFontStyle);
            } catch (System.Exception ex) {
                ExceptionFC("SetBold \n", ex);
            }
        }

        private void OdeberBold(System.Windows.Forms.RichTextBox richText) {
            try {
                if (richText.SelectionFont == null) {
                    return;
                }

                FontStyle newFontStyle = richText.SelectionFont.Style;

                if (richText.SelectionFont.Bold == true) {
                    newFontStyle &= ~FontStyle.Bold;
                } else {
                }
                richText.SelectionFont = new Font(richText.SelectionFont, newFontStyle);
            } catch (System.Exception ex) {
                ExceptionFC("RemoveBold \n", ex);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            double dbRočníspotřebaMWh = 0;
            if (validace(txbRocniSpotrebaMWhvNT)) dbRočníspotřebaMWh = double.Parse(this.txbRocniSpotrebaMWhvNT.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaZaDistribuci1MWhNT = 0;
            if (validace(txbCenaZaDistribuci1MWhNT)) dbCenaZaDistribuci1MWhNT = double.Parse(this.txbCenaZaDistribuci1MWhNT.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaSystemovychSluzeb_PlatbaNT = 0;
            if (validace(txbCenaSystemovychSluzeb_PlatbaNT)) dbCenaSystemovychSluzeb_PlatbaNT = double.Parse(this.txbCenaSystemovychSluzeb_PlatbaNT.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaNaPodporuVykupuElektriny = 0;
            if (validace(txbCenaNaPodporuVykupuElektrinyNT)) dbCenaNaPodporuVykupuElektriny = double.Parse(this.txbCenaNaPodporuVykupuElektrinyNT.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaZaCinnostZuctovaniOTE = 0;
            if (validace(txbCenaZaCinnostZuctovaniOTE_NT)) dbCenaZaCinnostZuctovaniOTE = double.Parse(this.txbCenaZaCinnostZuctovaniOTE_NT.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaZa1MWhSiloveElektrinyNT = 0;
            if (validace(txbCenaZa1MWhSiloveElektrinyNT)) dbCenaZa1MWhSiloveElektrinyNT = double.Parse(this.txbCenaZa1MWhSiloveElektrinyNT.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;

            double dbTotal = dbRočníspotřebaMWh * (dbCenaZaDistribuci1MWhNT + dbCenaSystemovychSluzeb_PlatbaNT + dbCenaNaPodporuVykupuElektriny + dbCenaZaCinnostZuctovaniOTE + dbCenaZa1MWhSiloveElektrinyNT);

            NastavBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "Platba za spotřebu elektřiny v NT \n";
            OdeberBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "roční spotřeba MWh v NT × (cena za distribuci 1 MWh NT + cena systémových služeb + cena na podporu výkupu elektřiny + cena za činnost zúčtování OTE + cena za 1MWh NT silové elektřiny*)\n* před započtením DPH je k ceně připočtena daň z elektřiny ve výši 28,30 Kč v roce 2008 za 1 MWh\n";
            NastavBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "Výsledek: " + dbTotal.ToString() + "\n";
            OdeberBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "\n\n";
        }

        private bool validace(TextBox txb) {
            try {
              double.Parse(txb.Text, NumberStyles.Float, CultureInfo.InvariantCulture);
              return true;
            } catch ( System.Exception ) {
                MessageBox.Show("Neplatý fomát čísla. Musí být buď celé, nebo s desetinnou tečkou npř.\n25.1",txb.Name);
            }
            return false;
        }

        private void btnStalePlatbyOK_Click(object sender, EventArgs e){
            double dbMesicniPlatbaZaPrikon = 0;
            if (validace(txtMesicniPlatbaZaPrikon)) dbMesicniPlatbaZaPrikon = double.Parse(this.txtMesicniPlatbaZaPrikon.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbPevnaMesicniPlatba = 0;
            if (validace(txbPevnaMesicniPlatba)) dbPevnaMesicniPlatba = double.Parse(this.txbPevnaMesicniPlatba.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;

            double dbTotal = 12 * (dbMesicniPlatbaZaPrikon + dbPevnaMesicniPlatba);

            NastavBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "Stálé platby\n";
            OdeberBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "12 × (měsíční platba za příkon podle jmenovité proudové hodnoty hlavního jističe před elektroměrem + pevná měsíční platba za silovou elektřinu)\n";
            NastavBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "Výsledek: " + dbTotal.ToString() + "\n";
            OdeberBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "\n\n";
        }

        private void btnPlatbaVeVT_Click(object sender, EventArgs e){
            double dbRočníspotřebaMWh = 0;
            if (validace(txbRočníspotřebaMWhveVT)) dbRočníspotřebaMWh = double.Parse(this.txbRočníspotřebaMWhveVT.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaZaDistribuci1MWhVT = 0;
            if (validace(txbCenaZaDistribuci1MWhVT)) dbCenaZaDistribuci1MWhVT = double.Parse(this.txbCenaZaDistribuci1MWhVT.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaSystemovychSluzeb_PlatbaVT = 0;
            if (validace(txbCenaSystemovychSluzeb_PlatbaVT)) dbCenaSystemovychSluzeb_PlatbaVT = double.Parse(this.txbCenaSystemovychSluzeb_PlatbaVT.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaNaPodporuVykupuElektriny = 0;
            if (validace(txbCenaNaPodporuVykupuElektriny)) dbCenaNaPodporuVykupuElektriny = double.Parse(this.txbCenaNaPodporuVykupuElektriny.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaZaCinnostZuctovaniOTE = 0;
            if (validace(txbCenaZaCinnostZuctovaniOTE)) dbCenaZaCinnostZuctovaniOTE = double.Parse(this.txbCenaZaCinnostZuctovaniOTE.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;
            double dbCenaZa1MWhVTsiloveElektriny = 0;
            if (validace(txbCenaZa1MWhVTsiloveElektriny)) dbCenaZa1MWhVTsiloveElektriny = double.Parse(this.txbCenaZa1MWhVTsiloveElektriny.Text, NumberStyles.Float, CultureInfo.InvariantCulture); else return;

            double dbTotal = dbRočníspotřebaMWh * (dbCenaZaDistribuci1MWhVT + dbCenaSystemovychSluzeb_PlatbaVT + dbCenaNaPodporuVykupuElektriny + dbCenaZaCinnostZuctovaniOTE + dbCenaZa1MWhVTsiloveElektriny);

            NastavBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "platba za spotřebu elektřiny ve Vysokém Tarifu VT\n";
            OdeberBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "roční spotřeba MWh ve VT × (cena za distribuci 1 MWh VT + cena systémových služeb + cena na podporu výkupu elektřiny + cena za činnost zúčtování OTE + cena za 1MWh VT silové elektřiny*)\n* před započtením DPH je k ceně připočtena daň z elektřiny ve výši 28,30 Kč za 1 MWh (rok 2008)\n";
            NastavBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "Výsledek: " + dbTotal.ToString() + "\n";
            OdeberBold(this.richTextBox2);
            this.richTextBox2.SelectedText = "\n\n";
        }

        private void lbTherm_Click(object sender, EventArgs e){
            Otevri_v_prohlizeciFC("http://calc-author.example/download/therm.php");
        }

        private void lbPoly_Click(object sender, EventArgs e){
            Otevri_v_prohlizeciFC("http://calc-author.example/download/poly.php");
        }
    }
}
