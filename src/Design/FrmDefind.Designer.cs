namespace Core.Dev.ComponentLibrary.Design
{
    partial class FrmDefind
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugSolution = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ucEditTemplateButton1 = new Core.Dev.ComponentLibrary.Common.UcEditTemplateButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cobTreeDisplayType = new System.Windows.Forms.ComboBox();
            this.cobTreeDisplayFunc = new System.Windows.Forms.ComboBox();
            this.tvProject = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddChild = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddChild2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExpDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.ugbShow = new Infragistics.Win.Misc.UltraGroupBox();
            this.utabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugProject = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ucEditTemplateButton2 = new Core.Dev.ComponentLibrary.Common.UcEditTemplateButton();
            this.ugClass = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ucEditTemplateButton3 = new Core.Dev.ComponentLibrary.Common.UcEditTemplateButton();
            this.utabClass = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugFunction = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ucEditTemplateButton4 = new Core.Dev.ComponentLibrary.Common.UcEditTemplateButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnFormat = new System.Windows.Forms.Button();
            this.btnCreateModel = new System.Windows.Forms.Button();
            this.btnCreateForm = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.lbModelID = new System.Windows.Forms.Label();
            this.lbNameEN = new System.Windows.Forms.Label();
            this.lbNameCN = new System.Windows.Forms.Label();
            this.btnModel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName_M = new System.Windows.Forms.TextBox();
            this.txtEngName_M = new System.Windows.Forms.TextBox();
            this.txtDescript_M = new System.Windows.Forms.TextBox();
            this.chkPIC_M = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtPicFile = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSrv = new System.Windows.Forms.Label();
            this.txtName_F = new System.Windows.Forms.TextBox();
            this.txtEngName_F = new System.Windows.Forms.TextBox();
            this.txtDescript_F = new System.Windows.Forms.TextBox();
            this.txtSrvFunID = new System.Windows.Forms.TextBox();
            this.txtSrvFunEng = new System.Windows.Forms.TextBox();
            this.txtSrvFunName = new System.Windows.Forms.TextBox();
            this.btnSrvFuns = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraGridRowEditTemplate1 = new Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate();
            this.ugcpNAME = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblNAME = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpENG_NAME = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblENG_NAME = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpSC = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblSC = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpPIC_ID = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblPIC_ID = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpDESCRIPT = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblDESCRIPT = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridRowEditTemplate2 = new Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate();
            this.ugcpNAME_ = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblNAME_ = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpENG_NAME1 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblENG_NAME1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpPIC_ID1 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblPIC_ID1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpDESCRIPT1 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblDESCRIPT1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridRowEditTemplate3 = new Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate();
            this.ugcpNAME_1 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblNAME_1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpENG_NAME2 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblENG_NAME2 = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpPIC_ID2 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblPIC_ID2 = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpDESCRIPT2 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblDESCRIPT2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridRowEditTemplate4 = new Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate();
            this.ugcpNAME_2 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblNAME_2 = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpENG_NAME3 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblENG_NAME3 = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpDESCRIPT3 = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblDESCRIPT3 = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpS_NAME = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblS_NAME = new Infragistics.Win.Misc.UltraLabel();
            this.ugcpS_ENG_NAME = new Infragistics.Win.UltraWinGrid.UltraGridCellProxy();
            this.lblS_ENG_NAME = new Infragistics.Win.Misc.UltraLabel();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dsSolution = new System.Data.DataSet();
            this.dtSolution = new System.Data.DataTable();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dsProjectTree = new System.Data.DataSet();
            this.dtProjectTree = new System.Data.DataTable();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dsProject = new System.Data.DataSet();
            this.dtProject = new System.Data.DataTable();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dsClass = new System.Data.DataSet();
            this.dtClass = new System.Data.DataTable();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dsFunction = new System.Data.DataSet();
            this.dtFunction = new System.Data.DataTable();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.ugbShow.SuspendLayout();
            this.utabMain.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.utabClass.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraGridRowEditTemplate1.SuspendLayout();
            this.ultraGridRowEditTemplate2.SuspendLayout();
            this.ultraGridRowEditTemplate3.SuspendLayout();
            this.ultraGridRowEditTemplate4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utabMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utabClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "XH";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "NAME";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "TYPE";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "LENGTH";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "COMMENT";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ISPKEY";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "ISQUERY";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "ISEDIT";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "SQLID";
            // 
            // dsSolution
            // 
            this.dsSolution.DataSetName = "NewDataSet";
            this.dsSolution.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSolution});
            // 
            // dtSolution
            // 
            this.dtSolution.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17});
            this.dtSolution.TableName = "dtSolution";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "CHECK";
            this.dataColumn10.DataType = typeof(bool);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "MID";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "NAME_";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "ENG_NAME";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "LVL";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "SC";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "PIC_ID";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "DESCRIPT";
            // 
            // dsProjectTree
            // 
            this.dsProjectTree.DataSetName = "NewDataSet";
            this.dsProjectTree.Tables.AddRange(new System.Data.DataTable[] {
            this.dtProjectTree});
            // 
            // dtProjectTree
            // 
            this.dtProjectTree.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23});
            this.dtProjectTree.TableName = "dtProjectTree";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "ID_";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "ENG_NAME";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "PARENT_ID";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "LVL";
            this.dataColumn21.DataType = typeof(int);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "SC";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "NAME_";
            // 
            // dsProject
            // 
            this.dsProject.DataSetName = "NewDataSet";
            this.dsProject.Tables.AddRange(new System.Data.DataTable[] {
            this.dtProject});
            // 
            // dtProject
            // 
            this.dtProject.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31});
            this.dtProject.TableName = "dtProject";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "MID";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "NAME_";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "ENG_NAME";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "PARENT_ID";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "LVL";
            this.dataColumn28.DataType = typeof(int);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "SC";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "PIC_ID";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "DESCRIPT";
            // 
            // dsClass
            // 
            this.dsClass.DataSetName = "NewDataSet";
            this.dsClass.Tables.AddRange(new System.Data.DataTable[] {
            this.dtClass});
            // 
            // dtClass
            // 
            this.dtClass.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39});
            this.dtClass.TableName = "dtClass";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "MID";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "NAME_";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "ENG_NAME";
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "PARENT_ID";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "LVL";
            this.dataColumn36.DataType = typeof(int);
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "SC";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "PIC_ID";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "DESCRIPT";
            // 
            // dsFunction
            // 
            this.dsFunction.DataSetName = "NewDataSet";
            this.dsFunction.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFunction});
            // 
            // dtFunction
            // 
            this.dtFunction.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46,
            this.dataColumn47,
            this.dataColumn48,
            this.dataColumn49});
            this.dtFunction.TableName = "dtFunction";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "FID";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "NAME_";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "ENG_NAME";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "MID";
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "SC";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "DESCRIPT";
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "DEMAND_FID";
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "S_NAME";
            // 
            // dataColumn48
            // 
            this.dataColumn48.ColumnName = "S_ENG_NAME";
            // 
            // dataColumn49
            // 
            this.dataColumn49.ColumnName = "LVL";
            this.dataColumn49.DataType = typeof(int);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvProject);
            this.splitContainer1.Panel1.Controls.Add(this.ultraExpandableGroupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ugbShow);
            this.splitContainer1.Size = new System.Drawing.Size(1184, 762);
            this.splitContainer1.SplitterDistance = 340;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(340, 320);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(340, 320);
            this.ultraExpandableGroupBox1.TabIndex = 0;
            this.ultraExpandableGroupBox1.Text = "解决方案";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ugSolution);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucEditTemplateButton1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.panel5);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(334, 298);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ugSolution
            // 
            this.ugSolution.DataMember = "dtSolution";
            this.ugSolution.DataSource = this.dsSolution;
            this.ugSolution.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSolution.Location = new System.Drawing.Point(0, 0);
            this.ugSolution.Name = "ugSolution";
            this.ugSolution.Size = new System.Drawing.Size(334, 209);
            this.ugSolution.TabIndex = 0;
            this.ugSolution.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugSolution_ClickCell);
            // 
            // ucEditTemplateButton1
            // 
            this.ucEditTemplateButton1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucEditTemplateButton1.Location = new System.Drawing.Point(0, 209);
            this.ucEditTemplateButton1.Name = "ucEditTemplateButton1";
            this.ucEditTemplateButton1.Size = new System.Drawing.Size(334, 29);
            this.ucEditTemplateButton1.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cobTreeDisplayFunc);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.cobTreeDisplayType);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.btnLoad);
            this.panel5.Controls.Add(this.btnRefresh);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 238);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(334, 60);
            this.panel5.TabIndex = 2;
            // 
            // cobTreeDisplayFunc
            // 
            this.cobTreeDisplayFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTreeDisplayFunc.FormattingEnabled = true;
            this.cobTreeDisplayFunc.Items.AddRange(new object[] {
            "不显示方法",
            "显示方法"});
            this.cobTreeDisplayFunc.Location = new System.Drawing.Point(218, 33);
            this.cobTreeDisplayFunc.Name = "cobTreeDisplayFunc";
            this.cobTreeDisplayFunc.Size = new System.Drawing.Size(100, 20);
            this.cobTreeDisplayFunc.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(170, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "方法：";
            // 
            // cobTreeDisplayType
            // 
            this.cobTreeDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobTreeDisplayType.FormattingEnabled = true;
            this.cobTreeDisplayType.Items.AddRange(new object[] {
            "英文名称",
            "中文名称"});
            this.cobTreeDisplayType.Location = new System.Drawing.Point(54, 33);
            this.cobTreeDisplayType.Name = "cobTreeDisplayType";
            this.cobTreeDisplayType.Size = new System.Drawing.Size(100, 20);
            this.cobTreeDisplayType.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "名称：";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(87, 4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "载入";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(6, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tvProject
            // 
            this.tvProject.ContextMenuStrip = this.contextMenuStrip1;
            this.tvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProject.HideSelection = false;
            this.tvProject.Location = new System.Drawing.Point(0, 320);
            this.tvProject.Name = "tvProject";
            this.tvProject.Size = new System.Drawing.Size(340, 442);
            this.tvProject.TabIndex = 1;
            this.tvProject.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvProject_AfterSelect);
            this.tvProject.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvProject_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAdd,
            this.menuAddChild});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // menuAdd
            // 
            this.menuAdd.Name = "menuAdd";
            this.menuAdd.Size = new System.Drawing.Size(136, 22);
            this.menuAdd.Text = "新增";
            this.menuAdd.Click += new System.EventHandler(this.menuAdd_Click);
            // 
            // menuAddChild
            // 
            this.menuAddChild.Name = "menuAddChild";
            this.menuAddChild.Size = new System.Drawing.Size(136, 22);
            this.menuAddChild.Text = "新增子节点";
            this.menuAddChild.Click += new System.EventHandler(this.menuAddChild_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddChild2,
            this.menuExpDoc});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(137, 48);
            // 
            // menuAddChild2
            // 
            this.menuAddChild2.Name = "menuAddChild2";
            this.menuAddChild2.Size = new System.Drawing.Size(136, 22);
            this.menuAddChild2.Text = "新增根节点";
            this.menuAddChild2.Click += new System.EventHandler(this.menuAddChild_Click);
            // 
            // menuExpDoc
            // 
            this.menuExpDoc.Name = "menuExpDoc";
            this.menuExpDoc.Size = new System.Drawing.Size(136, 22);
            this.menuExpDoc.Text = "导出文档";
            this.menuExpDoc.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ugbShow
            // 
            this.ugbShow.Controls.Add(this.utabMain);
            this.ugbShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbShow.Location = new System.Drawing.Point(0, 0);
            this.ugbShow.Name = "ugbShow";
            this.ugbShow.Size = new System.Drawing.Size(840, 762);
            this.ugbShow.TabIndex = 0;
            // 
            // utabMain
            // 
            this.utabMain.Controls.Add(this.ultraTabPageControl1);
            this.utabMain.Controls.Add(this.ultraTabPageControl2);
            this.utabMain.Controls.Add(this.ultraTabPageControl3);
            this.utabMain.Controls.Add(this.ultraTabPageControl4);
            this.utabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utabMain.Location = new System.Drawing.Point(3, 19);
            this.utabMain.Name = "utabMain";
            this.utabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utabMain.Size = new System.Drawing.Size(834, 740);
            this.utabMain.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "项目";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "类";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "方法";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "编辑";
            this.utabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(830, 714);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugProject);
            this.ultraTabPageControl1.Controls.Add(this.ucEditTemplateButton2);
            this.ultraTabPageControl1.Controls.Add(this.ultraGridRowEditTemplate2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(830, 714);
            // 
            // ugProject
            // 
            this.ugProject.DataMember = "dtProject";
            this.ugProject.DataSource = this.dsProject;
            this.ugProject.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugProject.Location = new System.Drawing.Point(0, 0);
            this.ugProject.Name = "ugProject";
            this.ugProject.Size = new System.Drawing.Size(830, 685);
            this.ugProject.TabIndex = 0;
            this.ugProject.AfterRowActivate += new System.EventHandler(this.ugProject_AfterRowActivate);
            // 
            // ucEditTemplateButton2
            // 
            this.ucEditTemplateButton2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucEditTemplateButton2.Location = new System.Drawing.Point(0, 685);
            this.ucEditTemplateButton2.Name = "ucEditTemplateButton2";
            this.ucEditTemplateButton2.Size = new System.Drawing.Size(830, 29);
            this.ucEditTemplateButton2.TabIndex = 1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugClass);
            this.ultraTabPageControl2.Controls.Add(this.ucEditTemplateButton3);
            this.ultraTabPageControl2.Controls.Add(this.ultraGridRowEditTemplate3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(830, 714);
            // 
            // ugClass
            // 
            this.ugClass.DataMember = "dtClass";
            this.ugClass.DataSource = this.dsClass;
            this.ugClass.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClass.Location = new System.Drawing.Point(0, 0);
            this.ugClass.Name = "ugClass";
            this.ugClass.Size = new System.Drawing.Size(830, 685);
            this.ugClass.TabIndex = 0;
            // 
            // ucEditTemplateButton3
            // 
            this.ucEditTemplateButton3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucEditTemplateButton3.Location = new System.Drawing.Point(0, 685);
            this.ucEditTemplateButton3.Name = "ucEditTemplateButton3";
            this.ucEditTemplateButton3.Size = new System.Drawing.Size(830, 29);
            this.ucEditTemplateButton3.TabIndex = 1;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.utabClass);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(830, 714);
            // 
            // utabClass
            // 
            this.utabClass.Controls.Add(this.ultraTabPageControl7);
            this.utabClass.Controls.Add(this.ultraTabPageControl8);
            this.utabClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utabClass.Location = new System.Drawing.Point(0, 0);
            this.utabClass.Name = "utabClass";
            this.utabClass.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utabClass.Size = new System.Drawing.Size(830, 714);
            this.utabClass.TabIndex = 0;
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "方法";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "Model";
            this.utabClass.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab7,
            ultraTab8});
            this.utabClass.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utabClass_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(826, 688);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ugFunction);
            this.ultraTabPageControl7.Controls.Add(this.ucEditTemplateButton4);
            this.ultraTabPageControl7.Controls.Add(this.ultraGridRowEditTemplate4);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(826, 688);
            // 
            // ugFunction
            // 
            this.ugFunction.DataMember = "dtFunction";
            this.ugFunction.DataSource = this.dsFunction;
            this.ugFunction.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFunction.Location = new System.Drawing.Point(0, 0);
            this.ugFunction.Name = "ugFunction";
            this.ugFunction.Size = new System.Drawing.Size(826, 659);
            this.ugFunction.TabIndex = 0;
            // 
            // ucEditTemplateButton4
            // 
            this.ucEditTemplateButton4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucEditTemplateButton4.Location = new System.Drawing.Point(0, 659);
            this.ucEditTemplateButton4.Name = "ucEditTemplateButton4";
            this.ucEditTemplateButton4.Size = new System.Drawing.Size(826, 29);
            this.ucEditTemplateButton4.TabIndex = 1;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.tabControl1);
            this.ultraTabPageControl8.Controls.Add(this.panel3);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(826, 688);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(826, 648);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ultraGrid2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(818, 622);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "字段";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(818, 622);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "表单";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultraGrid2
            // 
            this.ultraGrid2.DataMember = "Table1";
            this.ultraGrid2.DataSource = this.dataSet1;
            this.ultraGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid2.Location = new System.Drawing.Point(3, 3);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(812, 616);
            this.ultraGrid2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbNameCN);
            this.panel3.Controls.Add(this.lbNameEN);
            this.panel3.Controls.Add(this.lbModelID);
            this.panel3.Controls.Add(this.btnExport);
            this.panel3.Controls.Add(this.btnCreateForm);
            this.panel3.Controls.Add(this.btnCreateModel);
            this.panel3.Controls.Add(this.btnFormat);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(826, 40);
            this.panel3.TabIndex = 0;
            // 
            // lbNameCN
            // 
            this.lbNameCN.AutoSize = true;
            this.lbNameCN.Location = new System.Drawing.Point(520, 14);
            this.lbNameCN.Name = "lbNameCN";
            this.lbNameCN.Size = new System.Drawing.Size(1, 12);
            this.lbNameCN.TabIndex = 6;
            this.lbNameCN.Text = "";
            // 
            // lbNameEN
            // 
            this.lbNameEN.AutoSize = true;
            this.lbNameEN.Location = new System.Drawing.Point(380, 14);
            this.lbNameEN.Name = "lbNameEN";
            this.lbNameEN.Size = new System.Drawing.Size(1, 12);
            this.lbNameEN.TabIndex = 5;
            this.lbNameEN.Text = "";
            // 
            // lbModelID
            // 
            this.lbModelID.AutoSize = true;
            this.lbModelID.Location = new System.Drawing.Point(340, 14);
            this.lbModelID.Name = "lbModelID";
            this.lbModelID.Size = new System.Drawing.Size(1, 12);
            this.lbModelID.TabIndex = 4;
            this.lbModelID.Text = "";
            this.lbModelID.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(249, 8);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "导出文档";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCreateForm
            // 
            this.btnCreateForm.Location = new System.Drawing.Point(168, 8);
            this.btnCreateForm.Name = "btnCreateForm";
            this.btnCreateForm.Size = new System.Drawing.Size(75, 23);
            this.btnCreateForm.TabIndex = 2;
            this.btnCreateForm.Text = "创建表单";
            this.btnCreateForm.UseVisualStyleBackColor = true;
            this.btnCreateForm.Click += new System.EventHandler(this.btnCreateForm_Click);
            // 
            // btnCreateModel
            // 
            this.btnCreateModel.Location = new System.Drawing.Point(87, 8);
            this.btnCreateModel.Name = "btnCreateModel";
            this.btnCreateModel.Size = new System.Drawing.Size(75, 23);
            this.btnCreateModel.TabIndex = 1;
            this.btnCreateModel.Text = "生成Model";
            this.btnCreateModel.UseVisualStyleBackColor = true;
            this.btnCreateModel.Click += new System.EventHandler(this.btnCreateModel_Click);
            // 
            // btnFormat
            // 
            this.btnFormat.Location = new System.Drawing.Point(6, 8);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Size = new System.Drawing.Size(75, 23);
            this.btnFormat.TabIndex = 0;
            this.btnFormat.Text = "初始化";
            this.btnFormat.UseVisualStyleBackColor = true;
            this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.btnModel);
            this.ultraTabPageControl4.Controls.Add(this.btnSave);
            this.ultraTabPageControl4.Controls.Add(this.btnDelete);
            this.ultraTabPageControl4.Controls.Add(this.panel2);
            this.ultraTabPageControl4.Controls.Add(this.panel1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(830, 714);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPicFile);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.chkPIC_M);
            this.panel1.Controls.Add(this.txtDescript_M);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtEngName_M);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtName_M);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 714);
            this.panel1.TabIndex = 0;
            // 
            // txtPicFile
            // 
            this.txtPicFile.Location = new System.Drawing.Point(80, 260);
            this.txtPicFile.Name = "txtPicFile";
            this.txtPicFile.ReadOnly = true;
            this.txtPicFile.Size = new System.Drawing.Size(300, 21);
            this.txtPicFile.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(80, 150);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // chkPIC_M
            // 
            this.chkPIC_M.AutoSize = true;
            this.chkPIC_M.Enabled = false;
            this.chkPIC_M.Location = new System.Drawing.Point(20, 152);
            this.chkPIC_M.Name = "chkPIC_M";
            this.chkPIC_M.Size = new System.Drawing.Size(48, 16);
            this.chkPIC_M.TabIndex = 6;
            this.chkPIC_M.Text = "图片";
            this.chkPIC_M.UseVisualStyleBackColor = true;
            // 
            // txtDescript_M
            // 
            this.txtDescript_M.Location = new System.Drawing.Point(80, 74);
            this.txtDescript_M.Multiline = true;
            this.txtDescript_M.Name = "txtDescript_M";
            this.txtDescript_M.Size = new System.Drawing.Size(400, 66);
            this.txtDescript_M.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "描述：";
            // 
            // txtEngName_M
            // 
            this.txtEngName_M.Location = new System.Drawing.Point(80, 44);
            this.txtEngName_M.Name = "txtEngName_M";
            this.txtEngName_M.Size = new System.Drawing.Size(300, 21);
            this.txtEngName_M.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "英文名：";
            // 
            // txtName_M
            // 
            this.txtName_M.Location = new System.Drawing.Point(80, 14);
            this.txtName_M.Name = "txtName_M";
            this.txtName_M.Size = new System.Drawing.Size(300, 21);
            this.txtName_M.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "名称：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSrvFuns);
            this.panel2.Controls.Add(this.txtSrvFunName);
            this.panel2.Controls.Add(this.txtSrvFunEng);
            this.panel2.Controls.Add(this.txtSrvFunID);
            this.panel2.Controls.Add(this.lblSrv);
            this.panel2.Controls.Add(this.txtDescript_F);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtEngName_F);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtName_F);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(830, 714);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // btnSrvFuns
            // 
            this.btnSrvFuns.Location = new System.Drawing.Point(560, 150);
            this.btnSrvFuns.Name = "btnSrvFuns";
            this.btnSrvFuns.Size = new System.Drawing.Size(30, 23);
            this.btnSrvFuns.TabIndex = 10;
            this.btnSrvFuns.Text = "...";
            this.btnSrvFuns.UseVisualStyleBackColor = true;
            this.btnSrvFuns.Click += new System.EventHandler(this.btnSrvFuns_Click);
            // 
            // txtSrvFunName
            // 
            this.txtSrvFunName.Location = new System.Drawing.Point(400, 150);
            this.txtSrvFunName.Name = "txtSrvFunName";
            this.txtSrvFunName.ReadOnly = true;
            this.txtSrvFunName.Size = new System.Drawing.Size(150, 21);
            this.txtSrvFunName.TabIndex = 9;
            // 
            // txtSrvFunEng
            // 
            this.txtSrvFunEng.Location = new System.Drawing.Point(240, 150);
            this.txtSrvFunEng.Name = "txtSrvFunEng";
            this.txtSrvFunEng.ReadOnly = true;
            this.txtSrvFunEng.Size = new System.Drawing.Size(150, 21);
            this.txtSrvFunEng.TabIndex = 8;
            // 
            // txtSrvFunID
            // 
            this.txtSrvFunID.Location = new System.Drawing.Point(80, 150);
            this.txtSrvFunID.Name = "txtSrvFunID";
            this.txtSrvFunID.ReadOnly = true;
            this.txtSrvFunID.Size = new System.Drawing.Size(150, 21);
            this.txtSrvFunID.TabIndex = 7;
            // 
            // lblSrv
            // 
            this.lblSrv.AutoSize = true;
            this.lblSrv.Location = new System.Drawing.Point(20, 153);
            this.lblSrv.Name = "lblSrv";
            this.lblSrv.Size = new System.Drawing.Size(37, 12);
            this.lblSrv.TabIndex = 6;
            this.lblSrv.Text = "服务：";
            // 
            // txtDescript_F
            // 
            this.txtDescript_F.Location = new System.Drawing.Point(80, 74);
            this.txtDescript_F.Multiline = true;
            this.txtDescript_F.Name = "txtDescript_F";
            this.txtDescript_F.Size = new System.Drawing.Size(400, 66);
            this.txtDescript_F.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "描述：";
            // 
            // txtEngName_F
            // 
            this.txtEngName_F.Location = new System.Drawing.Point(80, 44);
            this.txtEngName_F.Name = "txtEngName_F";
            this.txtEngName_F.Size = new System.Drawing.Size(300, 21);
            this.txtEngName_F.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "英文名：";
            // 
            // txtName_F
            // 
            this.txtName_F.Location = new System.Drawing.Point(80, 14);
            this.txtName_F.Name = "txtName_F";
            this.txtName_F.Size = new System.Drawing.Size(300, 21);
            this.txtName_F.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "名称：";
            // 
            // btnModel
            // 
            this.btnModel.Location = new System.Drawing.Point(700, 14);
            this.btnModel.Name = "btnModel";
            this.btnModel.Size = new System.Drawing.Size(75, 23);
            this.btnModel.TabIndex = 2;
            this.btnModel.Text = "Model";
            this.btnModel.UseVisualStyleBackColor = true;
            this.btnModel.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(540, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(620, 14);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ultraGridRowEditTemplate1
            // 
            this.ultraGridRowEditTemplate1.Controls.Add(this.ugcpNAME);
            this.ultraGridRowEditTemplate1.Controls.Add(this.lblNAME);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ugcpENG_NAME);
            this.ultraGridRowEditTemplate1.Controls.Add(this.lblENG_NAME);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ugcpSC);
            this.ultraGridRowEditTemplate1.Controls.Add(this.lblSC);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ugcpPIC_ID);
            this.ultraGridRowEditTemplate1.Controls.Add(this.lblPIC_ID);
            this.ultraGridRowEditTemplate1.Controls.Add(this.ugcpDESCRIPT);
            this.ultraGridRowEditTemplate1.Controls.Add(this.lblDESCRIPT);
            this.ultraGridRowEditTemplate1.Location = new System.Drawing.Point(200, 100);
            this.ultraGridRowEditTemplate1.Name = "ultraGridRowEditTemplate1";
            this.ultraGridRowEditTemplate1.Size = new System.Drawing.Size(360, 162);
            this.ultraGridRowEditTemplate1.TabIndex = 3;
            this.ultraGridRowEditTemplate1.Visible = false;
            // 
            // ugcpNAME
            // 
            this.ugcpNAME.ColumnKey = "NAME_";
            this.ugcpNAME.Location = new System.Drawing.Point(90, 9);
            this.ugcpNAME.Name = "ugcpNAME";
            this.ugcpNAME.Size = new System.Drawing.Size(250, 21);
            this.ugcpNAME.TabIndex = 1;
            // 
            // lblNAME
            // 
            this.lblNAME.Location = new System.Drawing.Point(12, 12);
            this.lblNAME.Name = "lblNAME";
            this.lblNAME.Size = new System.Drawing.Size(72, 16);
            this.lblNAME.TabIndex = 0;
            this.lblNAME.Text = "名称";
            // 
            // ugcpENG_NAME
            // 
            this.ugcpENG_NAME.ColumnKey = "ENG_NAME";
            this.ugcpENG_NAME.Location = new System.Drawing.Point(90, 39);
            this.ugcpENG_NAME.Name = "ugcpENG_NAME";
            this.ugcpENG_NAME.Size = new System.Drawing.Size(250, 21);
            this.ugcpENG_NAME.TabIndex = 3;
            // 
            // lblENG_NAME
            // 
            this.lblENG_NAME.Location = new System.Drawing.Point(12, 42);
            this.lblENG_NAME.Name = "lblENG_NAME";
            this.lblENG_NAME.Size = new System.Drawing.Size(72, 16);
            this.lblENG_NAME.TabIndex = 2;
            this.lblENG_NAME.Text = "英文名";
            // 
            // ugcpSC
            // 
            this.ugcpSC.ColumnKey = "SC";
            this.ugcpSC.Location = new System.Drawing.Point(90, 69);
            this.ugcpSC.Name = "ugcpSC";
            this.ugcpSC.Size = new System.Drawing.Size(250, 21);
            this.ugcpSC.TabIndex = 5;
            // 
            // lblSC
            // 
            this.lblSC.Location = new System.Drawing.Point(12, 72);
            this.lblSC.Name = "lblSC";
            this.lblSC.Size = new System.Drawing.Size(72, 16);
            this.lblSC.TabIndex = 4;
            this.lblSC.Text = "类型";
            // 
            // ugcpPIC_ID
            // 
            this.ugcpPIC_ID.ColumnKey = "PIC_ID";
            this.ugcpPIC_ID.Location = new System.Drawing.Point(90, 99);
            this.ugcpPIC_ID.Name = "ugcpPIC_ID";
            this.ugcpPIC_ID.Size = new System.Drawing.Size(250, 21);
            this.ugcpPIC_ID.TabIndex = 7;
            // 
            // lblPIC_ID
            // 
            this.lblPIC_ID.Location = new System.Drawing.Point(12, 102);
            this.lblPIC_ID.Name = "lblPIC_ID";
            this.lblPIC_ID.Size = new System.Drawing.Size(72, 16);
            this.lblPIC_ID.TabIndex = 6;
            this.lblPIC_ID.Text = "图片ID";
            // 
            // ugcpDESCRIPT
            // 
            this.ugcpDESCRIPT.ColumnKey = "DESCRIPT";
            this.ugcpDESCRIPT.Location = new System.Drawing.Point(90, 129);
            this.ugcpDESCRIPT.Name = "ugcpDESCRIPT";
            this.ugcpDESCRIPT.Size = new System.Drawing.Size(250, 21);
            this.ugcpDESCRIPT.TabIndex = 9;
            // 
            // lblDESCRIPT
            // 
            this.lblDESCRIPT.Location = new System.Drawing.Point(12, 132);
            this.lblDESCRIPT.Name = "lblDESCRIPT";
            this.lblDESCRIPT.Size = new System.Drawing.Size(72, 16);
            this.lblDESCRIPT.TabIndex = 8;
            this.lblDESCRIPT.Text = "描述";
            // 
            // ultraGridRowEditTemplate2
            // 
            this.ultraGridRowEditTemplate2.Controls.Add(this.ugcpNAME_);
            this.ultraGridRowEditTemplate2.Controls.Add(this.lblNAME_);
            this.ultraGridRowEditTemplate2.Controls.Add(this.ugcpENG_NAME1);
            this.ultraGridRowEditTemplate2.Controls.Add(this.lblENG_NAME1);
            this.ultraGridRowEditTemplate2.Controls.Add(this.ugcpPIC_ID1);
            this.ultraGridRowEditTemplate2.Controls.Add(this.lblPIC_ID1);
            this.ultraGridRowEditTemplate2.Controls.Add(this.ugcpDESCRIPT1);
            this.ultraGridRowEditTemplate2.Controls.Add(this.lblDESCRIPT1);
            this.ultraGridRowEditTemplate2.Location = new System.Drawing.Point(200, 100);
            this.ultraGridRowEditTemplate2.Name = "ultraGridRowEditTemplate2";
            this.ultraGridRowEditTemplate2.Size = new System.Drawing.Size(360, 132);
            this.ultraGridRowEditTemplate2.TabIndex = 2;
            this.ultraGridRowEditTemplate2.Visible = false;
            // 
            // ugcpNAME_
            // 
            this.ugcpNAME_.ColumnKey = "NAME_";
            this.ugcpNAME_.Location = new System.Drawing.Point(90, 9);
            this.ugcpNAME_.Name = "ugcpNAME_";
            this.ugcpNAME_.Size = new System.Drawing.Size(250, 21);
            this.ugcpNAME_.TabIndex = 1;
            // 
            // lblNAME_
            // 
            this.lblNAME_.Location = new System.Drawing.Point(12, 12);
            this.lblNAME_.Name = "lblNAME_";
            this.lblNAME_.Size = new System.Drawing.Size(72, 16);
            this.lblNAME_.TabIndex = 0;
            this.lblNAME_.Text = "名称";
            // 
            // ugcpENG_NAME1
            // 
            this.ugcpENG_NAME1.ColumnKey = "ENG_NAME";
            this.ugcpENG_NAME1.Location = new System.Drawing.Point(90, 39);
            this.ugcpENG_NAME1.Name = "ugcpENG_NAME1";
            this.ugcpENG_NAME1.Size = new System.Drawing.Size(250, 21);
            this.ugcpENG_NAME1.TabIndex = 3;
            // 
            // lblENG_NAME1
            // 
            this.lblENG_NAME1.Location = new System.Drawing.Point(12, 42);
            this.lblENG_NAME1.Name = "lblENG_NAME1";
            this.lblENG_NAME1.Size = new System.Drawing.Size(72, 16);
            this.lblENG_NAME1.TabIndex = 2;
            this.lblENG_NAME1.Text = "英文名";
            // 
            // ugcpPIC_ID1
            // 
            this.ugcpPIC_ID1.ColumnKey = "PIC_ID";
            this.ugcpPIC_ID1.Location = new System.Drawing.Point(90, 69);
            this.ugcpPIC_ID1.Name = "ugcpPIC_ID1";
            this.ugcpPIC_ID1.Size = new System.Drawing.Size(250, 21);
            this.ugcpPIC_ID1.TabIndex = 5;
            // 
            // lblPIC_ID1
            // 
            this.lblPIC_ID1.Location = new System.Drawing.Point(12, 72);
            this.lblPIC_ID1.Name = "lblPIC_ID1";
            this.lblPIC_ID1.Size = new System.Drawing.Size(72, 16);
            this.lblPIC_ID1.TabIndex = 4;
            this.lblPIC_ID1.Text = "图片ID";
            // 
            // ugcpDESCRIPT1
            // 
            this.ugcpDESCRIPT1.ColumnKey = "DESCRIPT";
            this.ugcpDESCRIPT1.Location = new System.Drawing.Point(90, 99);
            this.ugcpDESCRIPT1.Name = "ugcpDESCRIPT1";
            this.ugcpDESCRIPT1.Size = new System.Drawing.Size(250, 21);
            this.ugcpDESCRIPT1.TabIndex = 7;
            // 
            // lblDESCRIPT1
            // 
            this.lblDESCRIPT1.Location = new System.Drawing.Point(12, 102);
            this.lblDESCRIPT1.Name = "lblDESCRIPT1";
            this.lblDESCRIPT1.Size = new System.Drawing.Size(72, 16);
            this.lblDESCRIPT1.TabIndex = 6;
            this.lblDESCRIPT1.Text = "描述";
            // 
            // ultraGridRowEditTemplate3
            // 
            this.ultraGridRowEditTemplate3.Controls.Add(this.ugcpNAME_1);
            this.ultraGridRowEditTemplate3.Controls.Add(this.lblNAME_1);
            this.ultraGridRowEditTemplate3.Controls.Add(this.ugcpENG_NAME2);
            this.ultraGridRowEditTemplate3.Controls.Add(this.lblENG_NAME2);
            this.ultraGridRowEditTemplate3.Controls.Add(this.ugcpPIC_ID2);
            this.ultraGridRowEditTemplate3.Controls.Add(this.lblPIC_ID2);
            this.ultraGridRowEditTemplate3.Controls.Add(this.ugcpDESCRIPT2);
            this.ultraGridRowEditTemplate3.Controls.Add(this.lblDESCRIPT2);
            this.ultraGridRowEditTemplate3.Location = new System.Drawing.Point(200, 100);
            this.ultraGridRowEditTemplate3.Name = "ultraGridRowEditTemplate3";
            this.ultraGridRowEditTemplate3.Size = new System.Drawing.Size(360, 132);
            this.ultraGridRowEditTemplate3.TabIndex = 2;
            this.ultraGridRowEditTemplate3.Visible = false;
            // 
            // ugcpNAME_1
            // 
            this.ugcpNAME_1.ColumnKey = "NAME_";
            this.ugcpNAME_1.Location = new System.Drawing.Point(90, 9);
            this.ugcpNAME_1.Name = "ugcpNAME_1";
            this.ugcpNAME_1.Size = new System.Drawing.Size(250, 21);
            this.ugcpNAME_1.TabIndex = 1;
            // 
            // lblNAME_1
            // 
            this.lblNAME_1.Location = new System.Drawing.Point(12, 12);
            this.lblNAME_1.Name = "lblNAME_1";
            this.lblNAME_1.Size = new System.Drawing.Size(72, 16);
            this.lblNAME_1.TabIndex = 0;
            this.lblNAME_1.Text = "名称";
            // 
            // ugcpENG_NAME2
            // 
            this.ugcpENG_NAME2.ColumnKey = "ENG_NAME";
            this.ugcpENG_NAME2.Location = new System.Drawing.Point(90, 39);
            this.ugcpENG_NAME2.Name = "ugcpENG_NAME2";
            this.ugcpENG_NAME2.Size = new System.Drawing.Size(250, 21);
            this.ugcpENG_NAME2.TabIndex = 3;
            // 
            // lblENG_NAME2
            // 
            this.lblENG_NAME2.Location = new System.Drawing.Point(12, 42);
            this.lblENG_NAME2.Name = "lblENG_NAME2";
            this.lblENG_NAME2.Size = new System.Drawing.Size(72, 16);
            this.lblENG_NAME2.TabIndex = 2;
            this.lblENG_NAME2.Text = "英文名";
            // 
            // ugcpPIC_ID2
            // 
            this.ugcpPIC_ID2.ColumnKey = "PIC_ID";
            this.ugcpPIC_ID2.Location = new System.Drawing.Point(90, 69);
            this.ugcpPIC_ID2.Name = "ugcpPIC_ID2";
            this.ugcpPIC_ID2.Size = new System.Drawing.Size(250, 21);
            this.ugcpPIC_ID2.TabIndex = 5;
            // 
            // lblPIC_ID2
            // 
            this.lblPIC_ID2.Location = new System.Drawing.Point(12, 72);
            this.lblPIC_ID2.Name = "lblPIC_ID2";
            this.lblPIC_ID2.Size = new System.Drawing.Size(72, 16);
            this.lblPIC_ID2.TabIndex = 4;
            this.lblPIC_ID2.Text = "图片ID";
            // 
            // ugcpDESCRIPT2
            // 
            this.ugcpDESCRIPT2.ColumnKey = "DESCRIPT";
            this.ugcpDESCRIPT2.Location = new System.Drawing.Point(90, 99);
            this.ugcpDESCRIPT2.Name = "ugcpDESCRIPT2";
            this.ugcpDESCRIPT2.Size = new System.Drawing.Size(250, 21);
            this.ugcpDESCRIPT2.TabIndex = 7;
            // 
            // lblDESCRIPT2
            // 
            this.lblDESCRIPT2.Location = new System.Drawing.Point(12, 102);
            this.lblDESCRIPT2.Name = "lblDESCRIPT2";
            this.lblDESCRIPT2.Size = new System.Drawing.Size(72, 16);
            this.lblDESCRIPT2.TabIndex = 6;
            this.lblDESCRIPT2.Text = "描述";
            // 
            // ultraGridRowEditTemplate4
            // 
            this.ultraGridRowEditTemplate4.Controls.Add(this.ugcpNAME_2);
            this.ultraGridRowEditTemplate4.Controls.Add(this.lblNAME_2);
            this.ultraGridRowEditTemplate4.Controls.Add(this.ugcpENG_NAME3);
            this.ultraGridRowEditTemplate4.Controls.Add(this.lblENG_NAME3);
            this.ultraGridRowEditTemplate4.Controls.Add(this.ugcpDESCRIPT3);
            this.ultraGridRowEditTemplate4.Controls.Add(this.lblDESCRIPT3);
            this.ultraGridRowEditTemplate4.Controls.Add(this.ugcpS_NAME);
            this.ultraGridRowEditTemplate4.Controls.Add(this.lblS_NAME);
            this.ultraGridRowEditTemplate4.Controls.Add(this.ugcpS_ENG_NAME);
            this.ultraGridRowEditTemplate4.Controls.Add(this.lblS_ENG_NAME);
            this.ultraGridRowEditTemplate4.Location = new System.Drawing.Point(200, 100);
            this.ultraGridRowEditTemplate4.Name = "ultraGridRowEditTemplate4";
            this.ultraGridRowEditTemplate4.Size = new System.Drawing.Size(360, 162);
            this.ultraGridRowEditTemplate4.TabIndex = 2;
            this.ultraGridRowEditTemplate4.Visible = false;
            // 
            // ugcpNAME_2
            // 
            this.ugcpNAME_2.ColumnKey = "NAME_";
            this.ugcpNAME_2.Location = new System.Drawing.Point(90, 9);
            this.ugcpNAME_2.Name = "ugcpNAME_2";
            this.ugcpNAME_2.Size = new System.Drawing.Size(250, 21);
            this.ugcpNAME_2.TabIndex = 1;
            // 
            // lblNAME_2
            // 
            this.lblNAME_2.Location = new System.Drawing.Point(12, 12);
            this.lblNAME_2.Name = "lblNAME_2";
            this.lblNAME_2.Size = new System.Drawing.Size(72, 16);
            this.lblNAME_2.TabIndex = 0;
            this.lblNAME_2.Text = "名称";
            // 
            // ugcpENG_NAME3
            // 
            this.ugcpENG_NAME3.ColumnKey = "ENG_NAME";
            this.ugcpENG_NAME3.Location = new System.Drawing.Point(90, 39);
            this.ugcpENG_NAME3.Name = "ugcpENG_NAME3";
            this.ugcpENG_NAME3.Size = new System.Drawing.Size(250, 21);
            this.ugcpENG_NAME3.TabIndex = 3;
            // 
            // lblENG_NAME3
            // 
            this.lblENG_NAME3.Location = new System.Drawing.Point(12, 42);
            this.lblENG_NAME3.Name = "lblENG_NAME3";
            this.lblENG_NAME3.Size = new System.Drawing.Size(72, 16);
            this.lblENG_NAME3.TabIndex = 2;
            this.lblENG_NAME3.Text = "英文名";
            // 
            // ugcpDESCRIPT3
            // 
            this.ugcpDESCRIPT3.ColumnKey = "DESCRIPT";
            this.ugcpDESCRIPT3.Location = new System.Drawing.Point(90, 69);
            this.ugcpDESCRIPT3.Name = "ugcpDESCRIPT3";
            this.ugcpDESCRIPT3.Size = new System.Drawing.Size(250, 21);
            this.ugcpDESCRIPT3.TabIndex = 5;
            // 
            // lblDESCRIPT3
            // 
            this.lblDESCRIPT3.Location = new System.Drawing.Point(12, 72);
            this.lblDESCRIPT3.Name = "lblDESCRIPT3";
            this.lblDESCRIPT3.Size = new System.Drawing.Size(72, 16);
            this.lblDESCRIPT3.TabIndex = 4;
            this.lblDESCRIPT3.Text = "描述";
            // 
            // ugcpS_NAME
            // 
            this.ugcpS_NAME.ColumnKey = "S_NAME";
            this.ugcpS_NAME.Location = new System.Drawing.Point(90, 99);
            this.ugcpS_NAME.Name = "ugcpS_NAME";
            this.ugcpS_NAME.Size = new System.Drawing.Size(250, 21);
            this.ugcpS_NAME.TabIndex = 7;
            // 
            // lblS_NAME
            // 
            this.lblS_NAME.Location = new System.Drawing.Point(12, 102);
            this.lblS_NAME.Name = "lblS_NAME";
            this.lblS_NAME.Size = new System.Drawing.Size(72, 16);
            this.lblS_NAME.TabIndex = 6;
            this.lblS_NAME.Text = "服务名称";
            // 
            // ugcpS_ENG_NAME
            // 
            this.ugcpS_ENG_NAME.ColumnKey = "S_ENG_NAME";
            this.ugcpS_ENG_NAME.Location = new System.Drawing.Point(90, 129);
            this.ugcpS_ENG_NAME.Name = "ugcpS_ENG_NAME";
            this.ugcpS_ENG_NAME.Size = new System.Drawing.Size(250, 21);
            this.ugcpS_ENG_NAME.TabIndex = 9;
            // 
            // lblS_ENG_NAME
            // 
            this.lblS_ENG_NAME.Location = new System.Drawing.Point(12, 132);
            this.lblS_ENG_NAME.Name = "lblS_ENG_NAME";
            this.lblS_ENG_NAME.Size = new System.Drawing.Size(72, 16);
            this.lblS_ENG_NAME.TabIndex = 8;
            this.lblS_ENG_NAME.Text = "服务英文名";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图片|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
            // 
            // FrmDefind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 762);
            this.Controls.Add(this.ultraGridRowEditTemplate1);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmDefind";
            this.Text = "模型定义";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDefind_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ugbShow.ResumeLayout(false);
            this.utabMain.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.utabClass.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ultraGridRowEditTemplate1.ResumeLayout(false);
            this.ultraGridRowEditTemplate1.PerformLayout();
            this.ultraGridRowEditTemplate2.ResumeLayout(false);
            this.ultraGridRowEditTemplate2.PerformLayout();
            this.ultraGridRowEditTemplate3.ResumeLayout(false);
            this.ultraGridRowEditTemplate3.PerformLayout();
            this.ultraGridRowEditTemplate4.ResumeLayout(false);
            this.ultraGridRowEditTemplate4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utabMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utabClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
