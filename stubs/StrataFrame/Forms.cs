// Stand-ins for StrataFrame's form and controls, written from this repository's callers
// (MainForm.Designer.cs): Windows Forms controls holding what the designer sets on them.
using System.ComponentModel;
using System.Windows.Forms;
using MicroFour.StrataFrame.Business;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    public class StandardForm : Form
    {
        public BusinessLayer PrimaryBusinessObject { get; set; }
    }

    public class Textbox : TextBox
    {
        public bool BindingEditable { get; set; }
        public BusinessLayer BusinessObject { get; set; }
        public bool BusinessObjectEvaluated { get; set; }
    }

    public class Label : System.Windows.Forms.Label
    {
        public bool IgnoreManageReadOnlyState { get; set; }
        public ContainerControl ParentContainer { get; set; }
    }

    public class ComboBox : System.Windows.Forms.ComboBox
    {
        public BusinessLayer BusinessObject { get; set; }
        public bool BusinessObjectEvaluated { get; set; }
        public ContainerControl ParentContainer { get; set; }
    }
}
