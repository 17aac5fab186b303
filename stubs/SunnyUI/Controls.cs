// Stand-in for the SunnyUI control library: the controls the Account program uses, each on its
// Windows Forms twin with only the extra members the program calls.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl { }

    public class UISplitContainer : SplitContainer { }

    public class UILabel : Label { }

    public class UITextBox : TextBox { }

    public class UIButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIRadioButton : RadioButton { }

    public class UIListBox : ListBox
    {
        /// <summary>
        /// The colour of the list's frame.
        /// </summary>
        public Color RectColor { get; set; } = Color.Black;
    }

    /// <summary>
    /// A date box whose Text reads and takes the form yyyy-MM-dd.
    /// </summary>
    public class UIDatePicker : DateTimePicker
    {
        public UIDatePicker()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }
    }

    public class UIDataGridView : DataGridView
    {
        /// <summary>
        /// The index of the current row, -1 when there is none; setting it selects that row.
        /// </summary>
        public int SelectedIndex
        {
            get { return CurrentRow == null ? -1 : CurrentRow.Index; }
            set
            {
                ClearSelection();
                if (value < 0 || value >= Rows.Count)
                    return;
                foreach (DataGridViewCell cell in Rows[value].Cells)
                    if (cell.Visible)
                    {
                        CurrentCell = cell;
                        break;
                    }
                Rows[value].Selected = true;
            }
        }
    }
}
