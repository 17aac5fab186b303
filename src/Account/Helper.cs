using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CYQ.Data;

namespace Account
{
    public static class Helper
    {
        public static string NowString()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string NowShortDateString()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// The next bill number of the table: today's yyyyMMdd and a 4-digit sequence one past the
        /// highest such number already held, so 202201050007 follows 202201050006. Nothing is
        /// reserved, so every call before a save gives the same number.
        /// </summary>
        public static string getbillno(string table)
        {
            string today = DateTime.Now.ToString("yyyyMMdd");
            using (MProc mp = new MProc("select max(billno) from " + table + " where billno like @today"))
            {
                mp.Set("@today", today + "____");
                var rows = mp.ExeMDataTable().Rows;
                string last = rows.Count == 0 ? "" : rows[0].GetItemValue(0).ToString();
                int seq = last.Length == 12 ? int.Parse(last.Substring(8)) : 0;
                return today + (seq + 1).ToString("0000");
            }
        }

        /// <summary>
        /// columns is a comma list of field|caption|width; each field becomes a column bound to
        /// that field, and width 0 hides it.
        /// </summary>
        public static void setGdvColumns(string columns, DataGridView grid)
        {
            grid.AutoGenerateColumns = false;
            grid.Columns.Clear();
            foreach (string column in columns.Split(','))
            {
                string[] info = column.Split('|');
                int width = int.Parse(info[2]);
                grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = info[0],
                    DataPropertyName = info[0],
                    HeaderText = info[1],
                    Width = width == 0 ? 5 : width,
                    Visible = width != 0
                });
            }
        }

        public static void getGridView(string sql, DataGridView grid)
        {
            using (MProc mp = new MProc(sql))
                grid.DataSource = mp.ExeMDataTable().ToDataTable();
        }

        /// <summary>
        /// Fills the list with the first column of each row.
        /// </summary>
        public static void listbox(string sql, ListBox listbox)
        {
            listbox.Items.Clear();
            using (MProc mp = new MProc(sql))
                foreach (DataRow row in mp.ExeMDataTable().ToDataTable().Rows)
                    listbox.Items.Add(row[0].ToString());
        }

        // The first GB2312 code of each initial's block of level-1 characters, which are ordered
        // by pinyin. I, U and V begin no pinyin syllable.
        private static readonly int[] spellStarts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string spellLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// The mnemonic of a name: the uppercase first letter of the pinyin of each Chinese
        /// character, with other letters and digits kept, so 默认客户 gives MRKH.
        /// </summary>
        public static string GetSpell(string text)
        {
            Encoding gb2312 = Encoding.GetEncoding("GB2312");
            StringBuilder spell = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c))
                        spell.Append(c);
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                if (bytes.Length != 2)
                    continue;
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < spellLetters.Length; i++)
                    if (code >= spellStarts[i] && code < spellStarts[i + 1])
                        spell.Append(spellLetters[i]);
            }
            return spell.ToString();
        }
    }
}
