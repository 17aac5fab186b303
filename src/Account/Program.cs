using System;
using System.IO;
using System.Windows.Forms;
using CYQ.Data;

namespace Account
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            CreateDatabase();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Makes account.db in the working folder from the shipped account.sql when it is missing.
        /// </summary>
        static void CreateDatabase()
        {
            if (File.Exists("account.db"))
                return;
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "account.sql"));
            using (MProc mp = new MProc(sql))
                mp.ExeNonQuery();
        }
    }
}
