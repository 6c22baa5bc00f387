// Stand-in for StrataFrame's BusinessBindingSource, written from this repository's callers (MainForm):
// shows a business object's rows to bound controls and keeps the object on the row they stand on.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.Business
{
    public class BusinessBindingSource : BindingSource
    {
        private BusinessLayer _businessObject;

        public BusinessBindingSource(IContainer container) : base(container)
        {
        }

        public BusinessLayer BusinessObject
        {
            get { return _businessObject; }
            set
            {
                _businessObject = value;
                DataSource = value == null ? null : value.CurrentDataTable;
            }
        }

        /// <summary>
        /// A list filled after it was bound stands on its first row.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            if (_businessObject != null && Position < 0 && Count > 0)
                Position = 0;
        }

        protected override void OnPositionChanged(System.EventArgs e)
        {
            base.OnPositionChanged(e);
            DataRowView view = Current as DataRowView;
            if (_businessObject != null && view != null)
                _businessObject.Navigate(_businessObject.CurrentDataTable.Rows.IndexOf(view.Row));
        }
    }
}
