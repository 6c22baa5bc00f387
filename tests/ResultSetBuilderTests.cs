/*
 * Drives MainForm as a user would: moving and clicking grid rows, pressing navigator buttons, the
 * add button and menu items. It then checks what the grids show, what the form's business objects
 * hold and what reached the database. Each test gets its own form, which opens on the first set,
 * QuarterlyReview, showing its four items.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using RENRITIA.Library;
using Xunit;

namespace Tests
{
    public class ResultSetBuilderTests : MainFormTest
    {
        private const string Sets = "gridControlResultSetDefs";
        private const string Items = "gridControlResultDefs";

        [Fact]
        public void OpeningTheWindowLoadsTheListsTheSetsAndTheCurrentSetsItems()
        {
            Assert.Equal("Result Set Builder", Form.Text);
            // The combo boxes hold eight data types and ten occurrence patterns as soon as the
            // window opens.
            Assert.Equal(8, Control<ComboBox>("comboBoxDataType").Items.Count);
            Assert.Equal(10, Control<ComboBox>("comboBoxPattern").Items.Count);
            Assert.Equal(new object[] { "QuarterlyReview", "AnnualReview" }, Column(Sets, "SetName"));
            Assert.Equal(new object[] { "HbA1c", "FastingGlucose", "Weight", "Systolic" }, Column(Items, "ResultName"));
        }

        [Fact]
        public void MovingToAnotherSetShowsItsItemsInSeqOrder()
        {
            // Setting CurrentCell moves the grid's binding position as the arrow keys would.
            // DoEvents lets the form reload the items before the checks run.
            Grid(Sets).CurrentCell = Grid(Sets).Rows[1].Cells[0];
            Application.DoEvents();
            Assert.All(Column(Items, "ResultSetID"), id => Assert.Equal(AnnualReview, id));
            Assert.Equal(3, Column(Items, "ResultName").Length);
            // The business object holds the items in Seq order, whatever order the grid shows them
            // in.
            Assert.Equal(new object[] { "Microalbumin", "Retinopathy", "Monofilament" },
                Control<ResultDefs>("boResultDefs").CurrentDataTable.Rows.Cast<System.Data.DataRow>().Select(r => r["ResultName"]));
        }

        [Fact]
        public void ClickingASetShowsItsItemsInSeqOrderGroupedByCategoryAndSubcategory()
        {
            ClickRow(Sets, 1);
            Assert.Equal(new object[] { "Microalbumin", "Retinopathy", "Monofilament" },
                Control<ResultDefs>("boResultDefs").CurrentDataTable.Rows.Cast<System.Data.DataRow>().Select(r => r["ResultName"]));
            // The grid groups by category, so the Exams items come before the Labs one, and the
            // shown order differs from the Seq order checked above.
            Assert.Equal(new object[] { "Exams", "Exams", "Labs" }, Column(Items, "ResultCategory"));
            Assert.Equal(new object[] { "Retinopathy", "Monofilament", "Microalbumin" }, Column(Items, "ResultName"));
        }

        [Fact]
        public void RefreshReloadsTheSetsAndTheSelectedSetsItems()
        {
            // Both rows are written straight to the database, bypassing the form, so only a
            // refresh can bring them on screen. The item goes under QuarterlyReview, the set the
            // grid stands on.
            Execute("INSERT INTO ResultSetDefs (ResultSetId, ProgramName, SetName) VALUES (@Id, 'Diabetes', 'Baseline')", Guid.NewGuid());
            Execute("INSERT INTO ResultDefs (ResultDefId, ResultSetID, ResultCategory, ResultSubcategory, ResultName, ResultDatatype, OccurrencePattern, Seq) VALUES (@Id, '" + QuarterlyReview + "', 'Labs', 'Blood', 'Creatinine', 'decimal', 'qvisit', 5)", Guid.NewGuid());
            ClickNavigator(Items, "Refresh");
            Assert.Contains("Creatinine", Column(Items, "ResultName"));
            ClickNavigator(Sets, "Refresh");
            Assert.Equal(new object[] { "QuarterlyReview", "AnnualReview", "Baseline" }, Column(Sets, "SetName"));
        }

        [Fact]
        public void AppendPreparesTheEntryFieldsWithTheClickedItemsCategory()
        {
            string[] fields = { "textboxCategory", "textboxSubcategory", "textboxResultName", "comboBoxDataType", "comboBoxPattern", "textboxUnits", "textboxFrequency", "textboxSeq" };
            foreach (string field in fields)
            {
                // Setting every field to old and disabling it first shows that Append both
                // rewrites and enables each one.
                Control<Control>(field).Text = "old";
                Control<Control>(field).Enabled = false;
            }
            ClickRow(Items, 2);
            ClickNavigator(Items, "Append");
            // The clicked third row's category and subcategory are kept; name, type, pattern and
            // units are cleared; frequency and Seq are set to 0. The grid still shows four rows,
            // so Append adds none.
            Assert.Equal(new[] { "Vitals", "Measurements", "", "", "", "", "0", "0" }, fields.Select(f => Control<Control>(f).Text));
            Assert.All(fields, f => Assert.True(Control<Control>(f).Enabled));
            Assert.Equal(4, Grid(Items).Rows.Count);
        }

        [Fact]
        public void AddStoresTheItemUnderTheSelectedSet()
        {
            ClickRow(Items, 0);
            ClickNavigator(Items, "Append");
            Control<Control>("textboxResultName").Text = "Insulin";
            Control<Control>("comboBoxDataType").Text = "decimal";
            Control<Control>("comboBoxPattern").Text = "qvisit";
            Control<Control>("textboxSeq").Text = "3";
            // A null message means the add went through. Insulin, with Seq 3, then shows third in
            // the grid, and a fresh fill finds five stored items.
            Assert.Null(MessageShownBy(Control<Button>("buttonAddDef").PerformClick));
            Assert.Equal(new object[] { "HbA1c", "FastingGlucose", "Insulin", "Weight", "Systolic" }, Column(Items, "ResultName"));
            ResultDefs stored = new ResultDefs();
            stored.FillByPrimaryKeySortedBySeq(QuarterlyReview);
            Assert.Equal(5, stored.CurrentDataTable.Rows.Count);
        }

        [Fact]
        public void AddRefusesMissingDataAndReportsANumberItCannotRead()
        {
            Control<Control>("textboxCategory").Text = "Labs";
            Control<Control>("textboxSubcategory").Text = "Blood";
            Control<Control>("comboBoxDataType").Text = "int";
            Control<Control>("comboBoxPattern").Text = "qvisit";
            Button add = Control<Button>("buttonAddDef");
            Assert.Equal("Can't add with missing data", MessageShownBy(add.PerformClick));

            Control<Control>("textboxResultName").Text = "Insulin";
            Control<Control>("textboxFrequency").Text = "1";
            Control<Control>("textboxSeq").Text = "third";
            // The expected text comes from int.Parse itself, so the check holds whatever the
            // runtime's wording; the form shows that message followed by one space.
            string unreadable = Assert.Throws<FormatException>(() => int.Parse("third")).Message;
            Assert.Equal(unreadable + " ", MessageShownBy(add.PerformClick));
            // A refused add leaves the grid at four rows and the business object with no pending
            // changes.
            Assert.Equal(4, Grid(Items).Rows.Count);
            Assert.Null(Control<ResultDefs>("boResultDefs").CurrentDataTable.GetChanges());
        }

        [Fact]
        public void BuildSchemaShowsAndStoresTheSelectedSetsSchema()
        {
            // Adds a second category, Vitals, and a subcategory whose name has a space, so the
            // schema must hold two categories and encode the space.
            Execute("INSERT INTO ResultDefs (ResultDefId, ResultSetID, ResultCategory, ResultSubcategory, ResultName, ResultDatatype, OccurrencePattern, Seq) VALUES (@Id, '" + QuarterlyReview + "', 'Vitals', 'Heart Rhythm', 'Heart Rate', 'int', 'qvisit', 5)", Guid.NewGuid());
            Control<ToolStripMenuItem>("buildSchemaToolStripMenuItem").PerformClick();
            Application.DoEvents();
            XNamespace xs = "http://www.w3.org/2001/XMLSchema";
            XElement set = XDocument.Parse(Control<RichTextBox>("richTextBoxSchema").Text).Root.Element(xs + "element");
            // The schema nests set, category, subcategory and item, each as an element whose
            // complexType sequence holds the next level down.
            Func<XElement, XElement[]> children = e => e.Element(xs + "complexType").Element(xs + "sequence").Elements(xs + "element").ToArray();
            Assert.Equal("QuarterlyReview", (string)set.Attribute("name"));
            Assert.Equal(new[] { "Labs", "Vitals" }, children(set).Select(e => (string)e.Attribute("name")));
            XElement blood = children(children(set)[0]).Single();
            Assert.Equal(new[] { "HbA1c:xs:decimal", "FastingGlucose:xs:int" }, children(blood).Select(e => e.Attribute("name").Value + ":" + e.Attribute("type").Value));
            XElement rhythm = children(children(set)[1])[0];
            // A space in a name appears as _x0020_, the XML name encoding of a space.
            Assert.Equal(new[] { "Heart_x0020_Rhythm", "Heart_x0020_Rate" }, new[] { rhythm, children(rhythm).Single() }.Select(e => (string)e.Attribute("name")));
            XmlSchemaSet compiled = new XmlSchemaSet();
            compiled.Add(null, XmlReader.Create(new StringReader(Control<RichTextBox>("richTextBoxSchema").Text)));
            // Compile throws on a schema that is not valid, so passing it shows the text is a
            // usable XML Schema.
            compiled.Compile();
            Assert.Equal("tabPage2", Control<TabControl>("tabControl1").SelectedTab.Name);

            ResultSetDefs stored = new ResultSetDefs();
            stored.FillAll();
            // FillAll stands on its first row, and that row's stored XmlSchema must match the text
            // shown.
            Assert.Equal(Control<RichTextBox>("richTextBoxSchema").Text, stored.XmlSchema);
        }

        [Fact]
        public void FileExitClosesTheWindow()
        {
            Control<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
            Application.DoEvents();
            Assert.True(Form.IsDisposed);
        }

        /// <summary>
        /// Opens its own connection from the CRM connection string, so rows written here bypass
        /// every business object of the form.
        /// </summary>
        private static void Execute(string sql, Guid id)
        {
            using (SqlConnection connection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CRM"].ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@Id", id);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
