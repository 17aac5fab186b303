/*
 * Windows Forms handlers for the main form's receipt, expense, customer, item and payment-method
 * tabs. Each save handler reads the controls, checks them, and writes a row to the bill, custom,
 * item or paymthd table through MProc or MAction. It then shows a tip and resets the inputs
 * through the matching cancel handler. Each query handler adds filter text to a fixed select and
 * passes it to Helper.getGridView to fill a grid. Delete handlers set isdelete=1 and then rerun
 * the query. The payment-method section keeps the selected grid row in dgvpaymthd5_index, so the
 * up and down buttons can swap paymthdorder with the neighbouring row.
 */
using System;
using System.Windows.Forms;
using CYQ.Data;
using Sunny.UI;

namespace Account
{
    public partial class MainForm : UIForm
    {
        #region 收款

        /// <summary>
        /// Binds the eight string parameters that every bill insert in this file uses. The numeric
        /// columns are written straight into the SQL text, so each caller's insert must use exactly
        /// these @ names.
        /// </summary>
        private static void SetBillParameters(MProc mp, string billno, string cusid, string itmid, string paymethod,
            string linkbillno, string note, string byperson, string bydatetime)
        {
            mp.Set("@billno", billno);
            mp.Set("@cusid", cusid);
            mp.Set("@itmid", itmid);
            mp.Set("@paymethod", paymethod);
            mp.Set("@linkbillno", linkbillno);
            mp.Set("@note", note);
            mp.Set("@byperson", byperson);
            mp.Set("@bydatetime", bydatetime);
        }

        /// <summary>
        /// Converts a date box's text into yyyy-MM-dd for the between filters in btnf2_Click and
        /// btnf4_Click. If the text does not parse, it is returned with each single quote doubled,
        /// because it is placed inside a quoted SQL literal.
        /// </summary>
        private static string ToSqlDate(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, out date))
                return date.ToString("yyyy-MM-dd");
            return text.Replace("'", "''");
        }

        /// <summary>
        /// Saves a receipt bill. When chkrec2 is checked, it inserts a billtype 11 row and, in the
        /// same transaction, marks the linked bill complete. Otherwise it inserts one billtype 12
        /// row.
        /// </summary>
        private void btnsave2_Click(object sender, EventArgs e)
        {
            string billno = txtbillno2.Text;
            string cusid = "";
            string itmid = "";
            if (txtcus2.MemberValue != null)
                cusid = txtcus2.MemberValue.ToString();
            if (txtitm2.MemberValue != null)
                itmid = txtitm2.MemberValue.ToString();
            // An empty amount box is first set to "0" so decimal.Parse has a number to read. The
            // zero amount is then rejected by the recamount <= 0 check below. Text that is not a
            // number makes decimal.Parse throw.
            if (txtrecamount2.Text == "")
                txtrecamount2.Text = "0";
            decimal recamount = decimal.Parse(txtrecamount2.Text);
            decimal offamount = 0;
            decimal realamount = recamount;

            string paymethod = Convert.ToString(txtpaymethod2.SelectedItem);
            // The amount actually paid is the tendered amount minus the change in txtzero2. For
            // example, tendered 100.00 with change 14.50 gives payamount 85.50. An empty box
            // counts as 0.
            decimal payamount =
                decimal.Parse(txtpayamount2.Text == "" ? "0" : txtpayamount2.Text) - decimal.Parse(txtzero2.Text == "" ? "0" : txtzero2.Text);
            string linkbillno = txtlinkbillno2.Text;
            int iscomplete = 1;
            string note = txtnote2.Text;
            int isdelete = 0;
            string byperson = "";
            string bydatetime = Helper.NowString();
            // A missing bill number, customer or item, or an amount of zero or less, shows a
            // warning and writes nothing.
            if (string.IsNullOrEmpty(billno) || // 判断 billno 是否为 null 或者 空字符串
                string.IsNullOrEmpty(cusid) || // 判断 cusid 是否为 null 或者 空字符串
                string.IsNullOrEmpty(itmid) ||
                string.IsNullOrEmpty(recamount.ToString()) ||
                recamount <= 0)
            {
                ShowWarningTip("请正确填写");
                return;
            }
            else
            {
                // Settle mode. The customer, item and amount were filled from the linked bill by
                // txtlinkbillno2_Leave.
                if (chkrec2.Checked)
                {
                    int billtype = 11;
                    string sql = $@"insert into bill (billno,cusid,itmid,billtype,recamount,offamount,realamount,paymethod,payamount,linkbillno,iscomplete,note,isdelete,byperson,bydatetime ) values 
                        (@billno,@cusid,@itmid,{billtype},{recamount},{offamount},{realamount},@paymethod,{payamount},@linkbillno,{iscomplete},@note,{isdelete},@byperson,@bydatetime )";
                    using (MProc mp = new MProc(sql))
                    {
                        SetBillParameters(mp, billno, cusid, itmid, paymethod, linkbillno, note, byperson, bydatetime);
                        // The transaction starts after the parameters are bound and before the
                        // first execute, so the insert and the following update commit or roll
                        // back together.
                        mp.BeginTransation();
                        int result = mp.ExeNonQuery();
                        // The linked bill is marked paid only if its billno equals linkbillno and
                        // its recamount equals this receipt's amount. If no row matches, the
                        // update affects 0 rows.
                        sql = $@"update bill  set  payamount=recamount,  iscomplete=1 where recamount={recamount} and billno=@linkbillno";
                        // ResetProc puts the new SQL on the same MProc, so it runs inside the open
                        // transaction. The code then binds @linkbillno again for the new
                        // statement.
                        mp.ResetProc(sql);
                        mp.Set("@linkbillno", linkbillno);
                        // Math.Min keeps the smaller affected-row count, so result drops below 1
                        // if either statement changed nothing. For example, insert 1 and update 0
                        // gives 0, and the insert is rolled back.
                        result = Math.Min(result, mp.ExeNonQuery());
                        if (result < 1)
                        {
                            mp.RollBack();
                            ShowErrorTip("保存失败");
                            return;
                        }
                        else
                        {
                            mp.EndTransation();
                            ShowSuccessTip("保存成功");
                            // Clears the inputs and draws a fresh bill number for the next entry.
                            btncancle2_Click(null, null);
                        }
                    }
                }
                else
                {
                    // Plain receipt. There is a single insert with no transaction, and it counts
                    // as success only when exactly one row is affected. Any other count is shown
                    // in the error tip.
                    int billtype = 12;
                    string sql = $@"insert into bill (billno,cusid,itmid,billtype,recamount,offamount,realamount,paymethod,payamount,linkbillno,iscomplete,note,isdelete,byperson,bydatetime ) values 
                        (@billno,@cusid,@itmid,{billtype},{recamount},{offamount},{realamount},@paymethod,{payamount},@linkbillno,{iscomplete},@note,{isdelete},@byperson,@bydatetime )";
                    using (MProc mp = new MProc(sql))
                    {
                        SetBillParameters(mp, billno, cusid, itmid, paymethod, linkbillno, note, byperson, bydatetime);
                        int result = mp.ExeNonQuery();
                        if (result == 1)
                        {
                            ShowSuccessTip("保存成功");
                            btncancle2_Click(null, null);
                        }
                        else
                            ShowErrorTip("错误代码" + result.ToString() + ",保存失败");
                    }
                }

                // Runs after both paths, whether the save worked or not. Focus then goes to the
                // first field the current mode leaves editable: the link box in settle mode, the
                // item when the default customer is in use, and the customer otherwise.
                txtbillno2.Text = Helper.getbillno("bill");
                if (chkrec2.Checked)
                    txtlinkbillno2.Focus();
                if (chknocus2.Checked)
                    txtitm2.Focus();
                if (!chknocus2.Checked && !chkrec2.Checked)
                    txtcus2.Focus();
            }
        }

        /// <summary>
        /// Resets every receipt input and draws a new bill number. The mode check boxes and the
        /// payment method selection are left as they are.
        /// </summary>
        private void btncancle2_Click(object sender, EventArgs e)
        {
            txtbillno2.Text = Helper.getbillno("bill");
            txtcus2.Clear();
            txtitm2.Clear();
            txtlinkbillno2.Clear();
            txtrecamount2.Clear();
            txtpayamount2.Clear();
            txtzero2.Clear();
            txtnote2.Clear();
        }

        /// <summary>
        /// Switching mode clears the form first, so a half-filled entry is not carried across. In
        /// settle mode the customer, item and amount come from the linked bill, so those boxes are
        /// disabled and taken out of the tab order. chknocus2 is also disabled, which keeps the two
        /// modes exclusive.
        /// </summary>
        private void chkrec_CheckedChanged(object sender, EventArgs e)
        {
            btncancle2_Click(null, null);
            if (chkrec2.Checked)
            {
                txtcus2.Enabled = false;
                txtitm2.Enabled = false;
                txtcus2.TabStop = false;
                txtitm2.TabStop = false;
                txtlinkbillno2.Enabled = true;
                txtrecamount2.Enabled = false;
                chknocus2.Enabled = false;
                txtlinkbillno2.Focus();
            }
            else
            {
                txtcus2.Enabled = true;
                txtitm2.Enabled = true;
                txtcus2.TabStop = true;
                txtitm2.TabStop = true;
                txtlinkbillno2.Enabled = false;
                txtrecamount2.Enabled = true;
                chknocus2.Enabled = true;
                txtcus2.Focus();
            }
        }

        /// <summary>
        /// ck is taken from sender, so this handler must be attached to a UICheckBox. The default
        /// customer is id 1, which btnsave51_Click and btndel51_Click refuse to edit or delete.
        /// Checking it also disables chkrec2, so the default customer cannot be combined with
        /// settle mode.
        /// </summary>
        private void chknocus2_CheckedChanged(object sender, EventArgs e)
        {
            UICheckBox ck = sender as UICheckBox;
            if (ck.Checked)
            {
                txtcus2.Enabled = false;
                txtcus2.MemberValue = 1;
                txtcus2.Text = "默认客户";
                chkrec2.Enabled = false;
                txtitm2.Focus();
            }
            else
            {
                txtcus2.Enabled = true;
                txtcus2.MemberValue = "";
                txtcus2.Text = "";
                chkrec2.Enabled = true;
                txtcus2.Focus();
            }
        }

        /// <summary>
        /// Fills the receipt fields from the bill chosen in the link box when that box loses focus.
        /// Only an undeleted, incomplete billtype 10 row is used, and only when exactly one row
        /// comes back. Otherwise the fields keep their values. The inner joins skip a bill whose
        /// customer or item row is missing.
        /// </summary>
        private void txtlinkbillno2_Leave(object sender, EventArgs e)
        {
            string linkbillno = "";
            if (txtlinkbillno2.MemberValue != null)
                linkbillno = txtlinkbillno2.MemberValue.ToString();
            string sql =
                $@"select b.billid,b.billno,b.cusid,c.cusabc,c.cusname,i.itmname,b.itmid,b.recamount ,b.payamount ,b.bydatetime 
             from bill b  inner join custom  c on b.cusid=c.cusid  
             inner join item i on b.itmid=i.itmid  
             where b.isdelete=0 and b.iscomplete=0 and b.billtype=10 and billid='{linkbillno}'";
            using (MProc mp = new MProc(sql))
            {
                CYQ.Data.Table.MDataTable dtable = mp.ExeMDataTable();

                if (dtable.Rows.Count == 1)
                {
                    string cusid = dtable.Rows[0].GetItemValue("cusid").ToString();
                    string cusname = dtable.Rows[0].GetItemValue("cusname").ToString();
                    string itmid = dtable.Rows[0].GetItemValue("itmid").ToString();
                    string itmname = dtable.Rows[0].GetItemValue("itmname").ToString();
                    string recamount = dtable.Rows[0].GetItemValue("recamount").ToString();
                    txtcus2.MemberValue = cusid;
                    txtcus2.Text = cusname;
                    txtitm2.MemberValue = itmid;
                    txtitm2.Text = itmname;
                    // The amount is shown with two decimals and copied into the paid box, so by
                    // default the tendered amount equals the amount due.
                    txtrecamount2.Text = double.Parse(recamount).ToString("N2");
                    txtpayamount2.Text = txtrecamount2.Text;
                }
            }
        }

        /// <summary>
        /// SendKeys queues a Tab keystroke, so focus moves past the payment list once messages are
        /// processed. The blue border marks the list while it has focus, and txtpaymethod_Leave
        /// sets it back to black.
        /// </summary>
        private void txtpaymethod_Enter(object sender, EventArgs e)
        {
            SendKeys.Send("{Tab}");
            UIListBox ls = sender as UIListBox;
            ls.RectColor = System.Drawing.Color.FromArgb(80, 160, 255);
        }

        private void txtpaymethod_Leave(object sender, EventArgs e)
        {
            UIListBox ls = sender as UIListBox;
            ls.RectColor = System.Drawing.Color.Black;
        }

        private void txtrecamount2_Leave(object sender, EventArgs e)
        {
            if (txtrecamount2.Text == "")
                return;
            // Copies the amount into the paid box with two decimals. For example, 12.5 becomes
            // "12.50". An empty amount leaves the paid box unchanged.
            txtpayamount2.Text = double.Parse(txtrecamount2.Text).ToString("N2");
        }

        private void txtpayamount2_Enter(object sender, EventArgs e)
        {
            txtpayamount2.SelectAll();
        }

        private void txtpayamount2_Leave(object sender, EventArgs e)
        {
            if (txtpayamount2.Text == "" || txtrecamount2.Text == "")
                return;
            // The change is paid minus due. For example, paid 100 and due 85.50 gives 14.50. A
            // negative result means underpayment, so the paid box is reset to the amount due and
            // the change to 0.
            double zero = double.Parse(txtpayamount2.Text) - double.Parse(txtrecamount2.Text);
            if (zero < 0)
            {
                txtpayamount2.Text = double.Parse(txtrecamount2.Text).ToString("N2");
                zero = 0;
                ShowErrorTip("收款金额不能小于应收金额");
            }

            txtzero2.Text = zero.ToString("N2");
        }

        /// <summary>
        /// Lists completed, undeleted receipts of billtype 11 or 12 in a date range, optionally for
        /// one customer. The left join keeps bills whose customer row is missing. The inner join on
        /// item drops bills without an item.
        /// </summary>
        private void btnf2_Click(object sender, EventArgs e)
        {
            string sql =
                $@"select b.billid,b.billno,b.cusid,c.cusname,b.itmid,i.itmname,b.recamount, b.paymethod ,b.payamount ,b.bydatetime,b.note ,b.linkbillno 
            from bill b  left join custom  c on b.cusid=c.cusid  
            inner join item i on b.itmid=i.itmid 
            where b.isdelete=0 and b.iscomplete=1 and  b.billtype in(11,12 ) ";
            string date1 = ToSqlDate(txtdtf21.Text);
            string date2 = ToSqlDate(txtdtf22.Text);
            string cusid2 = "";
            if (txtcusf2.MemberValue != null)
                cusid2 = txtcusf2.MemberValue.ToString();
            // The date filter is inclusive at both ends and compares only the date part of
            // bydatetime. The customer id is added without quotes, as a number.
            if (cusid2 == "")
                sql += $@"  and date(b.bydatetime) between '{date1}' and '{date2}'  ";
            else
                sql +=
                    $@"  and b.cusid= {cusid2}  and  date(b.bydatetime) between '{date1}' and '{date2}'  ";
            Helper.getGridView(sql, dgv2);
        }

        /// <summary>
        /// Deletes by setting isdelete=1 on the selected bill, which hides it from every query here
        /// that filters on isdelete=0. Only that row changes: a bill it settled keeps iscomplete=1.
        /// </summary>
        private void btndel2_Click(object sender, EventArgs e)
        {
            if (dgv2.CurrentRow == null)
                return;
            if (ShowAskDialog("确认删除吗"))
            {
                string billid = dgv2.CurrentRow.Cells["billid"].Value.ToString();
                string billno = dgv2.CurrentRow.Cells["billno"].Value.ToString();
                string sql = "update bill set isdelete=1  where billid=" + billid;
                using (MProc mp = new MProc(sql))
                {
                    int result = mp.ExeNonQuery();
                    if (result == 1)
                        ShowSuccessTip("已经删除单号" + billno);
                    else
                        ShowErrorTip("删除失败");
                }

                // Refreshes the grid whether or not the update succeeded.
                btnf2_Click(null, null);
            }
        }

        #endregion


        #region 支出

        /// <summary>
        /// Every text change reloads the full undeleted customer list into the combo grid.
        /// </summary>
        private void txtcus4_TextChanged(object sender, EventArgs e)
        {
            string sql = $@"select cusid,cusname,cusabc from custom where isdelete=0 ";
            getComboDatagrid(txtcus4, sql);
        }

        /// <summary>
        /// Item choices for expenses exclude the itmtype that btnsave52_Click assigns when rdbitm51
        /// is checked.
        /// </summary>
        private void txtitm4_TextChanged(object sender, EventArgs e)
        {
            string sql =
                $@"select itmid,itmname,itmabc from item where isdelete=0  and itmtype !='应收/收入'";
            getComboDatagrid(txtitm4, sql);
        }

        /// <summary>
        /// Saves an expense as a single billtype 22 insert. It uses the same checks as the receipt
        /// save. payamount always equals the amount, and linkbillno is always empty.
        /// </summary>
        private void btnsave4_Click(object sender, EventArgs e)
        {
            string billno = txtbillno4.Text;
            string cusid = "";
            string itmid = "";
            if (txtcus4.MemberValue != null)
                cusid = txtcus4.MemberValue.ToString();
            if (txtitm4.MemberValue != null)
                itmid = txtitm4.MemberValue.ToString();
            if (txtrecamount4.Text == "")
                txtrecamount4.Text = "0";
            decimal recamount = decimal.Parse(txtrecamount4.Text);
            decimal offamount = 0;
            decimal realamount = recamount;

            string paymethod = Convert.ToString(txtpaymethod4.SelectedItem);
            decimal payamount = recamount;
            int iscomplete = 1;
            string note = txtnote4.Text;
            int isdelete = 0;
            string byperson = "";
            string bydatetime = Helper.NowString();
            if (string.IsNullOrEmpty(billno) || // 判断 billno 是否为 null 或者 空字符串
                string.IsNullOrEmpty(cusid) || // 判断 cusid 是否为 null 或者 空字符串
                string.IsNullOrEmpty(itmid) ||
                string.IsNullOrEmpty(recamount.ToString()) ||
                recamount <= 0)
            {
                ShowWarningTip("请正确填写");
                return;
            }
            else
            {
                int billtype = 22;
                string linkbillno = "";
                string sql =
                    $@"insert into bill (billno,cusid,itmid,billtype,recamount,offamount,realamount,paymethod,payamount,linkbillno,iscomplete,note,isdelete,byperson,bydatetime ) values 
                        (@billno,@cusid,@itmid,{billtype},{recamount},{offamount},{realamount},@paymethod,{payamount},@linkbillno,{iscomplete},@note,{isdelete},@byperson,@bydatetime )";
                using (MProc mp = new MProc(sql))
                {
                    SetBillParameters(mp, billno, cusid, itmid, paymethod, linkbillno, note, byperson, bydatetime);
                    int result = mp.ExeNonQuery();
                    if (result == 1)
                    {
                        ShowSuccessTip("保存成功");
                        btncancle4_Click(null, null);
                    }
                    else
                        ShowErrorTip("错误代码" + result.ToString() + ",保存失败");
                }

                // A fresh bill number is drawn after every save attempt. Focus returns to the item
                // box when the default customer is in use, and to the customer box otherwise.
                txtbillno4.Text = Helper.getbillno("bill");
                if (chknocus4.Checked)
                    txtitm4.Focus();
                else
                    txtcus4.Focus();
            }
        }

        /// <summary>
        /// Clears the expense inputs but keeps the bill number. btnsave4_Click draws a new one
        /// itself after saving.
        /// </summary>
        private void btncancle4_Click(object sender, EventArgs e)
        {
            txtcus4.Clear();
            txtitm4.Clear();
            txtrecamount4.Clear();
            txtnote4.Clear();
        }

        /// <summary>
        /// Same search as btnf2_Click, but limited to billtype 22 and without the linkbillno
        /// column.
        /// </summary>
        private void btnf4_Click(object sender, EventArgs e)
        {
            string sql =
                $@"select b.billid,b.billno,b.cusid,c.cusname,b.itmid,i.itmname,b.recamount, b.paymethod ,b.payamount ,b.bydatetime,b.note 
            from bill b  left join custom  c on b.cusid=c.cusid  
            inner join item i on b.itmid=i.itmid 
            where b.isdelete=0 and b.iscomplete=1 and  b.billtype =22 ";
            string date1 = ToSqlDate(txtdtf41.Text);
            string date2 = ToSqlDate(txtdtf42.Text);
            string cusid2 = "";
            if (txtcusf4.MemberValue != null)
                cusid2 = txtcusf4.MemberValue.ToString();
            if (cusid2 == "")
                sql += $@"  and date(b.bydatetime) between '{date1}' and '{date2}'  ";
            else
                sql +=
                    $@"  and b.cusid= {cusid2}  and  date(b.bydatetime) between '{date1}' and '{date2}'  ";
            Helper.getGridView(sql, dgv4);
        }

        /// <summary>
        /// Deletes the selected expense by setting isdelete=1 and then reruns the expense query,
        /// whatever the result.
        /// </summary>
        private void btndel4_Click(object sender, EventArgs e)
        {
            if (dgv4.CurrentRow == null)
                return;
            if (ShowAskDialog("确认删除吗"))
            {
                string billid = dgv4.CurrentRow.Cells["billid"].Value.ToString();
                string billno = dgv4.CurrentRow.Cells["billno"].Value.ToString();
                string sql = "update bill set isdelete=1  where billid=" + billid;
                using (MProc mp = new MProc(sql))
                {
                    int result = mp.ExeNonQuery();
                    if (result == 1)
                        ShowSuccessTip("已经删除单号" + billno);
                    else
                        ShowErrorTip("删除失败");
                }

                btnf4_Click(null, null);
            }
        }

        /// <summary>
        /// Same default-customer switch as chknocus2_CheckedChanged. The expense tab has no settle
        /// mode to disable.
        /// </summary>
        private void chknocus4_CheckedChanged(object sender, EventArgs e)
        {
            UICheckBox ck = sender as UICheckBox;
            if (ck.Checked)
            {
                txtcus4.Enabled = false;
                txtcus4.MemberValue = 1;
                txtcus4.Text = "默认客户";
                txtitm4.Focus();
            }
            else
            {
                txtcus4.Enabled = true;
                txtcus4.MemberValue = "";
                txtcus4.Text = "";
                txtcus4.Focus();
            }
        }

        #endregion


        #region basic


        #region 客户

        /// <summary>
        /// Adds or edits a customer. A blank name returns with no message. An empty id box means
        /// insert, with the time and person stamped. Otherwise the row is updated by cusid, and the
        /// stored recamount is always "0".
        /// </summary>
        private void btnsave51_Click(object sender, EventArgs e)
        {
            string cusname = txtcusname5.Text;
            string cusabc = txtcusabc5.Text;
            string custel = txtcustel5.Text;
            string cusbank = txtcusbank5.Text;
            string recamount = "0";
            string note = txtnote51.Text;
            string byperson = "";
            string bydatetime = Helper.NowString();
            if (cusname.Trim() == "")
                return;

            using (MAction action = new MAction(TableNames.custom))
            {
                action.Set("cusname", cusname);
                action.Set("cusabc", cusabc);
                action.Set("custel", custel);
                action.Set("cusbank", cusbank);
                action.Set("recamount", recamount);
                action.Set("note", note);
                if (txtcusid5.Text == "")
                {
                    action.Set("bydatetime", bydatetime);
                    action.Set("byperson", byperson);
                    // On success the form is cleared before the tip appears. On failure the
                    // entered values stay, so the user can correct them.
                    if (action.Insert(true))
                    {
                        btncancle51_Click(null, null);
                        ShowSuccessTip("添加成功");
                    }
                    else
                    {
                        ShowErrorTip("添加失败");
                    }
                }
                else
                {
                    action.Set("cusid", txtcusid5.Text);
                    // Id 1 is the default customer used by the chknocus boxes, so it is refused
                    // here. This return also skips the grid refresh below.
                    if (txtcusid5.Text == "1")
                    {
                        ShowWarningTip("系统默认,不能修改");
                        return;
                    }

                    if (action.Update())
                    {
                        btncancle51_Click(null, null);
                        ShowSuccessTip("修改成功");
                    }
                    else
                    {
                        ShowErrorTip("修改失败");
                    }
                }
            }

            // Reloads the customer grid after an insert or update, whether it succeeded or not.
            btnf51_Click(null, null);
            txtcusname5.Focus();
        }

        private void btncancle51_Click(object sender, EventArgs e)
        {
            txtcusid5.Clear();
            txtcusname5.Clear();
            txtcusabc5.Clear();
            txtcustel5.Clear();
            txtcusbank5.Clear();
            txtrecamount5.Clear();
            txtnote51.Clear();
        }

        /// <summary>
        /// Lists customers with their outstanding amount. The amount is the sum of recamount over
        /// undeleted, incomplete billtype 10 bills per customer. Customers with no such bills still
        /// appear through the left join, with an empty amount.
        /// </summary>
        private void btnf51_Click(object sender, EventArgs e)
        {
            string sql =
                $@"select c.cusid,c.cusname,c.cusabc,c.custel,c.cusbank,c.note ,b.recamount from custom c 
                left join (select cusid ,sum(recamount) recamount from bill where isdelete=0  and  billtype=10 and iscomplete=0  group by cusid ) b on c.cusid=b.cusid
                 where c.isdelete=0";
            // The keyword is trimmed, uppercased and has quotes doubled, then matched as a
            // substring of either the name or cusabc.
            string keyword = txtkeyword51.Text.Trim().ToUpper().Replace("'", "''");
            if (keyword != "")
                sql += $@"  and ( cusname like '%{keyword}%' or  cusabc like '%{keyword}%' )";
            Helper.getGridView(sql, dgvcus5);
        }

        /// <summary>
        /// Deletes the selected customer by setting isdelete=1, after the user confirms. Id 1 is
        /// refused after confirmation. The SQL is built first but runs only when the id is not 1.
        /// </summary>
        private void btndel51_Click(object sender, EventArgs e)
        {
            if (dgvcus5.CurrentRow == null)
                return;
            if (ShowAskDialog("确认删除吗"))
            {
                string cusid = dgvcus5.CurrentRow.Cells["cusid"].Value.ToString();
                string cusname = dgvcus5.CurrentRow.Cells["cusname"].Value.ToString();
                string sql = "update custom set isdelete=1  where cusid=" + cusid;
                if (cusid == "1")
                {
                    ShowWarningTip("系统默认,不能删除");
                    return;
                }

                using (MProc mp = new MProc(sql))
                {
                    int result = mp.ExeNonQuery();
                    if (result == 1)
                        ShowSuccessTip("已经删除客户" + cusname);
                    else
                        ShowErrorTip("删除失败");
                }

                btnf51_Click(null, null);
                btncancle51_Click(null, null);
            }
        }

        #endregion


        #region 项目

        /// <summary>
        /// Adds or edits an item. itmtype comes from whichever of the three radio buttons is
        /// checked, and is empty if none is. A blank name returns with no message. Unlike
        /// customers, no item id is protected from editing.
        /// </summary>
        private void btnsave52_Click(object sender, EventArgs e)
        {
            string itmname = txtitmname5.Text;
            string itmtype = "";
            if (rdbitm51.Checked)
                itmtype = "应收/收入";
            if (rdbitm52.Checked)
                itmtype = "支出";
            if (rdbitm53.Checked)
                itmtype = "收支共用";
            string itmabc = txtitmabc5.Text;
            string note = txtnote52.Text;
            string byperson = "";
            string bydatetime = Helper.NowString();
            if (itmname.Trim() == "")
                return;

            using (MAction action = new MAction(TableNames.item))
            {
                action.Set("itmname", itmname);
                action.Set("itmtype", itmtype);
                action.Set("itmabc", itmabc);
                action.Set("note", note);
                if (txtitmid5.Text == "")
                {
                    action.Set("bydatetime", bydatetime);
                    action.Set("byperson", byperson);
                    if (action.Insert(true))
                    {
                        btncancle52_Click(null, null);
                        ShowSuccessTip("添加项目成功");
                    }
                    else
                    {
                        ShowErrorTip("添加项目失败");
                    }
                }
                else
                {
                    // With an id present, the row with that itmid is updated. Creation time and
                    // person are set only on insert and are left unchanged here.
                    action.Set("itmid", txtitmid5.Text);
                    if (action.Update())
                    {
                        btncancle52_Click(null, null);
                        ShowSuccessTip("修改项目成功");
                    }
                    else
                    {
                        ShowErrorTip("修改项目失败");
                    }
                }
            }

            btnf52_Click(null, null);
            txtitmname5.Focus();
        }

        private void btncancle52_Click(object sender, EventArgs e)
        {
            txtitmid5.Clear();
            txtitmname5.Clear();
            txtitmabc5.Clear();
            txtnote52.Clear();
            txtitmid5.Clear();
        }

        /// <summary>
        /// Lists undeleted items. Unlike the customer search, the keyword is not uppercased before
        /// matching name or itmabc.
        /// </summary>
        private void btnf52_Click(object sender, EventArgs e)
        {
            string sql = $@"select itmid,itmtype,itmname,itmabc,note from item where isdelete=0";
            string keyword = txtkeyword52.Text.Trim().Replace("'", "''");
            if (keyword != "")
                sql += $@"  and ( itmname like '%{keyword}%' or  itmabc like '%{keyword}%' )";
            Helper.getGridView(sql, dgvitm5);
        }

        /// <summary>
        /// Deletes the selected item by setting isdelete=1 after confirmation, then refreshes the
        /// grid and clears the edit boxes.
        /// </summary>
        private void btndel52_Click(object sender, EventArgs e)
        {
            if (dgvitm5.CurrentRow == null)
                return;
            if (ShowAskDialog("确认删除吗"))
            {
                string itmid = dgvitm5.CurrentRow.Cells["itmid"].Value.ToString();
                string itmname = dgvitm5.CurrentRow.Cells["itmname"].Value.ToString();
                string sql = "update item set isdelete=1  where itmid=" + itmid;
                using (MProc mp = new MProc(sql))
                {
                    int result = mp.ExeNonQuery();
                    if (result == 1)
                        ShowSuccessTip("已经删除项目" + itmname);
                    else
                        ShowErrorTip("删除失败");
                }

                btnf52_Click(null, null);
                btncancle52_Click(null, null);
            }
        }

        /// <summary>
        /// When the user leaves the name box, the abc box is filled with Helper.GetSpell's result
        /// for the name. This replaces anything typed there before.
        /// </summary>
        private void txtcusname5_Leave(object sender, EventArgs e)
        {
            UITextBox txtta = sender as UITextBox;
            txtcusabc5.Text = Helper.GetSpell(txtta.Text);
        }

        private void txtitmname5_Leave(object sender, EventArgs e)
        {
            UITextBox txtta = sender as UITextBox;
            txtitmabc5.Text = Helper.GetSpell(txtta.Text);
        }

        #endregion


        #region 收款方式

        //记录当前选中行
        private int dgvpaymthd5_index = 0;

        /// <summary>
        /// Copies the clicked row's id (column 0) and name (column 1) into the edit boxes. It
        /// stores the row index in dgvpaymthd5_index for the up and down buttons. The column order
        /// matches the select used to reload this grid.
        /// </summary>
        private void dgvpaymthd5_Click(object sender, EventArgs e)
        {
            int rowindex = dgvpaymthd5.SelectedIndex;
            string paymthdid = dgvpaymthd5.Rows[rowindex].Cells[0].Value.ToString();
            string paymthdname = dgvpaymthd5.Rows[rowindex].Cells[1].Value.ToString();
            txtpaymthdid5.Text = paymthdid;
            txtpaymthdname5.Text = paymthdname;
            dgvpaymthd5_index = rowindex;
        }

        /// <summary>
        /// Moves the selected method up one place. Its paymthdorder and the row above's are swapped
        /// with two updates, the grid is reloaded in paymthdorder order, and the selection follows
        /// the row. For example, orders 3 and 5 become 5 and 3. At index 0 nothing changes.
        /// </summary>
        private void btnup5_Click(object sender, EventArgs e)
        {
            // The selected row's values are read before the bounds check. dgvpaymthd5_index must
            // therefore point at an existing row, which it does once a row has been clicked or
            // moved.
            string paymthdid1 = dgvpaymthd5.Rows[dgvpaymthd5_index].Cells[0].Value.ToString();
            string paymthdorder1 = dgvpaymthd5.Rows[dgvpaymthd5_index].Cells[2].Value.ToString();
            string sql = "";
            if (dgvpaymthd5_index > 0)
            {
                string paymthdid2 =
                    dgvpaymthd5.Rows[dgvpaymthd5_index - 1].Cells[0].Value.ToString();
                string paymthdorder2 =
                    dgvpaymthd5.Rows[dgvpaymthd5_index - 1].Cells[2].Value.ToString();

                sql = $@"update paymthd set paymthdorder={paymthdorder2}  where paymthdid={paymthdid1}";
                using (MProc mp = new MProc(sql))
                {
                    mp.ExeNonQuery();
                    sql =
                        $@"update paymthd set paymthdorder={paymthdorder1}  where paymthdid={paymthdid2}";
                    mp.ResetProc(sql);
                    mp.ExeNonQuery();
                }

                sql = "select paymthdid,paymthdname,paymthdorder from paymthd order by paymthdorder";
                Helper.getGridView(sql, dgvpaymthd5);
                dgvpaymthd5_index -= 1;
                dgvpaymthd5.SelectedIndex = dgvpaymthd5_index;
            }
        }

        /// <summary>
        /// Mirror of btnup5_Click. It swaps with the row below and is bounded by Rows.Count, so the
        /// last row does not move.
        /// </summary>
        private void btndown5_Click(object sender, EventArgs e)
        {
            string paymthdid1 = dgvpaymthd5.Rows[dgvpaymthd5_index].Cells[0].Value.ToString();
            string paymthdorder1 = dgvpaymthd5.Rows[dgvpaymthd5_index].Cells[2].Value.ToString();
            string sql = "";
            if ((dgvpaymthd5_index + 1) < dgvpaymthd5.Rows.Count)
            {
                string paymthdid2 =
                    dgvpaymthd5.Rows[dgvpaymthd5_index + 1].Cells[0].Value.ToString();
                string paymthdorder2 =
                    dgvpaymthd5.Rows[dgvpaymthd5_index + 1].Cells[2].Value.ToString();
                sql = $@"update paymthd set paymthdorder={paymthdorder2}  where paymthdid={paymthdid1}";
                using (MProc mp = new MProc(sql))
                {
                    mp.ExeNonQuery();
                    sql =
                        $@"update paymthd set paymthdorder={paymthdorder1}  where paymthdid={paymthdid2}";
                    mp.ResetProc(sql);
                    mp.ExeNonQuery();
                }

                sql = "select paymthdid,paymthdname,paymthdorder from paymthd order by paymthdorder";
                Helper.getGridView(sql, dgvpaymthd5);
                dgvpaymthd5_index += 1;
                dgvpaymthd5.SelectedIndex = dgvpaymthd5_index;
            }
        }

        /// <summary>
        /// An id in the box renames that method. An empty id inserts a new one and then sets
        /// paymthdorder to the newest row's paymthdid, so the new method sorts by its own id.
        /// </summary>
        private void btnpaymthdsave5_Click(object sender, EventArgs e)
        {
            string paymthdid = txtpaymthdid5.Text;
            string paymthdname = txtpaymthdname5.Text;
            string sql = "";
            if (paymthdid != "")
            {
                sql = "update paymthd set paymthdname=@paymthdname  where paymthdid=@paymthdid";
                using (MProc mp = new MProc(sql))
                {
                    mp.Set("@paymthdname", paymthdname);
                    mp.Set("@paymthdid", paymthdid);
                    int result = mp.ExeNonQuery();
                    if (result == 1)
                    {
                        ShowSuccessTip("保存成功");
                    }
                    else
                    {
                        ShowErrorTip("保存失败");
                    }
                }
            }
            else
            {
                sql = "insert into paymthd (paymthdname  ) values(@paymthdname)";
                using (MProc mp = new MProc(sql))
                {
                    mp.Set("@paymthdname", paymthdname);
                    // The insert's row count is overwritten by the follow-up update. Success is
                    // reported only when that update changes exactly one row.
                    int result = mp.ExeNonQuery();
                    sql =
                        "update  paymthd  set  paymthdorder=paymthdid  where paymthdid=(select max(paymthdid) from paymthd)";
                    mp.ResetProc(sql);
                    result = mp.ExeNonQuery();
                    if (result == 1)
                    {
                        ShowSuccessTip("保存成功");
                    }
                    else
                    {
                        ShowErrorTip("保存失败");
                    }
                }
            }

            // Reloads the payment methods in display order after either path.
            sql = "select paymthdid,paymthdname,paymthdorder from paymthd order by paymthdorder";
            Helper.getGridView(sql, dgvpaymthd5);
            btnpaymthdcancle5_Click(null, null);
        }

        #endregion

        #endregion
    }
}
