// Stand-in for the data framework that the storage entities are built on, which is outside code
// and not in this repository. It holds only the members that the entities call, and runs their SQL
// on SQLite (Microsoft.Data.Sqlite), which replaces the production database here.
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;

namespace SuperMap.RealEstate.ServiceModel
{
    /// <summary>
    /// A database transaction on a connection of its own; Dispose rolls back what was not committed
    /// and closes the connection.
    /// </summary>
    public class Transaction : IDisposable
    {
        /// <summary>
        /// The setting that points the library at a database; also used by models without a transaction.
        /// </summary>
        public static string DefaultConnectionString { get; set; }

        public SqliteConnection Connection { get; }

        public SqliteTransaction DbTransaction { get; }

        public Transaction()
        {
            Connection = new SqliteConnection(DefaultConnectionString);
            Connection.Open();
            DbTransaction = Connection.BeginTransaction();
        }

        public void Dispose()
        {
            DbTransaction.Dispose();
            Connection.Dispose();
        }
    }

    /// <summary>
    /// What an outer model hands on to the models built with it.
    /// </summary>
    public interface IBusinessModel
    {
        /// <summary>
        /// The model's transaction, null when it has none.
        /// </summary>
        Transaction Transaction { get; }
    }

    /// <summary>
    /// Base of every table model: keeps its DataRow and loads its table's rows.
    /// </summary>
    public abstract class BusinessModel : IBusinessModel, IDisposable
    {
        private readonly string _tableName;
        private readonly IBusinessModel _outer;
        private readonly Transaction _transaction;

        protected BusinessModel(string tableName, DataRow dataRow, IBusinessModel outer, Transaction transaction)
        {
            _tableName = tableName;
            DataRow = dataRow;
            _outer = outer;
            _transaction = transaction;
        }

        public DataRow DataRow { get; }

        public Transaction Transaction => _transaction ?? _outer?.Transaction;

        /// <summary>
        /// Loads the rows of the table that the filter matches, in the model's transaction when it
        /// has one, else on a connection of its own that is closed before returning.
        /// </summary>
        protected DataTable FillDataTable(string whereSQLString, Dictionary<string, object> parameters)
        {
            var transaction = Transaction;
            var connection = transaction?.Connection ?? new SqliteConnection(Transaction.DefaultConnectionString);
            try
            {
                if (transaction == null)
                    connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.Transaction = transaction?.DbTransaction;
                    command.CommandText = "SELECT * FROM " + _tableName;
                    if (!string.IsNullOrEmpty(whereSQLString))
                        command.CommandText += " WHERE " + whereSQLString;
                    if (parameters != null)
                        foreach (var parameter in parameters)
                            command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                    using (var reader = command.ExecuteReader())
                    {
                        var table = new DataTable(_tableName);
                        table.Load(reader);
                        return table;
                    }
                }
            }
            finally
            {
                if (transaction == null)
                    connection.Dispose();
            }
        }

        /// <summary>
        /// Releases nothing: the connections a model opens are closed within each call, and its
        /// transaction belongs to its maker.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
