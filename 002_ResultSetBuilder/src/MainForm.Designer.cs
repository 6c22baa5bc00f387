namespace ResultSetBuilder
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.boResultSetDefs = new RENRITIA.Library.ResultSetDefs(this.components);
            this.boResultDefs = new RENRITIA.Library.ResultDefs(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlResultSetDefs = new DevExpress.XtraGrid.GridControl();
            this.businessBindingSourceResultSetDefs = new MicroFour.StrataFrame.Business.BusinessBindingSource(this.components);
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colResultSetId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProgramName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXmlSchema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlResultDefs = new DevExpress.XtraGrid.GridControl();
            this.businessBindingSourceResultDefs = new MicroFour.StrataFrame.Business.BusinessBindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colResultDefId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultSetID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultCategory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultSubcategory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultDatatype1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultUnits1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOccurrencePattern1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOccurrenceValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonAddDef = new System.Windows.Forms.Button();
            this.label8 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.textboxSeq = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.label7 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.textboxFrequency = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.label6 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.comboBoxPattern = new MicroFour.StrataFrame.UI.Windows.Forms.ComboBox();
            this.label5 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.textboxUnits = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.label4 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.comboBoxDataType = new MicroFour.StrataFrame.UI.Windows.Forms.ComboBox();
            this.label2 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.textboxResultName = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.label1 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.textboxSubcategory = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.label3 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
            this.textboxCategory = new MicroFour.StrataFrame.UI.Windows.Forms.Textbox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.richTextBoxSchema = new System.Windows.Forms.RichTextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultDefinitionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildSchemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResultSetDefs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResultDefs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // boResultSetDefs
            // 
            this.boResultSetDefs.AllowNullValuesOnNewRow = true;
            this.boResultSetDefs.ChildAutoFilterOption = MicroFour.StrataFrame.Business.AutoChildFilterOptions.MatchCurrentParent;
            this.boResultSetDefs.IncludeInFormNavigate = true;
            this.boResultSetDefs.IsListSource = true;
            this.boResultSetDefs.ParentContainer = this;
            this.boResultSetDefs.PrimaryKeyIsAutoIncremented = false;
            this.boResultSetDefs.SynchronizingObject = this;
            this.boResultSetDefs.Navigated += new MicroFour.StrataFrame.Business.BusinessLayer.NavigatedEventHandler(this.boResultSetDefs_Navigated);
            // 
            // boResultDefs
            // 
            this.boResultDefs.ChildAutoFilterOption = MicroFour.StrataFrame.Business.AutoChildFilterOptions.MatchCurrentParent;
            this.boResultDefs.IsListSource = true;
            this.boResultDefs.ParentBusinessObject = this.boResultSetDefs;
            this.boResultDefs.ParentContainer = this;
            this.boResultDefs.PrimaryKeyIsAutoIncremented = false;
            this.boResultDefs.SynchronizingObject = this;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1167, 490);
            this.splitContainerControl1.SplitterPosition = 772;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControlResultSetDefs);
            this.splitContainerControl2.Panel1.Text = "splitContainerControl2_Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControlResultDefs);
            this.splitContainerControl2.Panel2.Text = "splitContainerControl2_Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(768, 486);
            this.splitContainerControl2.SplitterPosition = 160;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControlResultSetDefs
            // 
            this.gridControlResultSetDefs.DataSource = this.businessBindingSourceResultSetDefs;
            this.gridControlResultSetDefs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlResultSetDefs.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControlResultSetDefs.EmbeddedNavigator.Buttons.ImageList = this.imageList4;
            this.gridControlResultSetDefs.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControlResultSetDefs.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlResultSetDefs.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlResultSetDefs.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlResultSetDefs.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlResultSetDefs.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "Refresh", "Refresh")});
            this.gridControlResultSetDefs.EmbeddedNavigator.Name = "";
            this.gridControlResultSetDefs.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlResultSetDefs_EmbeddedNavigator_ButtonClick);
            this.gridControlResultSetDefs.Location = new System.Drawing.Point(0, 0);
            this.gridControlResultSetDefs.MainView = this.gridView1;
            this.gridControlResultSetDefs.Name = "gridControlResultSetDefs";
            this.gridControlResultSetDefs.Size = new System.Drawing.Size(768, 160);
            this.gridControlResultSetDefs.TabIndex = 0;
            this.gridControlResultSetDefs.UseEmbeddedNavigator = true;
            this.gridControlResultSetDefs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControlResultSetDefs.Click += new System.EventHandler(this.gridControlResultSetDefs_Click);
            // 
            // businessBindingSourceResultSetDefs
            // 
            this.businessBindingSourceResultSetDefs.BusinessObject = this.boResultSetDefs;
            // 
            // imageList4
            // 
            this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4.ImageStream")));
            this.imageList4.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList4.Images.SetKeyName(0, "Refresh.ico");
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colResultSetId,
            this.colProgramName,
            this.colSetName,
            this.colXmlSchema});
            this.gridView1.GridControl = this.gridControlResultSetDefs;
            this.gridView1.Name = "gridView1";
            // 
            // colResultSetId
            // 
            this.colResultSetId.Caption = "ResultSetId";
            this.colResultSetId.FieldName = "ResultSetId";
            this.colResultSetId.Name = "colResultSetId";
            this.colResultSetId.Visible = true;
            this.colResultSetId.VisibleIndex = 0;
            // 
            // colProgramName
            // 
            this.colProgramName.Caption = "ProgramName";
            this.colProgramName.FieldName = "ProgramName";
            this.colProgramName.Name = "colProgramName";
            this.colProgramName.Visible = true;
            this.colProgramName.VisibleIndex = 1;
            // 
            // colSetName
            // 
            this.colSetName.Caption = "SetName";
            this.colSetName.FieldName = "SetName";
            this.colSetName.Name = "colSetName";
            this.colSetName.Visible = true;
            this.colSetName.VisibleIndex = 2;
            // 
            // colXmlSchema
            // 
            this.colXmlSchema.Caption = "XmlSchema";
            this.colXmlSchema.FieldName = "XmlSchema";
            this.colXmlSchema.Name = "colXmlSchema";
            this.colXmlSchema.Visible = true;
            this.colXmlSchema.VisibleIndex = 3;
            // 
            // gridControlResultDefs
            // 
            this.gridControlResultDefs.DataSource = this.businessBindingSourceResultDefs;
            this.gridControlResultDefs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlResultDefs.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControlResultDefs.EmbeddedNavigator.Buttons.ImageList = this.imageList4;
            this.gridControlResultDefs.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControlResultDefs.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlResultDefs.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlResultDefs.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlResultDefs.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlResultDefs.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "Refresh", "Refresh")});
            this.gridControlResultDefs.EmbeddedNavigator.Name = "";
            this.gridControlResultDefs.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlResultDefs_EmbeddedNavigator_ButtonClick);
            this.gridControlResultDefs.Location = new System.Drawing.Point(0, 0);
            this.gridControlResultDefs.MainView = this.gridView2;
            this.gridControlResultDefs.Name = "gridControlResultDefs";
            this.gridControlResultDefs.Size = new System.Drawing.Size(768, 320);
            this.gridControlResultDefs.TabIndex = 1;
            this.gridControlResultDefs.UseEmbeddedNavigator = true;
            this.gridControlResultDefs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControlResultDefs.Click += new System.EventHandler(this.gridControlResultDefs_Click);
            // 
            // businessBindingSourceResultDefs
            // 
            this.businessBindingSourceResultDefs.BusinessObject = this.boResultDefs;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colResultDefId,
            this.colResultSetID2,
            this.colResultCategory1,
            this.colResultSubcategory1,
            this.colResultName1,
            this.colResultDatatype1,
            this.colResultUnits1,
            this.colOccurrencePattern1,
            this.colOccurrenceValue1,
            this.colSeq});
            this.gridView2.GridControl = this.gridControlResultDefs;
            this.gridView2.GroupCount = 2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colResultCategory1, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colResultSubcategory1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colResultDefId
            // 
            this.colResultDefId.Caption = "ResultDefId";
            this.colResultDefId.FieldName = "ResultDefId";
            this.colResultDefId.Name = "colResultDefId";
            this.colResultDefId.Visible = true;
            this.colResultDefId.VisibleIndex = 0;
            this.colResultDefId.Width = 124;
            // 
            // colResultSetID2
            // 
            this.colResultSetID2.Caption = "ResultSetID";
            this.colResultSetID2.FieldName = "ResultSetID";
            this.colResultSetID2.Name = "colResultSetID2";
            this.colResultSetID2.Visible = true;
            this.colResultSetID2.VisibleIndex = 1;
            this.colResultSetID2.Width = 111;
            // 
            // colResultCategory1
            // 
            this.colResultCategory1.Caption = "ResultCategory";
            this.colResultCategory1.FieldName = "ResultCategory";
            this.colResultCategory1.Name = "colResultCategory1";
            this.colResultCategory1.Width = 101;
            // 
            // colResultSubcategory1
            // 
            this.colResultSubcategory1.Caption = "ResultSubcategory";
            this.colResultSubcategory1.FieldName = "ResultSubcategory";
            this.colResultSubcategory1.Name = "colResultSubcategory1";
            this.colResultSubcategory1.Width = 48;
            // 
            // colResultName1
            // 
            this.colResultName1.Caption = "ResultName";
            this.colResultName1.FieldName = "ResultName";
            this.colResultName1.Name = "colResultName1";
            this.colResultName1.Visible = true;
            this.colResultName1.VisibleIndex = 2;
            this.colResultName1.Width = 93;
            // 
            // colResultDatatype1
            // 
            this.colResultDatatype1.Caption = "ResultDatatype";
            this.colResultDatatype1.FieldName = "ResultDatatype";
            this.colResultDatatype1.Name = "colResultDatatype1";
            this.colResultDatatype1.Visible = true;
            this.colResultDatatype1.VisibleIndex = 3;
            this.colResultDatatype1.Width = 56;
            // 
            // colResultUnits1
            // 
            this.colResultUnits1.Caption = "ResultUnits";
            this.colResultUnits1.FieldName = "ResultUnits";
            this.colResultUnits1.Name = "colResultUnits1";
            this.colResultUnits1.Visible = true;
            this.colResultUnits1.VisibleIndex = 4;
            this.colResultUnits1.Width = 50;
            // 
            // colOccurrencePattern1
            // 
            this.colOccurrencePattern1.Caption = "OccurrencePattern";
            this.colOccurrencePattern1.FieldName = "OccurrencePattern";
            this.colOccurrencePattern1.Name = "colOccurrencePattern1";
            this.colOccurrencePattern1.Visible = true;
            this.colOccurrencePattern1.VisibleIndex = 5;
            this.colOccurrencePattern1.Width = 50;
            // 
            // colOccurrenceValue1
            // 
            this.colOccurrenceValue1.Caption = "OccurrenceValue";
            this.colOccurrenceValue1.FieldName = "OccurrenceValue";
            this.colOccurrenceValue1.Name = "colOccurrenceValue1";
            this.colOccurrenceValue1.Visible = true;
            this.colOccurrenceValue1.VisibleIndex = 6;
            this.colOccurrenceValue1.Width = 84;
            // 
            // colSeq
            // 
            this.colSeq.Caption = "Seq";
            this.colSeq.FieldName = "Seq";
            this.colSeq.Name = "colSeq";
            this.colSeq.Visible = true;
            this.colSeq.VisibleIndex = 7;
            this.colSeq.Width = 100;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(385, 486);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonAddDef);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.textboxSeq);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.textboxFrequency);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.comboBoxPattern);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.textboxUnits);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.comboBoxDataType);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.textboxResultName);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textboxSubcategory);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textboxCategory);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(377, 457);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Result Item";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // buttonAddDef
            // 
            this.buttonAddDef.Location = new System.Drawing.Point(184, 405);
            this.buttonAddDef.Name = "buttonAddDef";
            this.buttonAddDef.Size = new System.Drawing.Size(75, 23);
            this.buttonAddDef.TabIndex = 22;
            this.buttonAddDef.Text = "Add";
            this.buttonAddDef.UseVisualStyleBackColor = true;
            this.buttonAddDef.Click += new System.EventHandler(this.buttonAddDef_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.IgnoreManageReadOnlyState = true;
            this.label8.Location = new System.Drawing.Point(17, 385);
            this.label8.Name = "label8";
            this.label8.ParentContainer = this;
            this.label8.Size = new System.Drawing.Size(33, 17);
            this.label8.TabIndex = 21;
            this.label8.Text = "Seq";
            // 
            // textboxSeq
            // 
            this.textboxSeq.BindingEditable = true;
            this.textboxSeq.BusinessObject = this.boResultSetDefs;
            this.textboxSeq.BusinessObjectEvaluated = true;
            this.textboxSeq.Location = new System.Drawing.Point(17, 405);
            this.textboxSeq.Name = "textboxSeq";
            this.textboxSeq.Size = new System.Drawing.Size(136, 22);
            this.textboxSeq.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.IgnoreManageReadOnlyState = true;
            this.label7.Location = new System.Drawing.Point(17, 332);
            this.label7.Name = "label7";
            this.label7.ParentContainer = this;
            this.label7.Size = new System.Drawing.Size(153, 17);
            this.label7.TabIndex = 19;
            this.label7.Text = "Occurrence Frequency";
            // 
            // textboxFrequency
            // 
            this.textboxFrequency.BindingEditable = true;
            this.textboxFrequency.BusinessObject = this.boResultSetDefs;
            this.textboxFrequency.BusinessObjectEvaluated = true;
            this.textboxFrequency.Location = new System.Drawing.Point(17, 352);
            this.textboxFrequency.Name = "textboxFrequency";
            this.textboxFrequency.Size = new System.Drawing.Size(136, 22);
            this.textboxFrequency.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IgnoreManageReadOnlyState = true;
            this.label6.Location = new System.Drawing.Point(17, 277);
            this.label6.Name = "label6";
            this.label6.ParentContainer = this;
            this.label6.Size = new System.Drawing.Size(132, 17);
            this.label6.TabIndex = 17;
            this.label6.Text = "Occurrence Pattern";
            // 
            // comboBoxPattern
            // 
            this.comboBoxPattern.BusinessObject = this.boResultSetDefs;
            this.comboBoxPattern.BusinessObjectEvaluated = true;
            this.comboBoxPattern.FormattingEnabled = true;
            this.comboBoxPattern.Location = new System.Drawing.Point(17, 297);
            this.comboBoxPattern.Name = "comboBoxPattern";
            this.comboBoxPattern.ParentContainer = this;
            this.comboBoxPattern.Size = new System.Drawing.Size(136, 24);
            this.comboBoxPattern.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IgnoreManageReadOnlyState = true;
            this.label5.Location = new System.Drawing.Point(17, 224);
            this.label5.Name = "label5";
            this.label5.ParentContainer = this;
            this.label5.Size = new System.Drawing.Size(40, 17);
            this.label5.TabIndex = 15;
            this.label5.Text = "Units";
            // 
            // textboxUnits
            // 
            this.textboxUnits.BindingEditable = true;
            this.textboxUnits.BusinessObject = this.boResultSetDefs;
            this.textboxUnits.BusinessObjectEvaluated = true;
            this.textboxUnits.Location = new System.Drawing.Point(17, 244);
            this.textboxUnits.Name = "textboxUnits";
            this.textboxUnits.Size = new System.Drawing.Size(136, 22);
            this.textboxUnits.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IgnoreManageReadOnlyState = true;
            this.label4.Location = new System.Drawing.Point(17, 169);
            this.label4.Name = "label4";
            this.label4.ParentContainer = this;
            this.label4.Size = new System.Drawing.Size(70, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "DataType";
            // 
            // comboBoxDataType
            // 
            this.comboBoxDataType.BusinessObject = this.boResultSetDefs;
            this.comboBoxDataType.BusinessObjectEvaluated = true;
            this.comboBoxDataType.FormattingEnabled = true;
            this.comboBoxDataType.Location = new System.Drawing.Point(17, 189);
            this.comboBoxDataType.Name = "comboBoxDataType";
            this.comboBoxDataType.ParentContainer = this;
            this.comboBoxDataType.Size = new System.Drawing.Size(136, 24);
            this.comboBoxDataType.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IgnoreManageReadOnlyState = true;
            this.label2.Location = new System.Drawing.Point(17, 116);
            this.label2.Name = "label2";
            this.label2.ParentContainer = this;
            this.label2.Size = new System.Drawing.Size(89, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Result Name";
            // 
            // textboxResultName
            // 
            this.textboxResultName.BindingEditable = true;
            this.textboxResultName.BusinessObject = this.boResultSetDefs;
            this.textboxResultName.BusinessObjectEvaluated = true;
            this.textboxResultName.Location = new System.Drawing.Point(17, 136);
            this.textboxResultName.Name = "textboxResultName";
            this.textboxResultName.Size = new System.Drawing.Size(136, 22);
            this.textboxResultName.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IgnoreManageReadOnlyState = true;
            this.label1.Location = new System.Drawing.Point(17, 63);
            this.label1.Name = "label1";
            this.label1.ParentContainer = this;
            this.label1.Size = new System.Drawing.Size(88, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "Subcategory";
            // 
            // textboxSubcategory
            // 
            this.textboxSubcategory.BindingEditable = true;
            this.textboxSubcategory.BusinessObject = this.boResultSetDefs;
            this.textboxSubcategory.BusinessObjectEvaluated = true;
            this.textboxSubcategory.Location = new System.Drawing.Point(17, 83);
            this.textboxSubcategory.Name = "textboxSubcategory";
            this.textboxSubcategory.Size = new System.Drawing.Size(136, 22);
            this.textboxSubcategory.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IgnoreManageReadOnlyState = true;
            this.label3.Location = new System.Drawing.Point(17, 10);
            this.label3.Name = "label3";
            this.label3.ParentContainer = this;
            this.label3.Size = new System.Drawing.Size(65, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "Category";
            // 
            // textboxCategory
            // 
            this.textboxCategory.BindingEditable = true;
            this.textboxCategory.BusinessObject = this.boResultSetDefs;
            this.textboxCategory.BusinessObjectEvaluated = true;
            this.textboxCategory.Location = new System.Drawing.Point(17, 30);
            this.textboxCategory.Name = "textboxCategory";
            this.textboxCategory.Size = new System.Drawing.Size(136, 22);
            this.textboxCategory.TabIndex = 6;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.richTextBoxSchema);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(377, 457);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Schema";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // richTextBoxSchema
            // 
            this.richTextBoxSchema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxSchema.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxSchema.Name = "richTextBoxSchema";
            this.richTextBoxSchema.Size = new System.Drawing.Size(371, 451);
            this.richTextBoxSchema.TabIndex = 0;
            this.richTextBoxSchema.Text = "";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList3.Images.SetKeyName(0, "");
            this.imageList3.Images.SetKeyName(1, "");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.resultDefinitionsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1167, 26);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 22);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // resultDefinitionsToolStripMenuItem
            // 
            this.resultDefinitionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buildSchemaToolStripMenuItem});
            this.resultDefinitionsToolStripMenuItem.Name = "resultDefinitionsToolStripMenuItem";
            this.resultDefinitionsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.resultDefinitionsToolStripMenuItem.Text = "Result Definitions";
            // 
            // buildSchemaToolStripMenuItem
            // 
            this.buildSchemaToolStripMenuItem.Name = "buildSchemaToolStripMenuItem";
            this.buildSchemaToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.buildSchemaToolStripMenuItem.Text = "Build Schema";
            this.buildSchemaToolStripMenuItem.Click += new System.EventHandler(this.buildSchemaToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1167, 516);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.PrimaryBusinessObject = this.boResultSetDefs;
            this.Text = "Result Set Builder";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResultSetDefs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResultDefs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RENRITIA.Library.ResultSetDefs boResultSetDefs;
        private RENRITIA.Library.ResultDefs boResultDefs;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControlResultSetDefs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private MicroFour.StrataFrame.Business.BusinessBindingSource businessBindingSourceResultSetDefs;
        private MicroFour.StrataFrame.Business.BusinessBindingSource businessBindingSourceResultDefs;
        private DevExpress.XtraGrid.Columns.GridColumn colResultSetId;
        private DevExpress.XtraGrid.Columns.GridColumn colProgramName;
        private DevExpress.XtraGrid.Columns.GridColumn colSetName;
        private DevExpress.XtraGrid.Columns.GridColumn colXmlSchema;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.GridControl gridControlResultDefs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colResultDefId;
        private DevExpress.XtraGrid.Columns.GridColumn colResultSetID2;
        private DevExpress.XtraGrid.Columns.GridColumn colResultCategory1;
        private DevExpress.XtraGrid.Columns.GridColumn colResultSubcategory1;
        private DevExpress.XtraGrid.Columns.GridColumn colResultName1;
        private DevExpress.XtraGrid.Columns.GridColumn colResultDatatype1;
        private DevExpress.XtraGrid.Columns.GridColumn colResultUnits1;
        private DevExpress.XtraGrid.Columns.GridColumn colOccurrencePattern1;
        private DevExpress.XtraGrid.Columns.GridColumn colOccurrenceValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colSeq;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resultDefinitionsToolStripMenuItem;
        private MicroFour.StrataFrame.UI.Windows.Forms.Label label2;
        private MicroFour.StrataFrame.UI.Windows.Forms.Textbox textboxResultName;
        private MicroFour.StrataFrame.UI.Windows.Forms.Label label1;
        private MicroFour.StrataFrame.UI.Windows.Forms.Textbox textboxSubcategory;
        private MicroFour.StrataFrame.UI.Windows.Forms.Label label3;
        private MicroFour.StrataFrame.UI.Windows.Forms.Textbox textboxCategory;
        private MicroFour.StrataFrame.UI.Windows.Forms.Label label5;
        private MicroFour.StrataFrame.UI.Windows.Forms.Textbox textboxUnits;
        private MicroFour.StrataFrame.UI.Windows.Forms.Label label4;
        private MicroFour.StrataFrame.UI.Windows.Forms.ComboBox comboBoxDataType;
        private MicroFour.StrataFrame.UI.Windows.Forms.Label label6;
        private MicroFour.StrataFrame.UI.Windows.Forms.ComboBox comboBoxPattern;
        private MicroFour.StrataFrame.UI.Windows.Forms.Label label7;
        private MicroFour.StrataFrame.UI.Windows.Forms.Textbox textboxFrequency;
        private MicroFour.StrataFrame.UI.Windows.Forms.Label label8;
        private MicroFour.StrataFrame.UI.Windows.Forms.Textbox textboxSeq;
        private System.Windows.Forms.Button buttonAddDef;
        private System.Windows.Forms.ImageList imageList4;
        private System.Windows.Forms.RichTextBox richTextBoxSchema;
        private System.Windows.Forms.ToolStripMenuItem buildSchemaToolStripMenuItem;
    }
}
