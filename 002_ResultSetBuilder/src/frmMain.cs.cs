using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

using System.Xml;
using System.Xml.Schema;

using DevExpress.XtraGrid.Views.Grid;

using RENRITIA.Library;

namespace ResultSetBuilder
{
    /// <summary>
    /// Form to create and view the result definition documents.
    /// </summary>
    public partial class MainForm : MicroFour.StrataFrame.UI.Windows.Forms.StandardForm
    {
        /// <summary>
        /// Last category and subcategory read from a single selected row of the result item grid;
        /// AddNewDef copies them into the entry fields. Both stay null until such a row is clicked.
        /// </summary>
        private string _category;
        private string _subcategory;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind each of the two lists to their respective collections.
        /// </summary>
        private void BindParents()
        {
            // FillAll has to run before the binding sources are attached, so the grids bind to the
            // loaded result sets.
            boResultSetDefs.FillAll();
            businessBindingSourceResultSetDefs.BusinessObject = boResultSetDefs;
            gridControlResultSetDefs.DataSource = businessBindingSourceResultSetDefs;
            businessBindingSourceResultDefs.BusinessObject = boResultDefs;
            gridControlResultDefs.DataSource = businessBindingSourceResultDefs;
        }

        /// <summary>
        /// Perform the initialization on app start.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The combo lists are filled before binding so they hold their entries when the first
            // row is shown.
            InitCombos();
            BindParents();
            timer1.Enabled = true;
        }

        /// <summary>
        /// initialize the combobox with the available list of data types.
        /// </summary>
        private void InitCombos()
        {
            //define the application data types.
            comboBoxDataType.Items.Add("string");
            // These names match XML Schema built-in type names, so a stored data type can be used
            // directly as a schema type.
            comboBoxDataType.Items.Add("int");
            comboBoxDataType.Items.Add("double");
            comboBoxDataType.Items.Add("decimal");
            comboBoxDataType.Items.Add("dateTime");
            comboBoxDataType.Items.Add("unsignedByte");
            comboBoxDataType.Items.Add("boolean");
            comboBoxDataType.Items.Add("base64Binary");

            //Initialize the available list of occurrence patterns.
            comboBoxPattern.Items.Add("qvisit");
            // The pattern entries are stored exactly as shown, including the '@' and '#'
            // characters and the mixed case.
            comboBoxPattern.Items.Add("@#Weeks");
            comboBoxPattern.Items.Add("@#months");
            comboBoxPattern.Items.Add("@#years");
            comboBoxPattern.Items.Add("Beginning");
            comboBoxPattern.Items.Add("BeginningAndEnd");
            comboBoxPattern.Items.Add("End");
            comboBoxPattern.Items.Add("q#month");
            comboBoxPattern.Items.Add("q#wk");
            comboBoxPattern.Items.Add("q#year");
        }

        /// <summary>
        /// Bind the list of child result definitions to the given parent.
        /// </summary>
        /// <param name="rk"></param>
        private void BindChildren(Guid rk)
        {
            boResultDefs.FillByPrimaryKeySortedBySeq(rk);
        }

        /// <summary>
        /// Re-bind the child list for the currently selected parent.
        /// </summary>
        private void BindChildren()
        {
            BindChildren(ParentKey);
        }

        /// <summary>
        /// Get the primary key for the currently selected parent.
        /// </summary>
        private Guid ParentKey
        {
            get
            {
                GridView view = (GridView)gridControlResultSetDefs.MainView;
                int[] rows = view.GetSelectedRows();
                // With no row selected this returns Guid.Empty rather than failing, so callers
                // must treat Guid.Empty as "no result set".
                if (rows.Length == 0)
                    return Guid.Empty;
                else
                    return (Guid)view.GetRowCellValue(rows[0], "ResultSetId");
            }
        }

        /// <summary>
        /// Get the rk for the currently selected child.
        /// </summary>
        private Guid ChildKey
        {
            get 
            {
                GridView view = (GridView)gridControlResultDefs.MainView;
                int[] rows = view.GetSelectedRows();
                if (rows.Length == 0)
                    return Guid.Empty;
                else
                    return (Guid)view.GetRowCellValue(rows[0], "ResultDefId");
            }
        }

        /// <summary>
        /// Handle button clicked event for child grid buttons.
        /// </summary>
        private void gridControlResultDefs_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
                case DevExpress.XtraEditors.NavigatorButtonType.EndEdit:
                    break;
                case DevExpress.XtraEditors.NavigatorButtonType.Append:
                    //Append prepares the entry fields with the current category/ subcategory.
                    AddNewDef();
                    // Marking the Append click handled keeps the grid from adding its own row; the
                    // entry fields on the Result Item tab are prepared instead.
                    e.Handled = true;
                    break;
                // The custom Refresh button on the item grid rebinds the items for the selected
                // result set.
                case DevExpress.XtraEditors.NavigatorButtonType.Custom:
                    BindChildren();
                    break;
                default:
                    // Other buttons are left unhandled so the grid runs its default action for
                    // them.
                    e.Handled = false;
                    break;
            }
        }

        /// <summary>
        /// Toggles the screen to Add a new row of information.
        /// </summary>
        private void AddNewDef()
        {
            textboxCategory.Text = _category;
            textboxSubcategory.Text = _subcategory;
            textboxResultName.Text = "";
            comboBoxDataType.Text = "";
            comboBoxPattern.Text = "";
            textboxUnits.Text = "";
            // Frequency and Seq are reset to "0", not left empty, so they start as numeric text.
            textboxFrequency.Text = "0";
            textboxSeq.Text = "0";

            //Toggle each field to be editable.
            textboxCategory.Enabled = true;
            textboxSubcategory.Enabled = true;
            textboxResultName.Enabled = true;
            comboBoxDataType.Enabled = true;
            comboBoxPattern.Enabled = true;
            textboxFrequency.Enabled = true;
            textboxSeq.Enabled = true;
            textboxUnits.Enabled = true;
        }

        /// <summary>
        /// Grid clicked event- Rebind the child collection with the newly selected parent.
        /// </summary>
        private void gridControlResultSetDefs_Click(object sender, EventArgs e)
        {
            BindChildren();
        }

        /// <summary>
        /// Parent grid navigator button click event- the custom refresh button rebinds the lists.
        /// </summary>
        private void gridControlResultSetDefs_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
                case DevExpress.XtraEditors.NavigatorButtonType.First:
                case DevExpress.XtraEditors.NavigatorButtonType.Prev:
                case DevExpress.XtraEditors.NavigatorButtonType.Next:
                case DevExpress.XtraEditors.NavigatorButtonType.Last:
                    break;
                // The custom Refresh button on the set grid reloads every result set and rebinds
                // both grids.
                case DevExpress.XtraEditors.NavigatorButtonType.Custom:
                    BindParents();
                    break;
            }
        }

        /// <summary>
        /// One-shot timer tick that rebinds the item grid for the selected result set.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off before rebinding so each start gives one rebind, not a
            // repeat every 2000 ms interval.
            timer1.Enabled = false;
            BindChildren();
        }

        private void gridControlResultDefs_Click(object sender, EventArgs e)
        {
            GridView gridView2 = (GridView)gridControlResultDefs.MainView;
            int[] subRows = gridView2.GetSelectedRows();

            bool bSingle = subRows.Length == 1;

            if (!bSingle) return;

            // Only a single selected row updates the category and subcategory; a click with zero
            // or several rows selected keeps the previous values.
            _category = (string)gridView2.GetRowCellValue(subRows[0], "ResultCategory");
            _subcategory = (string)gridView2.GetRowCellValue(subRows[0], "ResultSubcategory");
        }

        /// <summary>
        /// Click event for Add Button.  Checks that the required data is entered, stores
        /// the item under the selected result set and re binds the grid.
        /// </summary>
        private void buttonAddDef_Click(object sender, EventArgs e)
        {
            try
            {
                // Category, subcategory, name, data type and pattern are required. Units,
                // frequency and Seq are not checked, and a value made only of spaces passes.
                if (textboxCategory.Text == "" || textboxSubcategory.Text == ""|| 
                    textboxResultName.Text == ""|| comboBoxDataType.Text == "" || 
                    comboBoxPattern.Text == "")
                {
                    MessageBox.Show("Can't add with missing data");
                    return;
                }

                int frequency = int.Parse(textboxFrequency.Text);
                int seq = int.Parse(textboxSeq.Text);
                boResultDefs.Add();
                boResultDefs.ResultDefId = Guid.NewGuid();
                boResultDefs.ResultSetID = ParentKey;
                boResultDefs.ResultCategory = textboxCategory.Text;
                boResultDefs.ResultSubcategory = textboxSubcategory.Text;
                boResultDefs.ResultName = textboxResultName.Text;
                boResultDefs.ResultDatatype = comboBoxDataType.Text;
                boResultDefs.ResultUnits = textboxUnits.Text;
                boResultDefs.OccurrencePattern = comboBoxPattern.Text;
                boResultDefs.OccurrenceValue = frequency;
                boResultDefs.Seq = seq;
                boResultDefs.Save();

                BindChildren();
            }
            catch (Exception ex)
            {
                // The inner exception is added to the message because a data layer error often
                // carries its detail there.
                MessageBox.Show(ex.Message + " " + ex.InnerException);
            }
        }

        /// <summary>
        /// Custom Build schema.
        /// </summary>
        private void buildSchemaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BuildSchema();
        }

        /// <summary>
        /// Builds the schema document of the selected set's result definitions: one element per
        /// category, in it one per subcategory, in it one per item in Seq order, typed by its data
        /// type. Shows it on the Schema tab and saves it as the set's XmlSchema.
        /// </summary>
        private void BuildSchema()
        {
            string category = "";
            string subcategory = "";

            //Initialize the schema documents
            XmlSchema xmlSchema = new XmlSchema();
            XmlSchemaSequence categories = AddElement(xmlSchema.Items, boResultSetDefs.SetName);
            XmlSchemaSequence subcategories = null;
            XmlSchemaSequence items = null;

            BindChildren();
            foreach (DataRow row in boResultDefs.CurrentDataTable.Select("", "ResultCategory, ResultSubcategory, Seq"))
            {
                if (subcategories == null || (string)row["ResultCategory"] != category)
                {
                    category = (string)row["ResultCategory"];
                    subcategories = AddElement(categories.Items, category);
                    items = null;
                }
                if (items == null || (string)row["ResultSubcategory"] != subcategory)
                {
                    subcategory = (string)row["ResultSubcategory"];
                    items = AddElement(subcategories.Items, subcategory);
                }
                XmlSchemaElement item = new XmlSchemaElement();
                item.Name = XmlConvert.EncodeLocalName((string)row["ResultName"]);
                item.SchemaTypeName = new XmlQualifiedName((string)row["ResultDatatype"], XmlSchema.Namespace);
                items.Items.Add(item);
            }

            StringWriter text = new StringWriter();
            xmlSchema.Write(text);
            richTextBoxSchema.Text = text.ToString();
            tabControl1.SelectedTab = tabPage2;
            boResultSetDefs.XmlSchema = richTextBoxSchema.Text;
            boResultSetDefs.Save();
        }

        /// <summary>
        /// Adds an element of that name, encoded as an XML name (a space becomes _x0020_), to the
        /// collection and returns the sequence of its content.
        /// </summary>
        private static XmlSchemaSequence AddElement(XmlSchemaObjectCollection collection, string name)
        {
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            type.Particle = sequence;
            XmlSchemaElement element = new XmlSchemaElement();
            element.Name = XmlConvert.EncodeLocalName(name);
            element.SchemaType = type;
            collection.Add(element);
            return sequence;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void boResultSetDefs_Navigated(MicroFour.StrataFrame.Business.NavigatedEventArgs e)
        {
            Trace.WriteLine(boResultSetDefs.ResultSetId.ToString());
            // Loads the result items for the result set just navigated to, in Seq order, so the
            // child grid follows the parent's current row.
            BindChildren(boResultSetDefs.ResultSetId);
        }
    }
}
