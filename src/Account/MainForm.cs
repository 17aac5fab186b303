/*
 * Records bills against customers and items in the bill, custom, item and paymthd tables, and
 * lists them back, using CYQ.Data MProc commands. MainForm_Load sets up the form once: it wires
 * Enter-to-Tab navigation, puts today's date into every date filter, configures the lookup combos
 * through setComboGrid and declares the grid columns. tbctl_SelectedIndexChanged then rebuilds
 * each tab's pickers and reloads its grids every time that tab is shown. Typing in a lookup combo
 * calls getComboDatagrid, which fills the combo's drop-down card with matching rows. Deleting sets
 * isdelete=1, and the bill, customer and item queries filter isdelete=0, so deleted rows drop out
 * of lists, pickers and totals.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Account.UC.CustomControl;
using CYQ.Data;
using CYQ.Data.Table;



namespace Account
{
    public partial class MainForm : UIForm
    {
        private UITabControl tbctl;
        private TabPage tab1;
        private UISplitContainer uiSplitContainer1;
        private ComboDataGrid txtcus1;
        private TabPage tab2;
        private TabPage tab4;
        private TabPage tab5;
        private UILabel uiLabel3;
        private UILabel uiLabel2;
        private UILabel uiLabel1;
        private UILabel uiLabel4;
        private ComboDataGrid txtitm1;
        private UITextBox txtnote1;
        private UIButton btnsave1;
        private UIButton btncancle1;
        private UITextBox txtrecamount1;
        private UITextBox txtbillno1;
        private UILabel uiLabel5;
        private UISplitContainer uiSplitContainer2;
        private UISplitContainer uiSplitContainer3;
        private UILabel uiLabel18;
        private UIListBox txtpaymethod4;
        private UILabel uiLabel19;
        private UITextBox txtbillno4;
        private UILabel uiLabel20;
        private UITextBox txtrecamount4;
        private UIButton btnsave4;
        private UIButton btncancle4;
        private UITextBox txtnote4;
        private UILabel uiLabel21;
        private ComboDataGrid txtitm4;
        private UILabel uiLabel22;
        private UILabel 支出;
        private UILabel uiLabel24;
        private UITabControl uiTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel2;
        private UIButton btnsave51;
        private UIButton btncancle51;
        private UITextBox txtnote51;
        private UILabel uiLabel29;
        private UITextBox txtrecamount5;
        private UILabel uiLabel28;
        private UITextBox txtcusbank5;
        private UILabel uiLabel27;
        private UITextBox txtcustel5;
        private UILabel uiLabel26;
        private UITextBox txtcusabc5;
        private UILabel uiLabel25;
        private UITextBox txtcusname5;
        private UILabel uiLabel16;
        private UITextBox txtcusid5;
        private TabPage tab6;
        private TabPage tabPage3;
        private UIDataGridView dgv1;
        private Panel panel3;
        private UIButton btnf1;
        private UIDatePicker txtdtf12;
        private UIDatePicker txtdtf11;
        private UILabel uiLabel23;
        private UILabel uiLabel17;
        private ComboDataGrid txtcusf1;
        private UIDataGridView dgv2;
        private Panel panel4;
        private UILabel uiLabel33;
        private UILabel uiLabel34;
        private UIButton btnf2;
        private UIDatePicker txtdtf22;
        private UIDatePicker txtdtf21;
        private UILabel uiLabel35;
        private UILabel uiLabel36;
        private ComboDataGrid txtcusf2;
        private UIDataGridView dgv4;
        private Panel panel5;
        private UILabel uiLabel37;
        private UIButton btnf4;
        private UIDatePicker txtdtf42;
        private UIDatePicker txtdtf41;
        private UILabel uiLabel38;
        private UILabel uiLabel39;
        private ComboDataGrid txtcusf4;
        private Panel panel7;
        private Panel panel6;
        private UILabel uiLabel40;
        private UIButton btnfday6;
        private UIDatePicker txtdtf62;
        private UIDatePicker txtdtf61;
        private UILabel uiLabel41;
        private UIDataGridView dgvrp62;
        private UIDataGridView dgvrp61;
        private UIButton btndeltable5;
        private UITextBox uiTextBox1;
        private UILabel uiLabel42;
        private ComboDataGrid comboDataGrid1;
        private UILabel uiLabel43;
        private UITextBox uiTextBox2;
        private UILabel uiLabel44;
        private UILabel uiLabel45;
        private UIListBox uiListBox1;
        private UILabel uiLabel46;
        private UICheckBox uiCheckBox1;
        private UITextBox uiTextBox3;
        private UILabel uiLabel47;
        private UITextBox uiTextBox4;
        private UIButton uiButton1;
        private UIButton uiButton2;
        private UITextBox uiTextBox5;
        private UILabel uiLabel48;
        private ComboDataGrid comboDataGrid2;
        private UILabel uiLabel49;
        private UILabel uiLabel50;
        private UILabel uiLabel51;
        private ComboDataGrid comboDataGrid3;
        private UILabel uiLabel6;
        private UIListBox txtpaymethod2;
        private UILabel uiLabel7;
        private UITextBox txtbillno2;
        private UILabel uiLabel8;
        private UIButton btnsave2;
        private UIButton btncancle2;
        private UITextBox txtnote2;
        private UILabel uiLabel9;
        private ComboDataGrid txtitm2;
        private UILabel uiLabel10;
        private UILabel uiLabel11;
        private UILabel uiLabel12;
        private ComboDataGrid txtcus2;
        private UILabel uiLabel13;
        private UICheckBox chkrec2;
        /// <summary>
        /// Picker for an existing open bill on the tab with the 2-suffixed controls.
        /// txtlinkbillno2_TextChanged searches only while chkrec2 is checked, and each visit to
        /// that tab disables the picker and unchecks chkrec2.
        /// </summary>
        private ComboDataGrid txtlinkbillno2;
        private UITextBox txtrecamount2;
        private Panel panel1;
        private UIButton btnsave52;
        private UIButton btncancle52;
        private UITextBox txtnote52;
        private UILabel uiLabel14;
        private UITextBox txtitmabc5;
        private UILabel uiLabel32;
        private UITextBox txtitmname5;
        private UILabel uiLabel52;
        private UIRadioButton rdbitm52;
        private UIRadioButton rdbitm51;
        private UITextBox txtzero2;
        private UILabel uiLabel30;
        private UITextBox txtpayamount2;
        private UILabel uiLabel15;
        private UIButton btndel1;
        private UIButton btndel2;
        private UIButton btndel4;
        private UIDataGridView dgvcus5;
        private Panel panel8;
        private UIDataGridView dgvitm5;
        private Panel panel9;
        private UIButton btndel51;
        private UIButton btnf51;
        private UILabel uiLabel31;
        private UIButton btndel52;
        private UIButton btnf52;
        private UILabel uiLabel53;
        private UITextBox txtkeyword51;
        private UITextBox txtkeyword52;
        private UILabel lbl61;
        private UILabel lbl62;
        private UIButton btnfmonth6;
        private UIDataGridView dgvpaymthd5;
        private UIButton btndown5;
        private UIButton btnup5;
        private UITextBox txtpaymthdid5;
        private UIButton btnpaymthdsave5;
        private UITextBox txtpaymthdname5;
        private UIButton btnpaymthdcancle5;
        private UIButton btnmthddel5;
        private UILabel uiLabel56;
        private UILabel uiLabel57;
        private UITextBox txtitmid5;
        private UICheckBox chknocus2;
        private UICheckBox chknocus4;
        private UIButton btnbackup5;
        private UIRadioButton rdbitm53;
        private ComboDataGrid txtcus4;
        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
        }

        #region 首页
        
        /// <summary>
        /// Runs once when the form loads, before the user can act. presskey subscribes handlers
        /// with +=, so calling it again for the same tab would attach key_down twice, and one Enter
        /// would then send two Tabs.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            presskey(1);
            presskey(2);
            presskey(4);
            presskey(5);
            

            // One date string is used for both ends of every range, so each search grid starts out
            // filtered to today's bills.
            string nowdate = Helper.NowShortDateString();

            txtdtf11.Text = nowdate;
            txtdtf12.Text = nowdate;
            txtdtf21.Text = nowdate;
            txtdtf22.Text = nowdate;
            txtdtf41.Text = nowdate;
            txtdtf42.Text = nowdate;
            txtdtf61.Text = nowdate;
            txtdtf62.Text = nowdate;

            
           
            // The first tab is visible at startup, so it needs a bill number before any tab change
            // fires.
            txtbillno1.Text = Helper.getbillno("bill");

            txtcus1.IsShowSeq = false;
            txtcusf1.IsShowSeq = false;           
            txtitm1.IsShowSeq = false;
            // Column specs are comma-separated "field|caption|width" triples. cusid is the member
            // value read back through MemberValue, cusname is what the box displays, and
            // "cusabc,cusname" becomes the QueryFieldsString that getComboDatagrid appends to its
            // SQL.
            setComboGrid("cusid|编号|0,cusname|客户名称|auto,cusabc|助记码|0", "cusid", "cusname", "cusabc,cusname", 120, txtcus1);
            setComboGrid("cusid|编号|0,cusname|客户名称|auto,cusabc|助记码|0", "cusid", "cusname", "cusabc,cusname", 120, txtcusf1);
            setComboGrid("itmid|编号|0,itmname|项目|auto,itmabc|助记码|0", "itmid", "itmname", "itmabc,itmname", 120, txtitm1);


            string colums;
            // Column spec for Helper.setGdvColumns, in the same "field|caption|width" form as the
            // combo cards. The fields match the aliases selected by btnf1_Click, including the
            // computed jszt column.
            colums = "billid|编号|0,billno|单号|120,bydatetime|日期|110,cusid|客户编号|0,cusname|客户名|180,itmid|项目编号|0,itmname|项目名|100,recamount|应收金额|80,payamount|已收金额|80,jszt|状态|100,note|备注|100";
            Helper.setGdvColumns(colums, dgv1);
            // These grids only show query results: with no row headers, no blank new-row line and
            // read-only cells, the user cannot change the data here.
            dgv1.RowHeadersVisible=false;
            dgv1.AllowUserToAddRows= false;
            dgv1.ReadOnly=true;

            colums = "billid|编号|0,billno|单号|120,bydatetime|日期|110,cusid|客户编号|0,cusname|客户名|180,itmid|项目编号|0,itmname|项目名|100,recamount|应收金额|80,paymethod|支付方式|80,payamount|支付金额|80,linkbillno|应收单号|120,note|备注|100";
            Helper.setGdvColumns(colums, dgv2);
            dgv2.RowHeadersVisible = false;
            dgv2.AllowUserToAddRows = false;
            dgv2.ReadOnly = true;


            colums = "billid|编号|0,billno|单号|120,bydatetime|日期|110,cusid|客户编号|0,cusname|客户名|180,itmid|项目编号|0,itmname|项目名|100,recamount|应收金额|80,paymethod|支付方式|80,payamount|支付金额|80,note|备注|100";
            Helper.setGdvColumns(colums, dgv4);
            dgv4.RowHeadersVisible = false;
            dgv4.AllowUserToAddRows = false;
            dgv4.ReadOnly = true;

            // recamount in this grid is the per-customer total of open bills that the index-3
            // branch of tbctl_SelectedIndexChanged computes, not a column of custom.
            colums = "cusid|编号|80,cusname|客户名|200,cusabc|助记码|100,custel|电话|100,cusbank|账户|100,recamount|合计应收|100,note|备注|100";
            Helper.setGdvColumns(colums, dgvcus5);
            colums = "itmid|编号|80,itmtype|项目类别|100,itmname|项目名|200,itmabc|助记码|100,note|备注|100";
            Helper.setGdvColumns(colums, dgvitm5);
            colums = "paymthdid|编号|0,paymthdname|支付方式|200,paymthdorder|顺序|0";
            Helper.setGdvColumns(colums, dgvpaymthd5);
            dgvpaymthd5.RowHeadersVisible = false;

            dgvitm5.AllowUserToAddRows = false;
            dgvcus5.AllowUserToAddRows = false;
            dgvpaymthd5.AllowUserToAddRows = false;
            dgvcus5.ReadOnly = true;
            dgvitm5.ReadOnly = true;


            dgvrp61.RowHeadersVisible = false;
            dgvrp62.RowHeadersVisible = false;
            dgvrp61.AllowUserToAddRows = false;
            dgvrp62.AllowUserToAddRows = false;
            dgvrp61.ReadOnly = true;
            dgvrp62.ReadOnly = true;


            //===========================第五页
            rdbitm51.Checked = true;

            setComboGrid("cusid|编号|0,cusname|客户名称|auto,cusabc|助记码|0", "cusid", "cusname", "cusabc,cusname", 120, txtcusf1);
            setComboGrid("cusid|编号|0,cusname|客户名称|auto,cusabc|助记码|0", "cusid", "cusname", "cusabc,cusname", 120, txtcusf2);
            setComboGrid("cusid|编号|0,cusname|客户名称|auto,cusabc|助记码|0", "cusid", "cusname", "cusabc,cusname", 120, txtcusf4);
        

            // Focus starts on the first tab's customer picker, and Enter then moves on through
            // key_down.
            txtcus1.Focus();
        }

      
        #endregion
        

        #region 界面控制


        /// <summary>
        /// Each tab change rebuilds that tab's state from the database instead of keeping it. A new
        /// bill number, fresh combo settings and a reloaded payment-method list mean that edits
        /// made on the index-3 tab, such as new payment methods, appear the next time the entry
        /// tabs are opened.
        /// </summary>
        private void tbctl_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            int index = tbctl.SelectedIndex;
             
            if (index == 0)
            {                
                // A new number is fetched on every visit to the first tab, so leaving and
                // returning discards the number shown before.
                txtbillno1.Text = Helper.getbillno("bill");
                txtcus1.Focus();

            }

            string sql;
            if (index == 1)
            {
               
                txtbillno2.Text =Helper.getbillno("bill");
                // The combo settings are set again on every visit. This is harmless because
                // setComboGrid only assigns properties.
                txtcus2.IsShowSeq = false;
                txtitm2.IsShowSeq = false;
                txtlinkbillno2.IsShowSeq = false;
                setComboGrid("cusid|编号|0,cusname|客户名称|auto,cusabc|助记码|0", "cusid", "cusname", "cusabc,cusname", 120, txtcus2);              
                setComboGrid("itmid|编号|0,itmname|项目|auto,itmabc|助记码|0", "itmid", "itmname", "itmabc,itmname", 120, txtitm2);
                // For linked bills the card searches by bill number as well as by customer code
                // and name, and billno is what the box displays. billid is the member value.
                setComboGrid("billid|编号|0,cusid|客户编号|0,cusabc|助记码|0,cusname|客户名称|120,itmname|项目名称|80,recamount|应付金额|80,payamount|已付金额|0,bydatetime|日期|100,billno|单号|80", "billid", "billno", "billno,cusabc,cusname", 220, txtlinkbillno2);
                // Starts each visit in plain customer mode: the link picker is off and chkrec2 is
                // unchecked, so txtcus2_TextChanged searches customers and
                // txtlinkbillno2_TextChanged does nothing.
                txtlinkbillno2.Enabled = false;
                chkrec2.Checked = false;
                txtcus2.Focus();
                chknocus2.Checked = false;

                sql = "select paymthdname  from paymthd  order by paymthdorder";
                // The list is ordered by paymthdorder, the order that the settings tab's grid also
                // shows.
                Helper.listbox(sql,txtpaymethod2);
                // The first method by paymthdorder is preselected, when paymthd has any rows.
                if (txtpaymethod2.Items.Count > 0)
                    txtpaymethod2.SelectedIndex = 0;

            }

            if (index == 2)
            {

                // The tab at index 2 works like index 1 but has no link-bill picker, so only the
                // customer, item and payment-method controls are reset.
                txtbillno4.Text = Helper.getbillno("bill");
                txtcus4.IsShowSeq = false;
                txtitm4.IsShowSeq = false;
                setComboGrid("cusid|编号|0,cusname|客户名称|auto,cusabc|助记码|0", "cusid", "cusname", "cusabc,cusname", 120, txtcus4);
                setComboGrid("itmid|编号|0,itmname|项目|auto,itmabc|助记码|0", "itmid", "itmname", "itmabc,itmname", 120, txtitm4);
                txtcus4.Focus();
                chknocus4.Checked = false;
                sql = "select paymthdname  from paymthd  order by paymthdorder";
                Helper.listbox(sql, txtpaymethod4);
                // Preselects the first method when paymthd has any rows. With an empty table no
                // method is selected.
                if (txtpaymethod4.Items.Count > 0)
                    txtpaymethod4.SelectedIndex = 0;

            }

            // Index 3 is the settings tab with the 5-suffixed grids. Every visit reloads all three
            // grids, so rows added or soft-deleted elsewhere appear here.
            if(index == 3)
            {
                dgvitm5.RowHeadersVisible = false;
                dgvitm5.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                dgvcus5.RowHeadersVisible = false;                
                dgvcus5.SelectionMode = DataGridViewSelectionMode.FullRowSelect;


                // The left join keeps customers that have no open bills, and their recamount comes
                // back null. Example: open bills of 100 and 50 plus a completed bill of 30 for one
                // customer give recamount 150, because the subquery counts only bills with
                // iscomplete=0, isdelete=0 and billtype=10.
                sql = "select c.cusid,c.cusname,c.cusabc,c.custel,c.cusbank,c.note ,b.recamount from custom c \r\n                left join (select cusid ,sum(recamount) recamount from bill where isdelete=0  and  billtype=10 and iscomplete=0  group by cusid ) b on c.cusid=b.cusid\r\n                 where c.isdelete=0";
                Helper.getGridView(sql, dgvcus5);
                sql = "select itmid,itmtype,itmname,itmabc,note from item where isdelete=0";
                Helper.getGridView(sql, dgvitm5);
                sql = "select paymthdid,paymthdname,paymthdorder from paymthd order by paymthdorder";
                Helper.getGridView(sql, dgvpaymthd5);

                txtcusname5.Focus();

            }


        }

        /// <summary>
        /// Works for any customer combo it is attached to, because it acts on the sender instead of
        /// a fixed control.
        /// </summary>
        private void txtcus_TextChanged(object sender, EventArgs e)
        {
            // The as cast yields null if a control other than a ComboDataGrid raises the event.
            // getComboDatagrid would then throw on its first Text access.
            ComboDataGrid comboDataGrid = sender as ComboDataGrid;
            string sql = "select cusid,cusname,cusabc from custom where isdelete=0 ";
            getComboDatagrid(comboDataGrid, sql);


        }

        private void txtitm_TextChanged(object sender, EventArgs e)
        {
            // The base SQL ends in a WHERE clause so that getComboDatagrid can append its " and
            // (...)" filter. Items whose itmtype is '支出' are left out of this picker.
            string sql = "select itmid,itmname,itmabc from item where isdelete=0 and itmtype !='支出'";          
            // Always fills txtitm1, whatever control raised the event.
            getComboDatagrid(txtitm1, sql);
        }

        /// <summary>
        /// Inserts one bill row from the first tab. billtype is 10, iscomplete is 0 and payamount
        /// is 0, which is exactly the set of rows that btnf1_Click lists as unsettled and that the
        /// settings tab totals per customer.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            #region

            string billno = txtbillno1.Text;
            string cusid = "";
            if (txtcus1.MemberValue != null) cusid = txtcus1.MemberValue.ToString();
            string itmid = "";
            if (txtitm1.MemberValue != null) itmid = txtitm1.MemberValue.ToString();
            // An empty amount box is turned into "0" so decimal.Parse has text to read. The check
            // below then rejects that zero because recamount must be greater than 0.
            if (txtrecamount1.Text == "") txtrecamount1.Text = "0";

            int billtype = 10;
            decimal recamount = decimal.Parse(txtrecamount1.Text);
            decimal offamount = 0;
            // With offamount 0, the amount to collect equals the entered amount. For an entry of
            // 120.50, recamount and realamount are both 120.50.
            decimal realamount = decimal.Parse(txtrecamount1.Text);
            string paymethod = "";
            decimal payamount = 0;
            string linkbillno = "";
            int iscomplete = 0;
            string note = txtnote1.Text;
            int isdelete = 0;
            string byperson = "";
            // The save timestamp comes from the local clock, and btnf1_Click compares its date
            // part against the filter range.
            string bydatetime = Helper.NowString();


            // Validation runs after the values are built. A missing bill number, customer or item,
            // or an amount of zero or less, stops the save before any SQL is run.
            if (string.IsNullOrEmpty(billno) || string.IsNullOrEmpty(cusid) || string.IsNullOrEmpty(itmid) || string.IsNullOrEmpty(recamount.ToString()) || recamount <= 0)
            {

                ShowWarningTip("请正确填写");


            }
            else
            {

                string strSQL = "insert into bill (billno,cusid,itmid,billtype,recamount,offamount,realamount,paymethod,payamount,linkbillno,iscomplete,note,isdelete,byperson,bydatetime ) values";
                strSQL = strSQL + "(@billno,@cusid,@itmid,@billtype,@recamount,@offamount,@realamount,@paymethod,@payamount,@linkbillno,@iscomplete,@note,@isdelete,@byperson,@bydatetime )";

                // Every value goes in as a named parameter instead of being joined into the SQL
                // text, including the free-text note.
                using (MProc mproc = new MProc(strSQL))
                {
                    mproc.Set("@billno", billno);
                    mproc.Set("@cusid", cusid);
                    mproc.Set("@itmid", itmid);
                    mproc.Set("@billtype", billtype);
                    mproc.Set("@recamount", recamount);
                    mproc.Set("@offamount", offamount);
                    mproc.Set("@realamount", realamount);
                    mproc.Set("@paymethod", paymethod);
                    mproc.Set("@payamount", payamount);
                    mproc.Set("@linkbillno", linkbillno);
                    mproc.Set("@iscomplete", iscomplete);
                    mproc.Set("@note", note);
                    mproc.Set("@isdelete", isdelete);
                    mproc.Set("@byperson", byperson);
                    mproc.Set("@bydatetime", bydatetime);
                    int result = mproc.ExeNonQuery();
                    // Exactly one inserted row counts as success. Any other count is shown as the
                    // error code in the message.
                    if (result == 1)
                    {
                        ShowSuccessTip("保存成功");
                        txtcus1.Clear();
                        txtitm1.Clear();
                    }
                    else
                        ShowErrorTip("错误代码" + result.ToString() + ",保存失败");
                }
                // The form is reset after every attempted insert, whether it succeeded or failed,
                // so a failed entry has to be typed again.
                btncancle_Click(null, null);

                txtbillno1.Text = Helper.getbillno("bill");
                txtcus1.Focus();
            }

            #endregion

        }

        /// <summary>
        /// Resets the first tab for a new entry. "0.00" is the shown default, and
        /// txtrecamount1_Enter selects it so the next keystroke replaces it.
        /// </summary>
        private void btncancle_Click(object sender, EventArgs e)
        {
            txtbillno1.Text = Helper.getbillno("bill");
            txtcus1.Clear();
            txtitm1.Clear();
            txtrecamount1.Text = "0.00";
            txtnote1.Text = "";


        }
        #endregion

        #region 菜单
        /// <summary>
        /// Lists bills of type 10 whose date falls in the inclusive range from txtdtf11 to
        /// txtdtf12. A chosen customer narrows the list further. The inner joins also drop bills
        /// whose customer or item row no longer exists.
        /// </summary>
        private void btnf1_Click(object sender, EventArgs e)
        {
            // jszt turns iscomplete 0 and 1 into display labels. Any other value leaves jszt null,
            // so the cell is blank.
            string sql = @"select b.billid,b.billno,b.cusid,c.cusname,b.itmid,i.itmname,b.recamount ,b.payamount ,b.bydatetime,b.note ,case when iscomplete=0 then '未结算' when iscomplete=1 then '已结算' end jszt
            from bill b  inner join custom  c on b.cusid=c.cusid  
            inner join item i on b.itmid=i.itmid 
            where b.isdelete=0  and b.billtype=10 ";
            string d1 = txtdtf11.Text;
            string d2 = txtdtf12.Text;
            string cusid = "";
            if (txtcusf1.MemberValue != null) cusid = txtcusf1.MemberValue.ToString();
            // The filter compares only the date part of bydatetime. With d1 and d2 both set to
            // today, a bill saved today at any hour matches.
            if (cusid == "")
                sql = sql + "  and date(b.bydatetime) between @d1 and @d2  ";
            else
                sql = sql + "  and b.cusid= @cusid  and  date(b.bydatetime) between @d1 and @d2  ";
            using (MProc mproc = new MProc(sql))
            {
                mproc.Set("@d1", d1);
                mproc.Set("@d2", d2);
                // @cusid is bound only when the SQL text contains it, which keeps the parameter
                // set in line with the chosen query.
                if (cusid != "") mproc.Set("@cusid", cusid);
                MDataTable mdt = mproc.ExeMDataTable();
                dgv1.DataSource = mdt.ToDataTable();
            }
        }
        /// <summary>
        /// Soft-deletes the selected bill: setting isdelete=1 keeps the row in the table but hides
        /// it from every bill query here.
        /// </summary>
        private void btndel1_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected, for example when the last search found
            // nothing.
            if (dgv1.CurrentRow == null) return;
            bool flag = ShowAskDialog("确认删除吗");
            if (!flag) return;
            // The key and the number are read before the update, and the number is used in the
            // success message.
            string billid1 = dgv1.CurrentRow.Cells["billid"].Value.ToString();
            string billno = dgv1.CurrentRow.Cells["billno"].Value.ToString();
            string sql = "update bill set isdelete=1  where billid=@billid";
            using (MProc mproc = new MProc(sql))
            {
                mproc.Set("@billid", billid1);
                int result = mproc.ExeNonQuery();
                if (result == 1)
                {                   
                    ShowSuccessTip("已经删除单号"+billno);
                }
                else
                    ShowErrorTip("删除失败");
            }
            // Afterwards the entry form is reset and the search runs again with the current
            // filters, so the deleted row leaves the grid.
            btncancle_Click(null, null);
            btnf1_Click(null, null);
        }
        #endregion


        #region 方法
        /// <summary>
        /// Copies one lookup setup into a ComboDataGrid. column sets the card layout, key is the
        /// MemberField read back through MemberValue, value is the DisplayField shown in the box,
        /// qcolumn is the field list that getComboDatagrid appends to its SQL, and width is the
        /// card width.
        /// </summary>
        public void setComboGrid(string column, string key, string value, string qcolumn, int width, ComboDataGrid tbc)
        {
            #region
            // Turns off IsEnterShowCard so that Enter is left to the key_down handling instead of
            // opening the card.
            tbc.IsEnterShowCard = false;
            tbc.CardColumn = column;
            tbc.DisplayField = value;
            tbc.MemberField = key;
            tbc.QueryFieldsString = qcolumn;
            tbc.ShowCardWidth = width;
            #endregion
        }
        /// <summary>
        /// Fills the drop-down card of a lookup combo while the user types. The sql argument must
        /// end in a WHERE clause, because this method only appends an AND term.
        /// </summary>
        private void getComboDatagrid(ComboDataGrid combodatagrid,string sql)
        {

            // Runs no query for empty text, and none while the control reports IsSetValue.
            if (combodatagrid.Text.Length > 0)
                if (!combodatagrid.IsSetValue)
                {
                    #region
                    // Sets MatchMode to ByFirstChar on every query, so later changes to that
                    // property on these combos have no effect once the user types.
                    combodatagrid.MatchMode = MatchModes.ByFirstChar;
                    string ff = combodatagrid.QueryFieldsString;
                    // The base sql must already end in a WHERE clause. QueryFieldsString matches the
                    // typed text against each query field: "…where isdelete=0 " with fields
                    // "cusabc,cusname" and text "z" becomes "…where isdelete=0  and (cusabc like
                    // 'z%' or cusname like 'z%')".
                    using (MProc mp = new MProc(sql + " and (" + ff + ")"))
                    {
                        // Each keystroke that gets past the guards runs a new query and replaces
                        // the card's data.
                        MDataTable mdt = mp.ExeMDataTable() ;
                        combodatagrid.ShowCardDataSource = mdt.ToDataTable();
                    }
                    #endregion
                }
        }
        #endregion

        #region 回车跳

        /// <summary>
        /// Makes Enter act as Tab on the entry forms by attaching key_down to the controls inside
        /// one container per tab number: 1, 2, 4 or 5. It covers only direct children of those
        /// containers, and only text boxes, plus list boxes for tabs 2 and 4.
        /// </summary>
        private void presskey(int tab)
        {
            if(tab ==1)
            {
 
                foreach (Control control in uiSplitContainer1.Panel1.Controls)
                {
                    // The check compares the exact runtime type name, so controls whose type
                    // derives from UITextBox do not match and get no handler.
                    if (control.GetType().ToString() == "Sunny.UI.UITextBox")
                    {
                        Sunny.UI.UITextBox uITextBox = control as Sunny.UI.UITextBox;
                        uITextBox.KeyDown += new KeyEventHandler(key_down);
                    }
                }

            }

            if (tab == 2)
            {

                foreach (Control control in uiSplitContainer2.Panel1.Controls)
                {
                    if (control.GetType().ToString() == "Sunny.UI.UITextBox")
                    {
                        Sunny.UI.UITextBox uITextBox = control as Sunny.UI.UITextBox;
                        uITextBox.KeyDown += new KeyEventHandler(key_down);
                    }

                    if (control.GetType().ToString() == "Sunny.UI.UIListBox")
                    {
                        Sunny.UI.UIListBox uiListBox = control as Sunny.UI.UIListBox;
                        uiListBox.KeyDown += new KeyEventHandler(key_down);
                    }

                }

            }

            if (tab == 4)
            {

                foreach (Control control in uiSplitContainer3.Panel1.Controls)
                {
                    if (control.GetType().ToString() == "Sunny.UI.UITextBox")
                    {
                        Sunny.UI.UITextBox uITextBox = control as Sunny.UI.UITextBox;
                        uITextBox.KeyDown += new KeyEventHandler(key_down);
                    }

                    if (control.GetType().ToString() == "Sunny.UI.UIListBox")
                    {
                        Sunny.UI.UIListBox uiListBox = control as Sunny.UI.UIListBox;
                        uiListBox.KeyDown += new KeyEventHandler(key_down);
                    }

                }

            }

            // Tab 5 covers two separate panels, panel1 and panel2, and attaches handlers only to
            // their text boxes.
            if (tab == 5)
            {

                foreach (Control control in panel1.Controls)
                {
                    if (control.GetType().ToString() == "Sunny.UI.UITextBox")
                    {
                        Sunny.UI.UITextBox uITextBox = control as Sunny.UI.UITextBox;
                        uITextBox.KeyDown += new KeyEventHandler(key_down);
                    }                  

                }

                foreach (Control control in panel2.Controls)
                {
                    if (control.GetType().ToString() == "Sunny.UI.UITextBox")
                    {
                        Sunny.UI.UITextBox uITextBox = control as Sunny.UI.UITextBox;
                        uITextBox.KeyDown += new KeyEventHandler(key_down);
                    }

                }
            }

        }

        /// <summary>
        /// Shared Enter handler. Sending a Tab moves focus to the next control in tab order, so the
        /// order of the fields during entry follows the TabIndex values of the controls.
        /// </summary>
        private void key_down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }
        }
        #endregion

        /// <summary>
        /// Selects all text on entry so that the default "0.00" or an earlier value is overwritten,
        /// not added to.
        /// </summary>
        private void txtrecamount1_Enter(object sender, EventArgs e)
        {
           
            Sunny.UI.UITextBox t = sender as Sunny.UI.UITextBox;           
            // The null guard lets this handler be attached to controls other than a UITextBox
            // without throwing.
            if (t == null) return;
            t.SelectAll();
        }

        /// <summary>
        /// Customer search on the tab with the 2-suffixed controls runs only while chkrec2 is
        /// unchecked. When it is checked, the customer comes from a linked bill instead.
        /// </summary>
        private void txtcus2_TextChanged(object sender, EventArgs e)
        {
            if(chkrec2.Checked==false)
            {
                string sql = "select cusid,cusname,cusabc from custom where isdelete=0 ";
                getComboDatagrid(txtcus2, sql);
            }
        }

        private void txtitm2_TextChanged(object sender, EventArgs e)
        {
            string sql = "select itmid,itmname,itmabc from item where isdelete=0  and itmtype !='支出'";
            getComboDatagrid(txtitm2, sql);
        }

        /// <summary>
        /// Offers only bills that are still open: type 10, not complete and not deleted. The card
        /// searches by billno, cusabc and cusname, as set up in tbctl_SelectedIndexChanged.
        /// </summary>
        private void txtlinkbillno2_TextChanged(object sender, EventArgs e)
        {
            if (chkrec2.Checked == true)
            {
                string sql = @"select b.billid,b.billno,b.cusid,c.cusabc,c.cusname,i.itmname,b.recamount ,b.payamount ,b.bydatetime 
                    from bill b  inner join custom  c on b.cusid=c.cusid 
                    inner join item i on b.itmid=i.itmid 
                    where b.isdelete=0 and b.iscomplete=0 and b.billtype=10 ";
                getComboDatagrid(txtlinkbillno2, sql);
            }
        }
    }
}
