// Stand-ins for DevExpress's split container and data navigator, written from this repository's
// callers (MainForm): a SplitContainer whose two panels the designer fills, and a bar of buttons
// under a grid that raises ButtonClick and, when the click is left unhandled, moves, appends or
// ends the edit on the grid's binding source.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Panel1 and Panel2 side by side, or one above the other when Horizontal is false.
    /// </summary>
    public class SplitContainerControl : SplitContainer
    {
        private readonly SplitGroupPanel _panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel _panel2 = new SplitGroupPanel();

        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(_panel1);
            base.Panel2.Controls.Add(_panel2);
        }

        public new SplitGroupPanel Panel1
        {
            get { return _panel1; }
        }

        public new SplitGroupPanel Panel2
        {
            get { return _panel2; }
        }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        /// <summary>The size of Panel1 in pixels.</summary>
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }
    }

    public class SplitGroupPanel : Panel
    {
        public SplitGroupPanel()
        {
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// This stub only stores the value and the panel's look does not change, unlike DevExpress,
        /// which draws the panel with the chosen border style.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
    }

    public enum NavigatorButtonType
    {
        Custom,
        First,
        PrevPage,
        Prev,
        Next,
        NextPage,
        Last,
        Append,
        EndEdit
    }

    /// <summary>
    /// One button of a navigator, shown as a Windows Forms button.
    /// </summary>
    public abstract class NavigatorButtonBase
    {
        internal readonly Button Control = new Button();
        private readonly NavigatorButtonType _buttonType;

        protected NavigatorButtonBase(NavigatorButtonType buttonType, string text)
        {
            _buttonType = buttonType;
            Control.Text = text;
            Control.AutoSize = true;
        }

        public NavigatorButtonType ButtonType
        {
            get { return _buttonType; }
        }

        public bool Visible
        {
            get { return Control.Visible; }
            set { Control.Visible = value; }
        }

        public bool Enabled
        {
            get { return Control.Enabled; }
            set { Control.Enabled = value; }
        }
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        public NavigatorButton(NavigatorButtonType buttonType) : base(buttonType, buttonType.ToString())
        {
        }
    }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        /// <summary>
        /// A button of the application's own, shown with its hint as text.
        /// </summary>
        public NavigatorCustomButton(int index, int imageIndex, bool enabled, bool visible, string hint, object tag)
            : base(NavigatorButtonType.Custom, hint)
        {
            // This stub drops index, imageIndex and tag and shows the hint as the button's text,
            // whereas DevExpress draws the image from the image list and shows the hint as a
            // tooltip.
            Enabled = enabled;
            Visible = visible;
        }
    }

    /// <summary>
    /// The standard buttons of a navigator.
    /// </summary>
    public class NavigatorButtons
    {
        public readonly NavigatorButton First = new NavigatorButton(NavigatorButtonType.First);
        public readonly NavigatorButton PrevPage = new NavigatorButton(NavigatorButtonType.PrevPage);
        public readonly NavigatorButton Prev = new NavigatorButton(NavigatorButtonType.Prev);
        public readonly NavigatorButton Next = new NavigatorButton(NavigatorButtonType.Next);
        public readonly NavigatorButton NextPage = new NavigatorButton(NavigatorButtonType.NextPage);
        public readonly NavigatorButton Last = new NavigatorButton(NavigatorButtonType.Last);
        public readonly NavigatorButton Append = new NavigatorButton(NavigatorButtonType.Append);
        public readonly NavigatorButton EndEdit = new NavigatorButton(NavigatorButtonType.EndEdit);

        /// <summary>
        /// In this stub no button draws from this list; each standard button shows its type's name
        /// as text instead.
        /// </summary>
        public ImageList ImageList { get; set; }

        internal NavigatorButtonBase[] All
        {
            get { return new NavigatorButtonBase[] { First, PrevPage, Prev, Next, NextPage, Last, Append, EndEdit }; }
        }
    }

    public class NavigatorCustomButtons : List<NavigatorCustomButton>
    {
        private readonly ControlNavigator _navigator;

        internal NavigatorCustomButtons(ControlNavigator navigator)
        {
            _navigator = navigator;
        }

        public new void AddRange(IEnumerable<NavigatorCustomButton> buttons)
        {
            foreach (NavigatorCustomButton button in buttons)
            {
                Add(button);
                _navigator.Show(button);
            }
        }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        private readonly NavigatorButtonBase _button;

        public NavigatorButtonClickEventArgs(NavigatorButtonBase button)
        {
            _button = button;
        }

        public NavigatorButtonBase Button
        {
            get { return _button; }
        }

        /// <summary>True keeps the navigator from doing the button's own work.</summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// The bar of navigator buttons under a grid, working on the grid's binding source.
    /// </summary>
    public class ControlNavigator : FlowLayoutPanel
    {
        private readonly Func<BindingSource> _source;
        private readonly NavigatorButtons _buttons = new NavigatorButtons();
        private readonly NavigatorCustomButtons _customButtons;

        public event NavigatorButtonClickEventHandler ButtonClick;

        public ControlNavigator(Func<BindingSource> source)
        {
            _source = source;
            _customButtons = new NavigatorCustomButtons(this);
            AutoSize = true;
            foreach (NavigatorButtonBase button in _buttons.All)
                Show(button);
        }

        public NavigatorButtons Buttons
        {
            get { return _buttons; }
        }

        public NavigatorCustomButtons CustomButtons
        {
            get { return _customButtons; }
        }

        internal void Show(NavigatorButtonBase button)
        {
            button.Control.Click += delegate { OnButtonClick(button); };
            Controls.Add(button.Control);
        }

        private void OnButtonClick(NavigatorButtonBase button)
        {
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(button);
            if (ButtonClick != null)
                ButtonClick(this, e);
            BindingSource source = _source();
            if (e.Handled || source == null)
                return;
            switch (button.ButtonType)
            {
                case NavigatorButtonType.First:
                    source.MoveFirst();
                    break;
                // PrevPage and NextPage move by one row in this stub, whereas DevExpress moves by
                // a page of rows.
                case NavigatorButtonType.PrevPage:
                case NavigatorButtonType.Prev:
                    source.MovePrevious();
                    break;
                case NavigatorButtonType.Next:
                case NavigatorButtonType.NextPage:
                    source.MoveNext();
                    break;
                case NavigatorButtonType.Last:
                    source.MoveLast();
                    break;
                case NavigatorButtonType.Append:
                    source.AddNew();
                    break;
                case NavigatorButtonType.EndEdit:
                    source.EndEdit();
                    break;
            }
        }
    }
}
