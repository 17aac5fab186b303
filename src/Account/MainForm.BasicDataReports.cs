/*
 * Maintains the basic data tables and builds the summary reports for the main form. It deletes
 * payment methods, copies a selected customer or item grid row into the edit fields, wipes and
 * reseeds the database, and copies the database file as a backup. SQL runs through MProc, and
 * result grids are filled by Helper.getGridView. The daily and monthly report handlers read their
 * date range from txtdtf61 and txtdtf62. Both use paymethdsql to turn each payment method row into
 * one pivot column.
 */
using CYQ.Data;
using Sunny.UI;
using System;
using System.IO;
using System.Text;

namespace Account
{
    public partial class MainForm : UIForm
    {
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only released when disposing is true, and it stays null if the
            // designer added no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is also called directly with null arguments after a delete, so it must not use
        /// sender or e.
        /// </summary>
        void btnpaymthdcancle5_Click(object sender, EventArgs e)
        {
            txtpaymthdid5.Text = "";
            txtpaymthdname5.Text = "";
        }
        void btnmthddel5_Click(object sender, EventArgs e)
        {
            string id = txtpaymthdid5.Text;
            string name = txtpaymthdname5.Text;
            if (id == "")
                return;
            int pid;
            // Parsing to int means only a number is ever joined into the delete statement; an
            // empty or non-numeric id returns without asking.
            if (!int.TryParse(id, out pid))
                return;
            if (ShowAskDialog("确认删除吗", true))
            {
                string sql = "delete from paymthd where paymthdid=" + pid;
                using (MProc mp = new MProc(sql))
                {
                    int result = mp.ExeNonQuery();
                    // Only exactly one affected row counts as success; an id that no longer exists
                    // gives 0 and shows the failure tip.
                    if (result == 1)
                    {
                        ShowSuccessTip("删除成功");
                    }
                    else
                    {
                        ShowErrorTip("删除失败");
                    }
                }
                // The grid is reloaded and the fields cleared whatever the delete result was.
                sql = "select paymthdid,paymthdname,paymthdorder from paymthd order by paymthdorder";
                Helper.getGridView(sql, dgvpaymthd5);
                this.btnpaymthdcancle5_Click(null, null);
            }
        }


        void dgvcus5_Click(object sender, EventArgs e)
        {
            // SelectedIndex is negative when no row is selected. The first five cells are read by
            // position, so the grid's column order must stay id, name, abc, tel, bank.
            int i = dgvcus5.SelectedIndex;
            if (i < 0)
                return;
            string id = this.dgvcus5.Rows[i].Cells[0].Value.ToString();
            string name = this.dgvcus5.Rows[i].Cells[1].Value.ToString();
            string abc = this.dgvcus5.Rows[i].Cells[2].Value.ToString();
            string tel = this.dgvcus5.Rows[i].Cells[3].Value.ToString();
            string bank = this.dgvcus5.Rows[i].Cells[4].Value.ToString();
            string ramt = this.dgvcus5.Rows[i].Cells["recamount"].Value.ToString();
            string note = this.dgvcus5.Rows[i].Cells["note"].Value.ToString();

            txtcusid5.Text = id;
            txtcusname5.Text = name;
            txtcusabc5.Text = abc;
            txtcustel5.Text = tel;
            txtcusbank5.Text = bank;
            txtrecamount5.Text = ramt;
            txtnote51.Text = note;
        }
        void dgvitm5_Click(object sender, EventArgs e)
        {
            int i = dgvitm5.SelectedIndex;
            if (i < 0)
                return;
            string id = this.dgvitm5.Rows[i].Cells[0].Value.ToString();
            string itmtype = this.dgvitm5.Rows[i].Cells["itmtype"].Value.ToString();
            string itmname = this.dgvitm5.Rows[i].Cells["itmname"].Value.ToString();
            string itmabc = this.dgvitm5.Rows[i].Cells["itmabc"].Value.ToString();
            string note = this.dgvitm5.Rows[i].Cells["note"].Value.ToString();
            // The three checks are independent; an itmtype matching none of them leaves the radio
            // buttons as they were.
            if (itmtype.Trim() == "应收/收入")
                rdbitm51.Checked = true;
            if (itmtype.Trim() == "支出")
                rdbitm52.Checked = true;
            if (itmtype.Trim() == "收支共用")
                rdbitm53.Checked = true;

            txtitmid5.Text = id;
            txtitmname5.Text = itmname;
            txtitmabc5.Text = itmabc;
            txtnote52.Text = note;
        }
        void btndeltable_Click(object sender, EventArgs e)
        {
            if (ShowAskDialog("确认清空数据库吗", true))
            {
                // One MProc runs every statement in turn, and ResetProc swaps in the next SQL
                // before each ExeNonQuery.
                string sql = "delete from item";
                using (MProc mp = new MProc(sql))
                {
                    mp.ExeNonQuery();
                    sql = "delete  from  custom";
                    mp.ResetProc(sql);
                    mp.ExeNonQuery();
                    sql = "delete from  paymthd";
                    mp.ResetProc(sql);
                    mp.ExeNonQuery();
                    sql = "delete from  bill";
                    mp.ResetProc(sql);
                    mp.ExeNonQuery();
                    // Clearing sqlite_sequence resets SQLite AUTOINCREMENT counters, so with the
                    // tables empty, new rows, including the default customer inserted next, start
                    // numbering again.
                    sql = "delete from sqlite_sequence";
                    mp.ResetProc(sql);
                    mp.ExeNonQuery();
                    sql = "insert into custom (cusname,cusabc,custel,cusbank,recamount,note,bydatetime,byperson) values ('默认客户','MRKH','','',0,'','2022-01-01','')";
                    mp.ResetProc(sql);
                    mp.ExeNonQuery();
                }
                ShowSuccessTip("已清空数据库");
            }
        }
        void btnbackup5_Click(object sender, EventArgs e)
        {
            string path = Environment.CurrentDirectory;
            string sp = System.IO.Path.Combine(path, "account.db");
            // The '-', ':' and space characters are removed and the first 12 characters kept; a
            // value shaped like yyyy-MM-dd HH:mm:ss becomes yyyyMMddHHmm.
            string stamp = Helper.NowString().Replace("-", "").Replace(":", "").Replace(" ", "").Substring(0, 12);
            string dp=System.IO.Path.Combine(path, "account-"+stamp + ".db");
            // Overwrite is true, so a second backup within the same minute replaces the first.
            File.Copy(sp, dp, true);
            ShowSuccessTip("生成备份account-" + stamp + ".db");
        }
        void btnf6_Click(object sender, EventArgs e)
        {
            lbl62.Text = "日报-应收/收入/支出";
            lbl61.Text = "日报-按支付方式";
            // Single quotes are doubled so the text can sit inside SQL string literals. date()
            // yields YYYY-MM-DD strings, so the inputs must use that form for between to compare
            // correctly.
            string bdate = txtdtf61.Text.Replace("'", "''");
            string edate = txtdtf62.Text.Replace("'", "''");
            StringBuilder sb = new StringBuilder();
            string where = "  and  date(b.bydatetime) between '" + bdate + "' and '" + edate + "'  ";

            // 应收 sums recamount of type 10 bills that are not complete, 收入 sums payamount of types
            // 11 and 12, and 支出 sums type 22. ifnull turns rows that fail a case into 0, and
            // isdelete=0 drops deleted bills.
            sb.Append(@"select date(b.bydatetime) 日期, sum(ifnull(case when  b.billtype =10 and b.iscomplete=0 then b.recamount end,0))  as 应收,
                sum(ifnull(case when  b.billtype =11 or b.billtype =12  then b.payamount end,0))  as 收入,
                sum(ifnull(case when  b.billtype =22  then b.payamount end,0))  as 支出
                from bill b where  b.isdelete=0  ***** group by  date(b.bydatetime)");
            // The ***** placeholder is replaced by the date filter so it lands after the isdelete
            // condition and before group by.
            sb.Replace("*****", where);
            Helper.getGridView(sb.ToString(), this.dgvrp61);
            sb.Clear();
            // An empty payment method list gives an empty string, so the payment report is skipped
            // and dgvrp62 keeps its previous contents.
            if (paymethdsql().Length < 10)
                return;
            sb.Append("select date(b.bydatetime) 日期,");
            // Each fragment from paymethdsql ends with a comma, so the 合计 total column can follow
            // directly.
            sb.Append(paymethdsql() + "sum(ifnull(b.payamount,0)) 合计");
            sb.Append(" from bill b where b.billtype in(11,12)  and b.isdelete=0 ***** group by  date(b.bydatetime)");
            sb.Replace("*****", where);
            Helper.getGridView(sb.ToString(), this.dgvrp62);
            sb.Clear();
        }
        void btnfmonth6_Click(object sender, EventArgs e)
        {
            lbl62.Text = "月报-应收/收入/支出";
            lbl61.Text = "月报-按支付方式";
            string bdate = txtdtf61.Text.Replace("'", "''");
            string edate = txtdtf62.Text.Replace("'", "''");
            StringBuilder sb = new StringBuilder();
            string where = "  and  date(b.bydatetime) between '" + bdate + "' and '" + edate + "'  ";

            // This matches the daily query except that rows are grouped by year and month, so
            // every bill in one month collapses into one row; the date range still filters by day.
            sb.Append(@"select STRFTIME('%Y-%m', b.bydatetime)日期, sum(ifnull(case when  b.billtype =10 and b.iscomplete=0 then b.recamount end,0))  as 应收,
                sum(ifnull(case when  b.billtype =11 or b.billtype =12  then b.payamount end,0))  as 收入,
                sum(ifnull(case when  b.billtype =22  then b.payamount end,0))  as 支出
                from bill b where  b.isdelete=0  ***** group by  STRFTIME('%Y-%m', b.bydatetime)");
            sb.Replace("*****", where);
            Helper.getGridView(sb.ToString(), this.dgvrp61);
            sb.Clear();
            if (paymethdsql().Length < 10)
                return;
            sb.Append("select STRFTIME('%Y-%m', b.bydatetime) 日期,");
            sb.Append(paymethdsql() + "sum(ifnull(b.payamount,0)) 合计");
            sb.Append(" from bill b where b.billtype in(11,12)  and b.isdelete=0 ***** group by  STRFTIME('%Y-%m', b.bydatetime)");
            sb.Replace("*****", where);
            Helper.getGridView(sb.ToString(), this.dgvrp62);
            sb.Clear();
        }
        public string paymethdsql()
        {
            StringBuilder sb = new StringBuilder();
            using (MProc mp = new MProc("select paymthdname from paymthd  order by paymthdorder"))
            {
                CYQ.Data.Table.MDataTable mdt = mp.ExeMDataTable();
                for (int i = 0; i < mdt.Rows.Count; i++)
                {
                    string name = mdt.Rows[i].GetItemValue(0).ToString();
                    // The quoted placeholder is replaced first, so only the bare one is left for
                    // the column alias. A name ab'c gives paymethod ='ab''c' with alias "ab'c",
                    // with single quotes doubled in the literal and double quotes doubled in the
                    // identifier.
                    string ss = @"sum(ifnull(case when  b.paymethod ='*****'  then b.payamount end,0))  as ***** ,";
                    ss = ss.Replace("'*****'", "'" + name.Replace("'", "''") + "'");
                    ss = ss.Replace("*****", "\"" + name.Replace("\"", "\"\"") + "\"");
                    sb.Append(ss);
                }
            }
            // Trim removes only whitespace, so the trailing comma stays for the caller's next
            // column.
            return sb.ToString().Trim();
        }
    }
}
