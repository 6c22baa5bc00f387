using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

namespace Tests
{
    public class ResultSetBuilderTests : MainFormTest
    {
        [Fact]
        public void OpeningTheWindowLoadsTheListsTheSetsAndTheCurrentSetsItems()
        {
            Assert.Equal("Result Set Builder", Form.Text);
            Assert.Equal(8, Control<ComboBox>("comboBoxDataType").Items.Count);
            Assert.Equal(10, Control<ComboBox>("comboBoxPattern").Items.Count);
            Assert.Equal(2, Control<GridControl>("gridControlResultSetDefs").Controls.OfType<DataGridView>().Single().Rows.Count);
        }
    }
}
