/*
 * Checks DataDb against SQLite files in a temp folder. A nested subclass opens DataDb's protected
 * query calls to the tests. Seed builds a fresh Becken table with two rows for each test to read,
 * change or break. getSqlClose and setSqlClose can be called one after another. getSql leaves its
 * connection open, so a second getSql fails until DbClose. A failed change must leave the rows
 * untouched and name its SQL in LastError.
 */
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace IXVOFEN.Tests
{
    public class DataDbTests
    {
        /// <summary>A class of the kind that derives from DataDb, opening its calls to the tests.</summary>
        private class BeckenDb : DataDb
        {
            /// <summary>
            /// The provider text is passed to DataDb unchanged, while the files opened here are
            /// SQLite.
            /// </summary>
            public BeckenDb(string strFileName, string strFilePath) : base(strFileName, strFilePath, "Microsoft.Jet.OLEDB.4.0") { }
            public bool Get(string strSql, ref DataSet ds) { return getSqlClose(strSql, ref ds); }
            public bool Set(string strSql) { return setSqlClose(strSql); }
            public bool GetOpen(string strSql, ref DataSet ds) { return getSql(strSql, ref ds); }
            public bool Close() { return DbClose(); }
        }

        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "ixvofen-db");

        /// <summary>Makes a database file with two basins, seeded through the engine with parameters.</summary>
        private static BeckenDb Seed(string strName)
        {
            Directory.CreateDirectory(Folder);
            string strFile = Path.Combine(Folder, strName);
            // Removes a file left by an earlier run, so every test starts with exactly two rows;
            // File.Delete does nothing if the file is missing.
            File.Delete(strFile);
            // The rows are written through SQLite directly, so seeding doesn't rely on DataDb. The
            // connection is disposed before DataDb opens the file.
            using (SqliteConnection con = new SqliteConnection("Data Source=" + strFile))
            {
                con.Open();
                new SqliteCommand("CREATE TABLE Becken (Id INTEGER PRIMARY KEY, Name TEXT)", con).ExecuteNonQuery();
                foreach (string strBecken in new[] { "Nord", "Sued" })
                {
                    SqliteCommand cmd = new SqliteCommand("INSERT INTO Becken (Name) VALUES (@name)", con);
                    cmd.Parameters.AddWithValue("@name", strBecken);
                    cmd.ExecuteNonQuery();
                }
            }
            // BeckenDb receives only the file name and folder and locates the file from them.
            return new BeckenDb(strName, Folder);
        }

        private static int Count(BeckenDb db)
        {
            DataSet ds = new DataSet();
            Assert.True(db.Get("SELECT * FROM Becken", ref ds), db.LastError);
            // Row count of the first result table, for example 2 right after Seed.
            return ds.Tables[0].Rows.Count;
        }

        [Fact]
        public void ReadsAndCommitsChanges()
        {
            BeckenDb db = Seed("lesen.db");
            DataSet ds = new DataSet();
            Assert.True(db.Get("SELECT Name FROM Becken ORDER BY Id", ref ds), db.LastError);
            Assert.Equal("Nord", ds.Tables[0].Rows[0]["Name"]);
            Assert.Equal("Sued", ds.Tables[0].Rows[1]["Name"]);

            // The later read sees NORD, so the update was committed and is visible to a new read.
            Assert.True(db.Set("UPDATE Becken SET Name = upper(Name)"), db.LastError);
            ds = new DataSet();
            Assert.True(db.Get("SELECT Name FROM Becken ORDER BY Id", ref ds), db.LastError);
            Assert.Equal("NORD", ds.Tables[0].Rows[0]["Name"]);
        }

        [Fact]
        public void FailingChangeRollsBack()
        {
            BeckenDb db = Seed("fehler.db");
            // Copying every row, Id included, into the same table breaks the primary key on the
            // first row, because Id 1 already exists.
            const string strSql = "INSERT INTO Becken SELECT * FROM Becken";
            Assert.False(db.Set(strSql));
            // LastError ends with "SQL: " followed by the failed statement.
            Assert.EndsWith("SQL: " + strSql, db.LastError);
            // Still 2 rows, so nothing of the failed insert is left.
            Assert.Equal(2, Count(db));
        }

        [Fact]
        public void MissingDatabaseFileFails()
        {
            BeckenDb db = new BeckenDb("fehlt.db", Folder);
            DataSet ds = new DataSet();
            Assert.False(db.Get("SELECT * FROM Becken", ref ds));
            Assert.NotEmpty(db.LastError);
            // The failed read must not create the file it was pointed at.
            Assert.False(File.Exists(Path.Combine(Folder, "fehlt.db")));
        }

        [Fact]
        public void GetSqlLeavesTheConnectionOpen()
        {
            BeckenDb db = Seed("offen.db");
            DataSet ds = new DataSet();
            Assert.True(db.GetOpen("SELECT * FROM Becken", ref ds), db.LastError);
            // A second getSql on the still-open connection returns false; after Close the same
            // read succeeds again.
            Assert.False(db.GetOpen("SELECT * FROM Becken", ref ds));
            Assert.True(db.Close());
            Assert.True(db.GetOpen("SELECT * FROM Becken", ref ds), db.LastError);
            // Closes the connection the last getSql left open.
            db.Close();
        }
    }
}
