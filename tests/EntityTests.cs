/*
 * Checks the storage entities against a fresh SQLite file per test: the constructor builds the
 * schema and fills every table with the same three rows, and Dispose deletes the file. The tests
 * cover filtered loading in table order, filters that match nothing or are empty, and uncommitted
 * rows seen through a transaction and through an outer model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using SuperMap.RealEstate.MainTenance.Storage.Business;
using SuperMap.RealEstate.ServiceModel;
using Xunit;

namespace SuperMap.RealEstate.MainTenance.Storage.Tests
{
    /// <summary>
    /// Each test runs on a new SQLite file made from src/Schema.sql, with rows that it inserts.
    /// </summary>
    public class EntityTests : IDisposable
    {
        private static readonly string[] Tables = { "EQUIPMENT", "IMAGE", "PROBLEM", "PROBLEMCOLLECTION", "PROINST", "PROINSTDETAIL" };
        /// <summary>
        /// A GUID file name gives each test instance its own database, so no test sees another's
        /// rows.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public EntityTests()
        {
            // The static connection string is set before any model is built, because models
            // without a transaction open their connections from it.
            Transaction.DefaultConnectionString = "Data Source=" + _file;
            using (var connection = new SqliteConnection(Transaction.DefaultConnectionString))
            {
                connection.Open();
                Execute(connection, null, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
                // IDs go in as 3, 1, 2 so results show table order rather than ID order, and the
                // two 'pump' rows give a two-row match.
                foreach (var table in Tables)
                    Execute(connection, null, $"INSERT INTO {table} VALUES ('3', 'pump'), ('1', 'valve'), ('2', 'pump')");
            }
        }

        public void Dispose() => File.Delete(_file);

        private static void Execute(SqliteConnection connection, SqliteTransaction transaction, string sql)
        {
            using (var command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads each model's ID column as a string so whole result lists compare as arrays.
        /// </summary>
        private static string[] Ids(IEnumerable<BusinessModel> models) => models.Select(m => (string)m.DataRow["ID"]).ToArray();

        [Fact]
        public void EachEntityLoadsTheRowsThatItsFilterMatchesInTableOrder()
        {
            const string filter = "NAME = @name";
            var parameters = new Dictionary<string, object> { ["name"] = "pump" };
            // Only the 'pump' rows match, in insertion order, so "1" (valve) is skipped.
            var expected = new[] { "3", "2" };
            Assert.Equal(expected, Ids(new EQUIPMENT().FillCollection(filter, parameters)));
            Assert.Equal(expected, Ids(new IMAGE().FillCollection(filter, parameters)));
            Assert.Equal(expected, Ids(new PROBLEM().FillCollection(filter, parameters)));
            Assert.Equal(expected, Ids(new PROBLEMCOLLECTION().FillCollection(filter, parameters)));
            Assert.Equal(expected, Ids(new PROINST().FillCollection(filter, parameters)));
            Assert.Equal(expected, Ids(new PROINSTDETAIL().FillCollection(filter, parameters)));
        }

        [Fact]
        public void AFilterThatMatchesNothingGivesAnEmptyListAndAnEmptyFilterGivesEveryRow()
        {
            Assert.Empty(new PROBLEM().FillCollection("ID = 'none'"));
            // With an empty filter every row comes back, in the inserted order 3, 1, 2.
            Assert.Equal(new[] { "3", "1", "2" }, Ids(new PROBLEM().FillCollection("")));
        }

        [Fact]
        public void UncommittedRowsAreSeenInTheTransactionAndThroughItsOuterModelUntilItIsDisposed()
        {
            var parameters = new Dictionary<string, object> { ["id"] = "9" };
            // The transaction opens its own connection, so rows inserted on it stay uncommitted
            // and invisible elsewhere.
            using (var transaction = new Transaction())
            {
                Execute(transaction.Connection, transaction.DbTransaction, "INSERT INTO PROINST VALUES ('9', 'open')");
                Execute(transaction.Connection, transaction.DbTransaction, "INSERT INTO PROINSTDETAIL VALUES ('9', 'step')");
                var inTransaction = new PROINST(transaction);
                var loaded = inTransaction.FillCollection("ID = @id", parameters);
                Assert.Equal(new[] { "9" }, Ids(loaded));
                Assert.Same(transaction, loaded[0].Transaction);
                // This model has no transaction of its own, so its Transaction falls back to the
                // outer PROINST's, which is how it finds the uncommitted row.
                var throughOuter = new PROINSTDETAIL(inTransaction).FillCollection("ID = @id", parameters);
                Assert.Equal(new[] { "9" }, Ids(throughOuter));
                Assert.Same(transaction, throughOuter[0].Transaction);
            }
            // Disposing without a commit rolls row 9 back, and this model's fresh connection no
            // longer finds it.
            Assert.Empty(new PROINST().FillCollection("ID = @id", parameters));
        }
    }
}
