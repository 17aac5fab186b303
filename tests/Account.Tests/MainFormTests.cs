/*
 * Drives MainForm end to end: each test gets a temp working folder and a database built by the
 * program's private CreateDatabase, seeds rows directly through CYQ.Data MProc, then reaches the
 * form's private control fields by reflection to switch tabs, type, tick boxes, pick lookup rows
 * and click buttons. After every step Application.DoEvents pumps the message loop so queued
 * handlers run before the next step. Results are read back with SQL and from the form's grids.
 * Confirmation dialogs are answered by a timer started before the click that opens them, because
 * the click does not return while the dialog is open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Account.UC.CustomControl;
using CYQ.Data;
using Sunny.UI;
using Xunit;

namespace Account.Tests
{
    /// <summary>
    /// Each test shows MainForm on a fresh account.db, made from account.sql as the program makes
    /// it, in a working folder of its own, and works it through its controls as a user would.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the process-wide current directory, which every test in the
        /// run shares.
        /// </summary>
        private readonly string home = Environment.CurrentDirectory;
        /// <summary>
        /// A GUID in the name gives each test instance its own folder, so databases never carry
        /// over between tests.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "Account.Tests." + Guid.NewGuid().ToString("N"));
        private readonly MainForm form;

        public MainFormTests()
        {
            Directory.CreateDirectory(folder);
            // CreateDatabase and the form find account.db in the current directory, so it is
            // switched before either runs.
            Environment.CurrentDirectory = folder;
            // The method is private static, so it is looked up by name; if it is renamed,
            // GetMethod returns null and Invoke throws NullReferenceException.
            typeof(MainForm).Assembly.GetType("Account.Program").GetMethod("CreateDatabase", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            form = new MainForm();
            form.Show();
            // Show creates the handles and runs Load; DoEvents lets the startup messages finish
            // before any control is touched.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // ToList takes a snapshot because closing a form removes it from OpenForms; this also
            // closes tip and ask dialogs a test left open.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                open.Close();
            form.Dispose();
            // The folder is left before it is deleted, since Windows will not remove a directory
            // that is a process's current directory.
            Environment.CurrentDirectory = home;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Reads a private MainForm field by its designer name; a wrong name throws
        /// NullReferenceException and a wrong type throws InvalidCastException.
        /// </summary>
        private T C<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// With index 3, basicTab chooses the inner page: 0 customers, 1 items, 2 payment methods.
        /// Because both tabs are set on every call, the inner tab falls back to page 0 unless
        /// basicTab is given.
        /// </summary>
        private void Tab(int index, int basicTab = 0)
        {
            C<UITabControl>("tbctl").SelectedIndex = index;
            C<UITabControl>("uiTabControl1").SelectedIndex = basicTab;
            Application.DoEvents();
        }

        private void Click(string button)
        {
            // PerformClick raises Click as a user's click would, and DoEvents then runs whatever
            // the handler posted.
            C<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Focuses the box and types the text; focusing the next box later raises its Leave.
        /// </summary>
        private void Type(string box, string text)
        {
            Control control = C<Control>(box);
            // Leave handlers run only when a later Type moves the focus away. That is why tests
            // type into txtnote2 after txtpayamount2: it makes the payment box's Leave handler
            // run.
            control.Focus();
            control.Text = text;
            Application.DoEvents();
        }

        private void Check(string box, bool value)
        {
            // Setting Checked moves no focus, so the focused box's Leave handler is not raised.
            C<CheckBox>(box).Checked = value;
            Application.DoEvents();
        }

        /// <summary>
        /// Types into a lookup, then clicks the row of its drop card that shows the given text.
        /// </summary>
        private void Pick(string box, string typed, string shown)
        {
            // Typing both filters the drop card and shows it; the matching row is then clicked.
            Type(box, typed);
            ClickCardRow(C<ComboDataGrid>(box), shown);
        }

        private static void ClickCardRow(ComboDataGrid combo, string shown)
        {
            // datagrid is ComboDataGrid's private grid that serves as the drop card; the assert
            // makes sure the typed text really opened it.
            DataGridView card = (DataGridView)typeof(ComboDataGrid).GetField("datagrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(combo);
            Assert.True(card.Visible);
            // Card columns are named "col" plus DisplayField (colcusname for cusname); Single
            // fails if no row shows the text or if more than one does.
            DataGridViewRow row = card.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["col" + combo.DisplayField].Value.ToString() == shown);
            // CurrentCell only accepts a visible cell, and setting it makes the matched row the
            // current row.
            card.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // OnClick is protected, so it is invoked by reflection to raise Click on the card with
            // the chosen row current.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(card, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Selects a grid row and clicks it.
        /// </summary>
        private void ClickRow(string grid, int row)
        {
            UIDataGridView view = C<UIDataGridView>(grid);
            view.SelectedIndex = row;
            // Row-click handlers act on the selected row, so SelectedIndex is set before Click is
            // raised the same way.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the next ask dialog once it shows.
        /// </summary>
        private void Answer(bool yes)
        {
            // A WinForms Timer ticks on the UI thread, including inside a modal dialog's message
            // loop, so it can answer a dialog that the following click opens. It polls every 50
            // ms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ask dialogs are recognised only by their title 询问.
                Form ask = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "询问");
                if (ask == null)
                    return;
                // The timer is disposed on the first match, so it answers exactly one dialog; if
                // none appears, it keeps polling.
                timer.Dispose();
                // Setting DialogResult closes the modal form and hands that result back to its
                // caller; OK stands for yes.
                ask.DialogResult = yes ? DialogResult.OK : DialogResult.Cancel;
            };
            timer.Start();
        }

        private static bool Tipped(string text)
        {
            // Only checks that a form with this title is open right now; Dispose closes such forms
            // later.
            return Application.OpenForms.Cast<Form>().Any(f => f.Text == text);
        }

        private static MProc Proc(string sql, object[] values)
        {
            MProc mp = new MProc(sql);
            // Values bind to @p0, @p1 and so on in order, matching the placeholders in the SQL
            // strings.
            for (int i = 0; i < values.Length; i++)
                mp.Set("@p" + i, values[i]);
            return mp;
        }

        private static DataTable Query(string sql, params object[] values)
        {
            using (MProc mp = Proc(sql, values))
                return mp.ExeMDataTable().ToDataTable();
        }

        private static void Exec(string sql, params object[] values)
        {
            using (MProc mp = Proc(sql, values))
                Assert.Equal(1, mp.ExeNonQuery());
        }

        /// <summary>
        /// The type decides which lookups list the item: in the receivable test, the 支出 item that
        /// also starts with Z is left out.
        /// </summary>
        private static void AddItem(string name, string abc, string type)
        {
            Exec("insert into item (itmname,itmabc,itmtype) values (@p0,@p1,@p2)", name, abc, type);
        }

        /// <summary>
        /// itmid is always 1, so an item must be added first. recamount and realamount both get the
        /// amount. A receivable (type 10) gets payamount 0 and iscomplete 0; any other type is
        /// fully paid, e.g. type 12 with 80 gets payamount 80 and iscomplete 1.
        /// </summary>
        private static void AddBill(string billno, int cusid, int billtype, decimal amount, string paymethod, string when)
        {
            Exec("insert into bill (billno,cusid,itmid,billtype,recamount,realamount,paymethod,payamount,iscomplete,bydatetime) values (@p0,@p1,1,@p2,@p3,@p3,@p4,@p5,@p6,@p7)",
                billno, cusid, billtype, amount, paymethod, billtype == 10 ? 0 : amount, billtype == 10 ? 0 : 1, when);
        }

        /// <summary>
        /// Bills dated today fall inside the form's default search dates, which the delete tests
        /// depend on, since they search without setting any dates.
        /// </summary>
        private static string Today(string time = " 10:00:00")
        {
            return DateTime.Now.ToString("yyyy-MM-dd") + time;
        }

        [Fact]
        public void OpensWithTheDefaultCustomerAndThreePaymentMethods()
        {
            Tab(3);

            // Single proves that the new database holds exactly one customer.
            Assert.Equal("默认客户", C<UIDataGridView>("dgvcus5").Rows.Cast<DataGridViewRow>().Single().Cells["cusname"].Value);
            Assert.Equal(new[] { "现金", "微信", "支付宝" }, C<UIDataGridView>("dgvpaymthd5").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["paymthdname"].Value.ToString()));
        }

        [Fact]
        public void ReceivableIsSavedWithTheCustomerAndItemChosenInTheLookups()
        {
            AddItem("租金", "ZJ", "应收/收入");
            // A 支出 item that also matches "Z" shows that the receivable item lookup filters by
            // type.
            AddItem("装修", "ZX", "支出");
            Tab(0);
            // The number is read before saving, because saving replaces it with the next one.
            string billno = C<UITextBox>("txtbillno1").Text;

            // "MR" matches the start of the default customer's mnemonic MRKH.
            Pick("txtcus1", "MR", "默认客户");
            Assert.Equal("1", C<ComboDataGrid>("txtcus1").MemberValue.ToString());
            Assert.Equal("默认客户", C<ComboDataGrid>("txtcus1").Text);
            Type("txtitm1", "Z");
            Assert.Equal(new[] { "租金" }, C<ComboDataGrid>("txtitm1").ShowCardDataSource.Rows.Cast<DataRow>().Select(r => r["itmname"].ToString()));
            Pick("txtitm1", "Z", "租金");
            Type("txtrecamount1", "500");
            Type("txtnote1", "一月");
            Click("btnsave1");

            DataRow bill = Query("select * from bill").Rows.Cast<DataRow>().Single();
            Assert.Equal(billno, bill["billno"]);
            // Integer columns come back as long, hence 1L; a receivable is type 10 and is saved as
            // not complete (0).
            Assert.Equal(new object[] { 1L, 1L, 10L, 500m, 0L, "一月" }, new[] { bill["cusid"], bill["itmid"], bill["billtype"], bill["recamount"], bill["iscomplete"], bill["note"] });
            // Numbers are the date followed by a four-digit daily counter: the first is
            // yyyyMMdd0001, and after saving the box already shows 0002.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + "0001", billno);
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + "0002", C<UITextBox>("txtbillno1").Text);
        }

        [Fact]
        public void ReceivablesAreSearchedByDatesAndCustomer()
        {
            AddItem("租金", "ZJ", "应收/收入");
            Exec("insert into custom (cusname,cusabc) values ('张三','ZS')");
            AddBill("202201050001", 1, 10, 100, "", "2022-01-05 09:00:00");
            AddBill("202201050002", 2, 10, 200, "", "2022-01-31 18:00:00");
            AddBill("202202010001", 2, 10, 300, "", "2022-02-01 08:00:00");
            Tab(0);

            C<UIDatePicker>("txtdtf11").Text = "2022-01-01";
            C<UIDatePicker>("txtdtf12").Text = "2022-01-31";
            // The end date 2022-01-31 still includes the bill at 18:00 that day, so the range
            // covers the whole last day; the February bill stays out.
            Click("btnf1");
            Assert.Equal(new[] { "202201050001", "202201050002" }, C<UIDataGridView>("dgv1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["billno"].Value.ToString()));

            // "Z" matches only the mnemonic ZS, so the search is narrowed to 张三 and keeps one of
            // its two bills.
            Pick("txtcusf1", "Z", "张三");
            Click("btnf1");
            Assert.Equal("202201050002", C<UIDataGridView>("dgv1").Rows.Cast<DataGridViewRow>().Single().Cells["billno"].Value);
        }

        [Fact]
        public void DeletingAReceivableMarksItDeletedAndDropsItFromTheList()
        {
            AddItem("租金", "ZJ", "应收/收入");
            AddBill("202201050001", 1, 10, 100, "", Today());
            Tab(0);
            Click("btnf1");
            C<UIDataGridView>("dgv1").SelectedIndex = 0;

            // Armed before the click, because the ask dialog opens inside the click handler.
            Answer(true);
            Click("btndel1");

            // Deletion is soft: the row stays in the table with isdelete 1.
            Assert.Equal(1L, Query("select isdelete from bill").Rows[0][0]);
            Assert.Empty(C<UIDataGridView>("dgv1").Rows);
        }

        [Fact]
        public void ReceiptAgainstAReceivableSettlesIt_ThenAReceiptOnItsOwnFollows()
        {
            AddItem("租金", "ZJ", "应收/收入");
            AddBill("202201050001", 1, 10, 500, "", Today());
            Tab(1);

            // Ticking chkrec2 makes the receipt settle a receivable chosen by its bill number.
            Check("chkrec2", true);
            Pick("txtlinkbillno2", "2022", "202201050001");
            Type("txtpayamount2", "600");
            // Picking the receivable fills in its customer, item and amount.
            Assert.Equal(new[] { "默认客户", "租金", "500.00" }, new[] { C<ComboDataGrid>("txtcus2").Text, C<ComboDataGrid>("txtitm2").Text, C<UITextBox>("txtrecamount2").Text });
            Type("txtnote2", "");
            // Paying 600 against 500 shows the 100 difference once txtpayamount2's Leave has run.
            Assert.Equal("100.00", C<UITextBox>("txtzero2").Text);
            Click("btnsave2");

            DataRow receipt = Query("select * from bill where billtype=11").Rows.Cast<DataRow>().Single();
            // Type 11 stores payamount 500, not the 600 typed, with the first payment method 现金
            // and a link to the receivable's number.
            Assert.Equal(new object[] { 1L, 1L, 500m, 500m, "现金", "202201050001", 1L }, new[] { receipt["cusid"], receipt["itmid"], receipt["recamount"], receipt["payamount"], receipt["paymethod"], receipt["linkbillno"], receipt["iscomplete"] });
            DataRow receivable = Query("select * from bill where billtype=10").Rows[0];
            // The settled receivable becomes complete with payamount 500.
            Assert.Equal(new object[] { 1L, 500m }, new[] { receivable["iscomplete"], receivable["payamount"] });
            Type("txtlinkbillno2", "2022");
            // A settled receivable no longer appears in the link lookup.
            Assert.Empty(C<ComboDataGrid>("txtlinkbillno2").ShowCardDataSource.Rows);

            Check("chkrec2", false);
            Pick("txtcus2", "MR", "默认客户");
            Pick("txtitm2", "ZJ", "租金");
            Type("txtrecamount2", "80");
            Type("txtpayamount2", "100");
            Type("txtnote2", "");
            C<UIListBox>("txtpaymethod2").SelectedIndex = 1;
            Click("btnsave2");

            DataRow own = Query("select * from bill where billtype=12").Rows.Cast<DataRow>().Single();
            // A stand-alone receipt is type 12; with 80 due and 100 typed it stores 80, and index
            // 1 of the method list is 微信. The link is stored as an empty string.
            Assert.Equal(new object[] { 1L, 80m, 80m, "微信", "", 1L }, new[] { own["cusid"], own["recamount"], own["payamount"], own["paymethod"], own["linkbillno"], own["iscomplete"] });
        }

        [Fact]
        public void AReceiptWhoseLinkNoLongerNamesTheReceivableIsNotBooked()
        {
            AddItem("租金", "ZJ", "应收/收入");
            AddBill("202201050001", 1, 10, 500, "", Today());
            Tab(1);
            Check("chkrec2", true);
            Pick("txtlinkbillno2", "2022", "202201050001");
            // Retyping the link after the pick leaves a number that names no bill.
            Type("txtlinkbillno2", "20220105000");
            Type("txtpayamount2", "500");
            Type("txtnote2", "");
            Click("btnsave2");

            Assert.True(Tipped("保存失败"));
            // The save fails: only the receivable remains, and it is still open (iscomplete 0, one
            // row).
            Assert.Equal("0 1", string.Join(" ", Query("select iscomplete,count(*) from bill").Rows[0].ItemArray));
        }

        [Fact]
        public void AReceiptIsSavedBeforeThePaymentBoxIsLeft_AndAnEmptyPaymentBoxCanBeLeft()
        {
            AddItem("杂项", "ZX", "收支共用");
            Tab(1);
            Check("chknocus2", true);
            Pick("txtitm2", "ZX", "杂项");
            Type("txtrecamount2", "80");
            Type("txtnote2", "");
            Click("btnsave2");
            // The payment box was never left, yet the bill stores payamount equal to the amount
            // due: 80.
            Assert.Equal("12 80 80", string.Join(" ", Query("select billtype,recamount,payamount from bill").Rows.Cast<DataRow>().Single().ItemArray));

            Type("txtpayamount2", "");
            Type("txtnote2", "");
            // Leaving an emptied payment box shows no difference and raises no error.
            Assert.Equal("", C<UITextBox>("txtzero2").Text);
        }

        [Fact]
        public void ADropCardOfShowCardColumnsIsFilledOffTheFormAndPicksTheClickedRow()
        {
            // A stand-alone ComboDataGrid, shown on the form, checks the card path on its own.
            DataTable table = new DataTable();
            table.Columns.Add("cusid", typeof(long));
            table.Columns.Add("cusname");
            table.Rows.Add(7L, "张三");
            ComboDataGrid combo = new ComboDataGrid { MemberField = "cusid", DisplayField = "cusname" };
            // The column name must be "col" plus DisplayField for ClickCardRow to find the row.
            combo.ShowCardColumns = new[] { new DataGridViewTextBoxColumn { Name = "colcusname", DataPropertyName = "cusname" } };
            combo.ShowCardDataSource = table;
            form.Controls.Add(combo);
            // Added and brought to the front so the combo can take focus.
            combo.BringToFront();
            combo.Focus();
            combo.Text = "张";
            // The source is set again after typing with the box focused, and ClickCardRow then
            // requires the card to be visible.
            combo.ShowCardDataSource = table;
            ClickCardRow(combo, "张三");

            Assert.Equal(new object[] { 7L, "张三" }, new[] { combo.MemberValue, combo.Text });
        }

        [Fact]
        public void ReceiptsAndExpensesWithNoCustomerAreBookedOnTheDefaultCustomer()
        {
            Exec("insert into custom (cusname,cusabc) values ('张三','ZS')");
            AddItem("杂项", "ZX", "收支共用");
            Tab(1);
            Check("chknocus2", true);
            Pick("txtitm2", "ZX", "杂项");
            Type("txtrecamount2", "50");
            Type("txtpayamount2", "50");
            Type("txtnote2", "");
            Click("btnsave2");
            Tab(2);
            Check("chknocus4", true);
            Pick("txtitm4", "ZX", "杂项");
            Type("txtrecamount4", "30");
            Click("btnsave4");

            // Both bills are booked on cusid 1, although 张三 also exists; the expense (type 22)
            // stores payamount equal to the 30 due.
            Assert.Equal(new[] { "12 1 50", "22 1 30" }, Query("select billtype,cusid,payamount from bill order by billid").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void ExpenseIsSavedSearchedAndDeleted()
        {
            Exec("insert into custom (cusname,cusabc) values ('张三','ZS')");
            AddItem("房租", "FZ", "支出");
            Tab(2);
            Pick("txtcus4", "ZS", "张三");
            Pick("txtitm4", "F", "房租");
            Type("txtrecamount4", "300");
            // Index 2 of the method list is 支付宝.
            C<UIListBox>("txtpaymethod4").SelectedIndex = 2;
            Click("btnsave4");

            DataRow bill = Query("select * from bill").Rows.Cast<DataRow>().Single();
            // The expense is type 22 for customer 2, with payamount equal to recamount and marked
            // complete.
            Assert.Equal(new object[] { 2L, 22L, 300m, 300m, "支付宝", 1L }, new[] { bill["cusid"], bill["billtype"], bill["recamount"], bill["payamount"], bill["paymethod"], bill["iscomplete"] });
            Click("btnf4");
            Assert.Equal("张三", C<UIDataGridView>("dgv4").Rows.Cast<DataGridViewRow>().Single().Cells["cusname"].Value);
            C<UIDataGridView>("dgv4").SelectedIndex = 0;
            Answer(true);
            Click("btndel4");
            // The expense is soft-deleted like a receivable and leaves the search list.
            Assert.Equal(1L, Query("select isdelete from bill").Rows[0][0]);
            Assert.Empty(C<UIDataGridView>("dgv4").Rows);
        }

        [Fact]
        public void AnEmptyOrZeroAmountSavesNoBill()
        {
            AddItem("杂项", "ZX", "收支共用");
            Tab(0);
            Pick("txtcus1", "MR", "默认客户");
            Pick("txtitm1", "ZX", "杂项");
            // The same form is tried with an empty amount and then with 0; the other tabs are
            // tried with 0 or empty.
            Type("txtrecamount1", "");
            Click("btnsave1");
            Type("txtrecamount1", "0");
            Click("btnsave1");
            Tab(1);
            Check("chknocus2", true);
            Pick("txtitm2", "ZX", "杂项");
            Type("txtrecamount2", "0");
            Type("txtpayamount2", "0");
            Type("txtnote2", "");
            Click("btnsave2");
            Tab(2);
            Check("chknocus4", true);
            Pick("txtitm4", "ZX", "杂项");
            Type("txtrecamount4", "");
            Click("btnsave4");

            // The tip from at least one refused save is still open, and no bill is written on any
            // tab.
            Assert.True(Tipped("请正确填写"));
            Assert.Empty(Query("select * from bill").Rows);
        }

        [Fact]
        public void APaidAmountBelowTheReceivableIsRaisedToIt()
        {
            Tab(1);
            Type("txtrecamount2", "100");
            Type("txtpayamount2", "50");
            Type("txtnote2", "");

            // Leaving the payment box raises 50 to the 100 due, leaves a difference of 0, and
            // shows a tip.
            Assert.Equal("100.00", C<UITextBox>("txtpayamount2").Text);
            Assert.Equal("0.00", C<UITextBox>("txtzero2").Text);
            Assert.True(Tipped("收款金额不能小于应收金额"));
        }

        [Fact]
        public void CustomerIsSavedWithItsMnemonicThenLoadedByRowClickAndEdited()
        {
            Tab(3);
            Type("txtcusname5", "张三");
            Type("txtcustel5", "123");
            // Leaving the name box for the telephone box filled in the mnemonic ZS.
            Assert.Equal("ZS", C<UITextBox>("txtcusabc5").Text);
            Click("btnsave51");
            Assert.Equal("2 张三 ZS 123", string.Join(" ", Query("select cusid,cusname,cusabc,custel from custom where cusid=2").Rows[0].ItemArray));

            // Row 1 is 张三; clicking it loads the customer, with id 2, into the edit boxes.
            ClickRow("dgvcus5", 1);
            Assert.Equal("2", C<UITextBox>("txtcusid5").Text);
            Type("txtcustel5", "456");
            // With an id loaded, saving updates the row rather than inserting: there are still two
            // customers.
            Click("btnsave51");

            // Trim removes the trailing space left by the default customer's empty telephone,
            // giving "1 默认客户".
            Assert.Equal(new[] { "1 默认客户", "2 张三 456" }, Query("select cusid,cusname,custel from custom").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray).Trim()));
        }

        [Fact]
        public void CustomersAreSearchedByKeywordAndDeleted()
        {
            Exec("insert into custom (cusname,cusabc) values ('张三','ZS')");
            Exec("insert into custom (cusname,cusabc) values ('李四','LS')");
            Tab(3);
            // Lowercase "ls" still finds the mnemonic LS, so the keyword search ignores case.
            Type("txtkeyword51", "ls");
            Click("btnf51");
            Assert.Equal("李四", C<UIDataGridView>("dgvcus5").Rows.Cast<DataGridViewRow>().Single().Cells["cusname"].Value);

            C<UIDataGridView>("dgvcus5").SelectedIndex = 0;
            Answer(true);
            Click("btndel51");

            Assert.Equal(1L, Query("select isdelete from custom where cusname='李四'").Rows[0][0]);
            Assert.Empty(C<UIDataGridView>("dgvcus5").Rows);
        }

        [Fact]
        public void TheDefaultCustomerCannotBeEditedOrDeleted()
        {
            Tab(3);
            ClickRow("dgvcus5", 0);
            Type("txtcusname5", "改名");
            Click("btnsave51");
            // Row 0 is the default customer; saving it is refused with a tip.
            Assert.True(Tipped("系统默认,不能修改"));

            Answer(true);
            Click("btndel51");
            Assert.True(Tipped("系统默认,不能删除"));

            // After both refusals, the default customer keeps its name and isdelete 0.
            Assert.Equal("默认客户 0", string.Join(" ", Query("select cusname,isdelete from custom").Rows.Cast<DataRow>().Single().ItemArray));
        }

        [Fact]
        public void ItemIsSavedWithItsTypeThenLoadedByRowClickAndEdited()
        {
            Tab(3, 1);
            Type("txtitmname5", "租金");
            Type("txtnote52", "月付");
            // Leaving the name box filled in the mnemonic ZJ.
            Assert.Equal("ZJ", C<UITextBox>("txtitmabc5").Text);
            Click("btnsave52");
            Type("txtitmname5", "房租");
            Type("txtnote52", "");
            // rdbitm52 saves the type 支出; the first item was saved with rdbitm51, which gives
            // 应收/收入.
            C<UIRadioButton>("rdbitm52").Checked = true;
            Click("btnsave52");

            ClickRow("dgvitm5", 0);
            // A row click loads the type into the radio buttons and the note into its box.
            Assert.True(C<UIRadioButton>("rdbitm51").Checked);
            Assert.Equal("月付", C<UITextBox>("txtnote52").Text);
            Type("txtnote52", "季付");
            Click("btnsave52");
            ClickRow("dgvitm5", 1);
            Assert.True(C<UIRadioButton>("rdbitm52").Checked);

            // The second item's note is empty, so its joined string ends with a space.
            Assert.Equal(new[] { "1 租金 ZJ 应收/收入 季付", "2 房租 FZ 支出 " }, Query("select itmid,itmname,itmabc,itmtype,note from item").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void ItemsAreSearchedByKeywordAndDeleted()
        {
            AddItem("租金", "ZJ", "应收/收入");
            AddItem("房租", "FZ", "支出");
            Tab(3, 1);
            Type("txtkeyword52", "FZ");
            Click("btnf52");
            // "FZ" matches only 房租's mnemonic, not 租金's ZJ.
            Assert.Equal("房租", C<UIDataGridView>("dgvitm5").Rows.Cast<DataGridViewRow>().Single().Cells["itmname"].Value);

            C<UIDataGridView>("dgvitm5").SelectedIndex = 0;
            Answer(true);
            Click("btndel52");

            // The deletion is soft: 房租 keeps its row with isdelete 1.
            Assert.Equal(new[] { "租金 0", "房租 1" }, Query("select itmname,isdelete from item").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            Assert.Empty(C<UIDataGridView>("dgvitm5").Rows);
        }

        [Fact]
        public void PaymentMethodIsAddedRenamedAndDeleted()
        {
            Tab(3, 2);
            Type("txtpaymthdname5", "银行卡");
            Click("btnpaymthdsave5");
            // select * yields id, name and order, so the new method gets id 4 and order 4.
            Assert.Equal("4 银行卡 4", string.Join(" ", Query("select * from paymthd where paymthdid=4").Rows[0].ItemArray));

            ClickRow("dgvpaymthd5", 3);
            Assert.Equal("4", C<UITextBox>("txtpaymthdid5").Text);
            Type("txtpaymthdname5", "转账");
            Click("btnpaymthdsave5");
            Assert.Equal("转账", Query("select paymthdname from paymthd where paymthdid=4").Rows[0][0]);

            ClickRow("dgvpaymthd5", 3);
            Answer(true);
            Click("btnmthddel5");
            // Unlike bills, customers and items, a payment method is removed outright: three rows
            // are left.
            Assert.Equal(3, Query("select * from paymthd").Rows.Count);
            Assert.Equal(3, C<UIDataGridView>("dgvpaymthd5").Rows.Count);
        }

        [Fact]
        public void PaymentMethodsMoveUpAndDown_AndTheFirstDoesNotMoveUp()
        {
            Tab(3, 2);
            // Reads the names in stored order, so moves can be checked in the database.
            Func<string> order = () => string.Join(",", Query("select paymthdname from paymthd order by paymthdorder").Rows.Cast<DataRow>().Select(r => r[0]));

            ClickRow("dgvpaymthd5", 1);
            Click("btnup5");
            // Moving row 1 (微信) up swaps it with 现金, and the selection follows it to row 0.
            Assert.Equal("微信,现金,支付宝", order());
            Assert.Equal(0, C<UIDataGridView>("dgvpaymthd5").SelectedIndex);
            Click("btnup5");
            // A second Up on the top row changes nothing.
            Assert.Equal("微信,现金,支付宝", order());
            Click("btndown5");
            Click("btndown5");
            // Two Downs carry 微信 from the top to the bottom, and the grid matches the database.
            Assert.Equal("现金,支付宝,微信", order());
            Assert.Equal("现金,支付宝,微信", string.Join(",", C<UIDataGridView>("dgvpaymthd5").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["paymthdname"].Value)));
        }

        [Fact]
        public void ClearingTheDatabaseLeavesOnlyTheDefaultCustomer()
        {
            Exec("insert into custom (cusname,cusabc) values ('张三','ZS')");
            AddItem("租金", "ZJ", "应收/收入");
            AddBill("202201050001", 2, 10, 100, "", Today());
            Tab(3, 2);

            Answer(true);
            Click("btndeltable5");

            // Clearing leaves only the default customer, re-created with id 1 and mnemonic MRKH.
            Assert.Equal("1 默认客户 MRKH", string.Join(" ", Query("select cusid,cusname,cusabc from custom").Rows.Cast<DataRow>().Single().ItemArray));
            // The sum of all three counts is 0, so every bill, item and payment method is gone.
            Assert.Equal(0L, Query("select (select count(*) from bill)+(select count(*) from item)+(select count(*) from paymthd)").Rows[0][0]);

            // with no payment method left, the receipt tab opens and an expense is still booked
            Tab(1);
            AddItem("杂项", "ZX", "收支共用");
            Tab(2);
            Check("chknocus4", true);
            Pick("txtitm4", "ZX", "杂项");
            Type("txtrecamount4", "30");
            Click("btnsave4");
            // The expense is stored as type 22, paid 30, with an empty payment method, hence the
            // trailing space.
            Assert.Equal("22 30 ", string.Join(" ", Query("select billtype,payamount,paymethod from bill").Rows.Cast<DataRow>().Single().ItemArray));
        }

        [Fact]
        public void BackupCopiesTheDatabase()
        {
            Tab(3, 2);
            Click("btnbackup5");

            // Exactly one account-*.db is written in the working folder, and it is byte-identical
            // to account.db.
            string backup = Directory.GetFiles(folder, "account-*.db").Single();
            Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "account.db")), File.ReadAllBytes(backup));
        }

        [Fact]
        public void DailyAndMonthlyReportsSumByDateAndPaymentMethod()
        {
            AddItem("租金", "ZJ", "应收/收入");
            AddBill("202201050001", 1, 10, 500, "", "2022-01-05 09:00:00");
            AddBill("202201050002", 1, 12, 80, "现金", "2022-01-05 10:00:00");
            AddBill("202201060001", 1, 11, 200, "微信", "2022-01-06 10:00:00");
            AddBill("202201060002", 1, 22, 30, "现金", "2022-01-06 11:00:00");
            AddBill("202202010001", 1, 12, 70, "现金", "2022-02-01 11:00:00");
            Tab(4);
            C<UIDatePicker>("txtdtf61").Text = "2022-01-01";
            C<UIDatePicker>("txtdtf62").Text = "2022-01-31";
            // The first cell is the date or month as text; the others are printed as decimals with
            // 0.##, so 500.00 prints as 500 and 0 as 0.
            Func<string, string[]> rows = grid => C<UIDataGridView>(grid).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + " " + string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => Convert.ToDecimal(c.Value).ToString("0.##")))).ToArray();

            Click("btnfday6");
            // Per day, receivable, receipt and expense: 01-05 has receivable 500 and receipt 80;
            // 01-06 has receipt 200 (type 11) and expense 30. Receipts of types 11 and 12 fall in
            // one column.
            Assert.Equal(new[] { "2022-01-05 500 80 0", "2022-01-06 0 200 30" }, rows("dgvrp61"));
            // By payment method, then the total: on 01-06 the 200 is 微信 and the cash expense of 30
            // is not counted, so only receipts are summed.
            Assert.Equal(new[] { "2022-01-05 80 0 0 80", "2022-01-06 0 200 0 200" }, rows("dgvrp62"));

            Click("btnfmonth6");
            // The month folds both days: receipts 80+200=280; the February bill lies outside the
            // range.
            Assert.Equal(new[] { "2022-01 500 280 30" }, rows("dgvrp61"));
            Assert.Equal(new[] { "2022-01 80 200 0 280" }, rows("dgvrp62"));
        }
    }
}
