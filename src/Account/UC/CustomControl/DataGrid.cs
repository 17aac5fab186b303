using System.Drawing;
using System.Windows.Forms;

namespace Account.UC.CustomControl
{
    /// <summary>
    /// The drop card of ComboDataGrid: a grid hidden until the combo shows it, which can number
    /// its rows in the row headers.
    /// </summary>
    public class DataGrid : DataGridView
    {
        public DataGrid()
        {
            Visible = false;
            AllowUserToAddRows = false;
            AutoGenerateColumns = false;
        }

        public bool SeqVisible
        {
            get { return RowHeadersVisible; }
            set { RowHeadersVisible = value; }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (RowHeadersVisible)
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), Font, new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height), ForeColor);
        }
    }
}
