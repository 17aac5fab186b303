// Stand-in for the CYQ.Data data layer: one table's row, built from Set calls, inserted or
// updated by the table's primary key.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CYQ.Data
{
    public class MAction : IDisposable
    {
        private readonly string tableName;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// The table is named by an enum value of the caller's, such as TableNames.custom.
        /// </summary>
        public MAction(object tableEnum)
        {
            tableName = tableEnum.ToString();
        }

        public void Set(string column, object value)
        {
            values[column] = value;
        }

        /// <summary>
        /// Inserts the columns set so far; false when the database refuses the row.
        /// </summary>
        public bool Insert(bool autoSetValue)
        {
            string columns = string.Join(",", values.Keys);
            string names = string.Join(",", values.Keys.Select(k => "@" + k));
            return Execute("insert into " + tableName + " (" + columns + ") values (" + names + ")", values);
        }

        /// <summary>
        /// Saves the columns set so far over the row whose primary key is among them; false when
        /// no row is saved.
        /// </summary>
        public bool Update()
        {
            string key = PrimaryKey();
            if (key == null || !values.ContainsKey(key))
                return false;
            string assignments = string.Join(",", values.Keys.Where(k => k != key).Select(k => k + "=@" + k));
            return Execute("update " + tableName + " set " + assignments + " where " + key + "=@" + key, values);
        }

        private string PrimaryKey()
        {
            using (MProc mp = new MProc("pragma table_info(" + tableName + ")"))
            {
                DataTable info = mp.ExeMDataTable().ToDataTable();
                return info.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["pk"]) == 1).Select(r => r["name"].ToString()).FirstOrDefault();
            }
        }

        private static bool Execute(string sql, Dictionary<string, object> parameters)
        {
            using (MProc mp = new MProc(sql))
            {
                foreach (KeyValuePair<string, object> p in parameters)
                    mp.Set("@" + p.Key, p.Value);
                return mp.ExeNonQuery() > 0;
            }
        }

        public void Dispose()
        {
        }
    }
}
