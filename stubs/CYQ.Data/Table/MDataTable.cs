// Stand-in for the CYQ.Data data layer: a query's rows.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CYQ.Data.Table
{
    public class MDataTable
    {
        private readonly DataTable table;

        public MDataTable(DataTable table)
        {
            this.table = table;
            Rows = table.Rows.Cast<DataRow>().Select(r => new MDataRow(r)).ToList();
        }

        public List<MDataRow> Rows { get; }

        public DataTable ToDataTable()
        {
            return table;
        }
    }

    public class MDataRow
    {
        private readonly DataRow row;

        public MDataRow(DataRow row)
        {
            this.row = row;
        }

        public object GetItemValue(string column)
        {
            return row[column];
        }

        public object GetItemValue(int index)
        {
            return row[index];
        }
    }
}
