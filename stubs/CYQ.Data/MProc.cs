// Stand-in for the CYQ.Data data layer, which no package registry serves. It holds only the
// members the Account program calls and hands every statement on through DbProviderFactories to
// the provider named by the program's "Conn" connection string.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using CYQ.Data.Table;

namespace CYQ.Data
{
    /// <summary>
    /// Runs one SQL text with named parameters. A database error gives -1 from ExeNonQuery and an
    /// empty table from ExeMDataTable, since the callers show an error rather than catch.
    /// </summary>
    public class MProc : IDisposable
    {
        private readonly DbConnection connection;
        private DbCommand command;
        private DbTransaction transaction;

        public MProc(string sql)
        {
            ConnectionStringSettings conn = ConfigurationManager.ConnectionStrings["Conn"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(conn.ProviderName);
            connection = factory.CreateConnection();
            connection.ConnectionString = conn.ConnectionString;
            connection.Open();
            ResetProc(sql);
        }

        public void Set(string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Starts a new statement on the same connection and transaction, with no parameters.
        /// </summary>
        public void ResetProc(string sql)
        {
            command?.Dispose();
            command = connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
        }

        public int ExeNonQuery()
        {
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (DbException)
            {
                return -1;
            }
        }

        public MDataTable ExeMDataTable()
        {
            DataTable table = new DataTable();
            try
            {
                using (DbDataReader reader = command.ExecuteReader())
                    table.Load(reader);
            }
            catch (DbException)
            {
                table = new DataTable();
            }
            return new MDataTable(table);
        }

        public void BeginTransation()
        {
            transaction = connection.BeginTransaction();
            command.Transaction = transaction;
        }

        public void EndTransation()
        {
            transaction.Commit();
            transaction = null;
        }

        public void RollBack()
        {
            transaction.Rollback();
            transaction = null;
        }

        /// <summary>
        /// A transaction neither ended nor rolled back is rolled back here.
        /// </summary>
        public void Dispose()
        {
            transaction?.Rollback();
            command.Dispose();
            connection.Dispose();
        }
    }
}
