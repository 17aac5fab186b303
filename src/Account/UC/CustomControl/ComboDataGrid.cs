/*
 * Turns a TextBox into a lookup field: a grid bound to a DataTable is placed on the owning form,
 * below or above the box, and shown as a pick list. ShowCardDataSource binds a table and builds
 * the grid's columns from CardColumn or ShowCardColumns. Focus, clicks and typing show the list,
 * while arrow keys and the mouse wheel move its current row without leaving the box. Picking a row
 * by click, double-click or Enter copies MemberField into MemberValue and DisplayField into Text,
 * with isSetValue raised so that text change does not unbind the grid. Typing by the user does
 * unbind the grid, and QueryFieldsString turns the current text into a LIKE filter over
 * QueryFields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Account.UC.CustomControl
{
    /// <summary>
    /// 下拉选择控件(选择)
    /// </summary>
    public class ComboDataGrid : TextBox
    {
        /// <summary>
        /// False only between the Enter handler opening the list and the next mouse click, so the
        /// click that gave focus keeps the list open instead of toggling it shut; every click sets
        /// it back to true.
        /// </summary>
        private bool isEnter =true;

        /// <summary>
        /// Set by AddSelectCardToTopForm to the first Form among the ancestors, or null when there
        /// is none.
        /// </summary>
        private Form containerForm;

        /// <summary>
        /// Pick-list grid; it is not a child of this box but is added to the owning form's Controls
        /// when first positioned.
        /// </summary>
        private DataGrid datagrid;
        private DataTable _source = null;  //用于显示列表的数据源
        /// <summary>
        /// Comma-separated column spec in the form field|header|width; when non-empty it wins over
        /// _showCardColumns.
        /// </summary>
        private string _CardColumn;
        private DataGridViewTextBoxColumn[] _showCardColumns = null;
        private string displayField = "";  //要显示于控件内的字段
        private string memberField = "";  //控件绑定的用于保存的字段
        /// <summary>
        /// Read only by QueryFieldsString, where ByFirstChar drops the leading wildcard.
        /// </summary>
        private MatchModes matchMode;
        private string[] queryFields = null;
        /// <summary>
        /// Raised while code changes Text so OnTextChanged keeps the grid bound; lowered again
        /// right after.
        /// </summary>
        private bool isSetValue = false;
        private object memberValue = null;
        /// <summary>
        /// Values below the box width or below 200 pixels are raised to those minimums, so zero
        /// means default size.
        /// </summary>
        private int _showCardWidth = 0;
        private int _showCardHeight = 0;
        private bool _isShowSeq = true;//网格是否显示序号
        private bool _isEnterShowCard = true;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ComboDataGrid()
        {
            datagrid = new DataGrid();
            datagrid.SeqVisible = false;

            InitializeComponent();

            this.Enter += new EventHandler(ComboDataGrid_Enter);
            this.MouseClick += new MouseEventHandler(ComboDataGrid_ButtonCustomClick);
        }

        public ComboDataGrid(IContainer container)
        {
            // Registers the control with the designer container so it is disposed along with it.
            container.Add(this);

            datagrid = new DataGrid();
            // Without the new-row placeholder, Rows.Count equals the table's row count, which the
            // key and wheel bounds rely on.
            datagrid.AllowUserToAddRows = false;
            datagrid.SeqVisible = false;

            InitializeComponent();

            CreateDropDownButtonImage();

            this.Enter += new EventHandler(ComboDataGrid_Enter);
            this.MouseClick += new MouseEventHandler(ComboDataGrid_ButtonCustomClick);
        }

        //创建一个位图图像,下箭头,显示为下拉按钮
        private void CreateDropDownButtonImage()
        {
            //创建一个位图图像,下箭头,显示为下拉按钮
            Bitmap bm = new Bitmap(9, 5);

            // Draws a downward arrow centred on column 4: five pixels on row 1, three on row 2,
            // and the single tip pixel at (4,3).
            Graphics g = Graphics.FromImage(bm);
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.None;

            Pen pen = new Pen(Color.FromArgb(21, 66, 139), 1.0f);
            g.DrawLine(pen, 2, 1, 6, 1);
            g.DrawLine(pen, 3, 2, 5, 2);

            pen.Dispose();
            g.Dispose();
            bm.SetPixel(4, 3, Color.FromArgb(21, 66, 139));
            bm.Dispose();
        }

        /// <summary>
        /// Returns false and does nothing when no table is set or rowIndex lies outside the grid;
        /// otherwise reads the row, returns focus to the box, hides the list and returns true.
        /// </summary>
        private bool OnSelectedEvent(int rowIndex)
        {
            if ((_source != null) && (rowIndex > -1 && rowIndex < datagrid.Rows.Count))
            {
                if (this.memberField != null)  //保存传统
                {
                    // A database null comes back as DBNull, which is not null, so the branch still
                    // runs; DBNull prints as an empty string, so Text then becomes empty.
                    this.memberValue = this.GetGridValue(this.memberField, rowIndex);
                    if (this.memberValue != null)
                    {
                        isSetValue = true;
                        // An empty DisplayField leaves Text as the user typed it.
                        if (displayField.Trim() != "")
                        {
                            if (this.GetGridValue(this.displayField, rowIndex) != null)
                                this.Text = this.GetGridValue(this.displayField, rowIndex).ToString().Trim();
                            else
                                this.Text = "";
                        }
                        isSetValue = false;
                    }
                }
                this.Focus();
                datagrid.Hide();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 格式化关键字，防止SQL注入
        /// </summary>
        /// <param name="str"></param>
        private string FormatKeyword(string str)
        {
            // Example: a'b%c becomes a''b[%]c. Quotes are doubled, opening brackets are removed,
            // and %, * and ( are each wrapped in brackets.
            string rnStr = str;
            rnStr = rnStr.Replace("'", "''");
            rnStr = rnStr.Replace("[", "");
            rnStr = rnStr.Replace("%", "[%]");
            rnStr = rnStr.Replace("*", "[*]");
            rnStr = rnStr.Replace("(", "[(]");
            return rnStr;
        }

        private void SetSelectionCardLocation()
        {
            // Without a parent there is no location to anchor to, so nothing is placed.
            if (this.Parent == null)
                return;
            // Turns off automatic validation on focus change for the whole form, not only for this
            // box.
            this.FindForm().AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            //动态创建控件,这时需要将你创建的控件放在this.FindForm()窗体容器内
            if (!this.FindForm().Controls.Contains(this.datagrid))
                this.FindForm().Controls.Add(this.datagrid);

            // Example: a 150-pixel box with ShowCardWidth 0 and ShowCardHeight 0 gives a 150 by
            // 200 list.
            datagrid.Width = ShowCardWidth < this.Width ? this.Width : ShowCardWidth;
            datagrid.Height = ShowCardHeight < 200 ? 200 : ShowCardHeight;
            //屏幕坐标
            Point p1 = this.Parent.PointToScreen(this.Location);
            //相对容器坐标
            p1 = this.FindForm().PointToClient(p1);

            //如果控件超出主窗口显示区
            if ((p1.Y + datagrid.Height) < this.FindForm().Height - 40)
            {
                p1.Y = p1.Y + this.Height;
            }
            else
            {
                // Otherwise the list opens above. Example: Y 150 with height 300 gives -150, so
                // the height shrinks to 150 and the top is pinned at 0.
                p1.Y = p1.Y - datagrid.Height;
                if (p1.Y < 0)
                {
                    datagrid.Height = datagrid.Height + p1.Y;
                    p1.Y = 0;
                }
            }
            this.datagrid.Top = p1.Y;
            Rectangle r = this.FindForm().ClientRectangle;
            // Example: client width 500, X 400, list width 200. Since 600 is not below 500, Left
            // becomes 400 + 500 - 600 = 300, which aligns the list's right edge with the client
            // edge.
            if ((p1.X + datagrid.Width) < r.Width)
            {
                datagrid.Left = p1.X;
            }
            else
            {
                datagrid.Left = p1.X + r.Width - (p1.X + datagrid.Width);
            }
            this.datagrid.BringToFront();
        }

        //将选择页加到最顶层容器中，parent的parent..直至为Form
        private void AddSelectCardToTopForm()
        {
            //得到容器
            Control p = this.Parent;//
            // Climbs parents until a Form is met; if none exists the loop ends with p null.
            while (p != null)
            {
                if (p is System.Windows.Forms.Form)
                    break;
                p = p.Parent;
                if (p is System.Windows.Forms.Form)
                    break;
            }
            containerForm = (Form)p;
        }

        /// <summary> 
        /// Initialize the datagrirdview.
        /// </summary>
        private void InitShowCard()
        {
            // CardColumn takes precedence. ShowCardColumns is used only when CardColumn is empty,
            // and if both are empty the existing columns are left alone.
            if (string.IsNullOrEmpty(_CardColumn))
            {
                if (_showCardColumns != null && _showCardColumns.Length > 0)
                {
                    DataGridViewColumn[] cols = new DataGridViewColumn[_showCardColumns.Length];
                    for (int i = 0; i < _showCardColumns.Length; i++)
                    {
                        cols[i] = _showCardColumns[i];
                    }
                    datagrid.Columns.Clear();
                    datagrid.Columns.AddRange(cols);
                }
            }
            else //如何设置了CardColumn，就以CardColumn为主。格式：“Code|编码|80,Name|名称|120”
            {

                // Example: "Code|编码|80,Name|名称|auto" yields two columns. Every entry must have
                // three parts: width auto fills the remaining space, 0 hides the column, and any
                // other value is parsed as pixels.
                string[] _column = _CardColumn.Split(',');

                DataGridViewColumn[] cols = new DataGridViewColumn[_column.Length];
                for (int i = 0; i < cols.Length; i++)
                {
                    string curCol = _column[i];
                    string[] curColInfo = curCol.Split('|');
                    cols[i] = new DataGridViewTextBoxColumn();
                    // The column name gets a col prefix, while DataPropertyName keeps the bare
                    // field name so it binds to the table column of that name.
                    cols[i].Name = "col" + curColInfo[0];
                    cols[i].HeaderText = curColInfo[1];
                    cols[i].DataPropertyName = curColInfo[0];
                    if (curColInfo[2] == "auto")
                        cols[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    else if (curColInfo[2] == "0")
                        cols[i].Visible = false;
                    else
                        cols[i].Width = Convert.ToInt32(curColInfo[2]);
                    cols[i].ReadOnly = true;
                    cols[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    cols[i].DefaultCellStyle = new DataGridViewCellStyle();
                }

                datagrid.SeqVisible = _isShowSeq;

                datagrid.Columns.Clear();
                datagrid.Columns.AddRange(cols);

                
                
            }
            datagrid.SeqVisible = _isShowSeq;
            // Both a single click and a double-click on a row pass through to OnSelectedEvent.
            datagrid.Click += new EventHandler(dataGrid_Click);
            datagrid.DoubleClick += new EventHandler(dataGridSelectCard_DoubleClick);
            datagrid.Width = ShowCardWidth < this.Width ? this.Width : ShowCardWidth;
            datagrid.Height = ShowCardHeight < 200 ? 200 : ShowCardHeight;
            // Bound after the columns are set, so each DataPropertyName finds its table column.
            datagrid.DataSource = _source;
            AddSelectCardToTopForm();
        }

        /// <summary>
        /// 自定义控件的内置按钮Click事件
        /// </summary>
        private void ComboDataGrid_ButtonCustomClick(object sender, MouseEventArgs e)
        {
            // Clicking toggles the list, except for the first click after Enter opened it; that
            // click falls through and shows the list again.
            if ((datagrid.Visible) && isEnter)
            {
                datagrid.Hide();
            }
            else
            {
                // With no table set, clicking never shows the list.
                if (_source != null)  //如果有内容则显示选择框
                {
                    SetSelectionCardLocation();
                    datagrid.Show();
                }
            }

            isEnter = true;
        }

        #region datagrid和dataGridSelectCard的事件

        private void dataGrid_Click(object sender, EventArgs e)
        {
            if (datagrid.Visible)
            {
                if (datagrid.CurrentCell != null)
                    OnSelectedEvent(datagrid.CurrentCell.RowIndex);
            }
            this.Focus();
        }

        private void dataGridSelectCard_DoubleClick(object sender, EventArgs e)
        {
            if (datagrid.Visible)
            {
                if (datagrid.CurrentCell != null)
                    OnSelectedEvent(datagrid.CurrentCell.RowIndex);
            }
        }

        #endregion

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // While the grid holds focus, as after a click inside it, the list stays open and
            // base.OnLeave is skipped, so Leave is not raised.
            if (datagrid.Focused)
            {
            }
            else
            {
                datagrid.Hide();
                base.OnLeave(e);
            }							  
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // Only acts while the list is open and has a current cell; otherwise the keys reach
            // the TextBox as usual.
            if (this.Focused && datagrid.Visible && datagrid.CurrentCell != null)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // Keeps the same column and moves one row, stopping at the first and last
                    // rows.
                    int currentRow = datagrid.CurrentCell.RowIndex;
                    int currentCol = datagrid.CurrentCell.ColumnIndex;
                    if (e.KeyCode == System.Windows.Forms.Keys.Up)
                    {
                        if (currentRow > 0)
                            datagrid.CurrentCell = datagrid[currentCol, currentRow - 1];
                    }
                    else
                    {
                        if (currentRow < datagrid.Rows.Count - 1)
                            datagrid.CurrentCell = datagrid[currentCol, currentRow + 1];
                    }
                    // Marked handled so the caret does not move as well.
                    e.Handled = true;
                    return;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only Escape, Enter and Space get special handling; every other key goes straight to
            // the base.
            if (e.KeyChar == (char)Keys.Escape || e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Space)
            {
                if (e.KeyChar == (char)Keys.Escape && this.Focused)
                {
                    datagrid.Hide();
                    this.Focus();
                }
                if (e.KeyChar == (char)Keys.Enter && this.Focused && datagrid.Visible)
                {
                    // Enter with the list open picks the current row.
                    if (datagrid.CurrentRow != null)
                        OnSelectedEvent(datagrid.CurrentRow.Index);
                }
                else if (e.KeyChar == (char)Keys.Enter && this.Focused && datagrid.Visible == false)
                {
                     // Enter with the list closed moves focus to the next control, as Tab would.
                     System.Windows.Forms.SendKeys.Send("{Tab}");
                     e.Handled = true;
                }
                else if (e.KeyChar == (char)Keys.Space && this.Focused && datagrid.Visible)
                {
                    // Space with the list open reruns the text-changed path, which unbinds the
                    // grid unless isSetValue is set and keeps the list shown; the space is not
                    // inserted.
                    OnTextChanged(null);
                    e.Handled = true;
                    return;
                }
                e.Handled = false;
                base.OnKeyPress(e);
            }
            else
                base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // A user edit unbinds the grid, so its rows disappear until ShowCardDataSource binds a
            // table again.
            if (!isSetValue)
            {
                datagrid.DataSource = null;
            }
            // Only a focused box pops the list, so code changing Text on an unfocused box does not
            // open it.
            if (this.Focused)
            {
                SetSelectionCardLocation();
                datagrid.Show();
            }
            base.OnTextChanged(e);
            // Blank text also drops the bound value.
            if (this.Text.Trim() == "")
            {
                memberValue = null;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {

            if (this.Focused && datagrid.Visible && datagrid.CurrentCell != null)
            {
                int currentRow = datagrid.CurrentCell.RowIndex;
                int currentCol = datagrid.CurrentCell.ColumnIndex;
                int delta = e.Delta;
                // A positive Delta moves up one row and any other value moves down one; each event
                // moves exactly one row whatever its size.
                if (delta > 0)
                {
                    if (currentRow > 0)
                        datagrid.CurrentCell = datagrid[currentCol, currentRow - 1];
                }
                else
                {
                    if (currentRow < datagrid.Rows.Count - 1)
                        datagrid.CurrentCell = datagrid[currentCol, currentRow + 1];
                }
            }
            base.OnMouseWheel(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // The list sits on the form rather than inside this box, so hiding the box must hide
            // the list explicitly.
            if (!this.Visible)
                datagrid.Hide();
            base.OnVisibleChanged(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void ComboDataGrid_Enter(object sender, EventArgs e)
        {
            // Opens the list on focus and clears isEnter so the mouse click that caused the focus
            // does not close it again.
            if (_source != null && IsEnterShowCard)
            {
                isEnter = false;
                SetSelectionCardLocation();
                datagrid.Show();
            }
        }


        /// <summary>
        /// 获取网格的某行某字段值
        /// </summary>
        /// <param name="DataName">列名</param>
        /// <param name="rowIndex">行号</param>
        /// <returns></returns>
        public object GetGridValue(string DataName, int rowIndex)
        {
            // Indexes the bound DataTable by grid row number, so grid and table row order must
            // match. The cast requires the DataSource to be a DataTable.
            DataTable sd = (DataTable)datagrid.DataSource;
            return sd.Rows[rowIndex][DataName];
        }

        /// <summary>
        /// 设置默认选择行
        /// </summary>
        /// <param name="DataName">列名</param>
        /// <param name="DataVal">默认值</param>
        /// <returns></returns>
        public void SetGridSelectRow(string DataName, object DataVal)
        {
            // Compares string forms, so DataVal 5 matches a cell holding "5". It moves the current
            // cell to column 0 of the first match; with no match the selection is left as it was.
            DataTable sd = (DataTable)datagrid.DataSource;
            for (int i = 0; i < sd.Rows.Count; i++)
            {
                if (DataVal.ToString() == GetGridValue(DataName, i).ToString())
                {
                    datagrid.CurrentCell = datagrid[0, i];
                    return;
                }
            }
        }

        /// <summary>
        /// 获取网格的某行记录
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        public object GetGridRow(int rowIndex)
        {
            // Returns the DataRow itself, typed as object.
            DataTable sd = (DataTable)datagrid.DataSource;
            return sd.Rows[rowIndex];
        }

        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue("")]
        public DataTable ShowCardDataSource
        {
            get
            {
                return _source;
            }
            // A null value is stored without touching the grid; a non-null table rebuilds the
            // columns and rebinds.
            set
            {
                _source = value;
                if (_source != null)
                    InitShowCard();
            }
        }

        [Description("选项卡列信息,如：Code|编码|80,Name|名称|120")]
        public string CardColumn
        {
            get 
            {
                return _CardColumn;
            }
            set 
            {
                _CardColumn = value;
            }
        }

        [Description("选项卡列信息(优先使用CardColumn这个属性),如果不设置,控件将以普通文本框模式运行")]          
        public DataGridViewTextBoxColumn[] ShowCardColumns
        {
            get { return _showCardColumns; }
            set { _showCardColumns = value; }
        }

        /// <summary>
        /// 获取或设置选项卡的过滤匹配模式
        /// </summary>      
        [Description("获取或设置选项卡的过滤匹配模式")]   
        public MatchModes MatchMode
        {
            get { return matchMode; }
            set { matchMode = value; }
        }

        /// <summary>
        /// 获取或设置查询字段
        /// </summary>
        [Description("获取或设置查询字段")]
        public string[] QueryFields
        {
            get { return queryFields; }
            set { queryFields = value; }
        }

        /// <summary>
        /// 设置查询字段,通过","分割
        /// </summary>
        [Description("设置查询字段,通过“,”分割")]
        public string QueryFieldsString
        {
            get
            {
                // Example: fields Code and Name with text ab give "Code like '%ab%' or Name like
                // '%ab%'". With ByFirstChar the result is "Code like 'ab%' or Name like 'ab%'".
                // Returns an empty string when no fields are set.
                string s = "";
                if (queryFields != null)
                {
                    string sql = "";
                    string suffix = "%";
                    string prefix = "%";
                    if (matchMode == MatchModes.ByFirstChar)
                        suffix = "";
                    string k = FormatKeyword(this.Text);
                    // Assumes at least one field: every field but the last is joined with or, and
                    // the last one closes the expression.
                    for (int i = 0; i < queryFields.Length - 1; i++)
                        sql = sql + queryFields[i] + " like '" + suffix + k + prefix + "' or ";
                    sql = sql + queryFields[queryFields.Length - 1] + " like '" + suffix + k + prefix + "'";
                    s = sql;
                }
                return s;
            }
            set
            {
                // Splits on commas without trimming, so "Code, Name" keeps a leading space on the
                // second field.
                queryFields = value.Split(',');
            }
        }

        /// <summary>
        /// 获取或设置要显示在控件TextBox内的字段
        /// </summary>
        [Description("获取或设置要显示在控件TextBox内的字段")]
        public string DisplayField
        {
            get { return displayField; }
            set { displayField = value; }
        }

        /// <summary>
        /// 获取或设置绑定字段名
        /// </summary>
        [Description("获取或设置绑定字段名")]
        public string MemberField
        {
            get { return memberField; }
            set { memberField = value; }
        }

        public bool IsSetValue
        {
            get { return isSetValue; }
            set { isSetValue = value; }
        }

        /// <summary>
        /// 获取或设置绑定值
        /// </summary>
        [Description("获取或设置绑定值")]
        public object MemberValue
        {
            get { return memberValue; }
            set
            {
                // Stores the value as given; Text changes only when the value is a blank string,
                // which clears it.
                memberValue = value;
                try
                {
                    isSetValue = true;
                    if ((value != null) && (value.GetType() == typeof(string)))
                    {
                        if (value.ToString().Trim() == "")
                        {
                            this.Text = "";
                            isSetValue = false;
                            return;
                        }
                    }
                }
                catch
                {
                    isSetValue = true;
                    this.Text = "<Error>";
                    isSetValue = false;
                }
                finally
                {
                    // Runs on every path, including the early return, so isSetValue is always left
                    // false.
                    isSetValue = false;
                }
            }
        }

        [Description("设置选项卡的宽")]
        public int ShowCardWidth
        {
            get
            {
                return _showCardWidth;
            }
            set
            {
                _showCardWidth = value;
            }
        }

        [Description("设置选项卡的高")]
        public int ShowCardHeight
        {
            get
            {
                return _showCardHeight;
            }
            set
            {
                _showCardHeight = value;
            }
        }

        [Description("弹出网格是否显示序号")]
        public bool IsShowSeq
        {
            get
            {
                return _isShowSeq;
            }
            set
            {
                _isShowSeq = value;
            }
        }

        [Description("是否焦点进入就显示内容")]
        public bool IsEnterShowCard
        {
            get
            {
                return _isEnterShowCard;
            }
            set
            {
                _isEnterShowCard = value;
            }
        }

                /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases only the designer container; the grid is owned through the form's Controls
            // once added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
