/*
 * Checks that T-SQL written for SQL Server runs unchanged through TestDb, SqlCommand and
 * SqlDataAdapter on SQLite. Before each test the constructor builds table T with case-insensitive
 * text columns and three rows, B2's AMT being NULL. Every test asserts on those rows, so counts
 * and sums below start from 3 rows and AMT 10 + 5.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using YourAppNamespace;

namespace WindowsFormsApp.Tests
{
    /// <summary>The SQL Server-shaped data layer on SQLite, as the screens use it.</summary>
    [Collection("ui")]
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            TestDb.Fresh();
            // COLLATE NOCASE is what lets 'cotton' and 'a1' match the upper-case values below.
            TestDb.Exec("CREATE TABLE T (CODE TEXT COLLATE NOCASE, NAME TEXT COLLATE NOCASE, AMT NUMERIC, DATE DATETIME)");
            TestDb.Exec("INSERT INTO T VALUES ('A1', 'COTTON', 10, '2026-05-04 00:00:00'), ('B2', 'SILK', NULL, '2026-06-01 00:00:00'), ('C3', 'RAYON', 5, '2026-07-09 00:00:00')");
        }

        [Fact]
        public void TSqlFormsAreTranslated()
        {
            // Only B2 has a NULL AMT, so ISNULL maps it to 0, and TOP 1 with the dbo. prefixes
            // returns SILK.
            Assert.Equal("SILK", TestDb.Scalar("SELECT TOP 1 dbo.T.NAME FROM dbo.T WHERE ISNULL(AMT, 0) = 0"));
            Assert.Equal(6, TestDb.Scalar("SELECT LEN(NAME) FROM T WHERE CODE = 'A1'"));
            Assert.Equal("A1", TestDb.Scalar("SELECT CODE FROM T WHERE RTRIM(NAME) = @n", ("@n", "cotton")));
            // Style 103 is dd/mm/yyyy, so 2026-05-04 reads 04/05/2026.
            Assert.Equal("04/05/2026", TestDb.Scalar("SELECT CONVERT(VARCHAR(10), DATE, 103) FROM T WHERE CODE = 'A1'"));
            // '%' + @p + '%' with AYO matches only RAYON, whose first three letters are RAY.
            Assert.Equal("RAY", TestDb.Scalar("SELECT LEFT(NAME, 3) FROM T WHERE NAME LIKE '%' + @p + '%'", ("@p", "AYO")));
            Assert.Equal(7, TestDb.Scalar("SELECT MONTH(DATE) FROM T WHERE RIGHT(CODE, 1) = '3'"));
            // DECLARE takes its value from a parameter; two of the three codes differ from A1.
            Assert.Equal(2, TestDb.Scalar("DECLARE @c VARCHAR(5) = @code; SELECT COUNT(*) FROM T WHERE CODE <> @c", ("@code", "A1")));
            // An empty prefix gives LIKE '%', which matches all three rows.
            Assert.Equal(3, TestDb.Scalar("SELECT COUNT(*) FROM T WHERE NAME LIKE @p + '%'", ("@p", "")));
        }

        [Fact]
        public void IfExistsUpsertRunsOneBranch()
        {
            const string upsert = @"IF EXISTS (SELECT 1 FROM T WHERE CODE = @c)
BEGIN UPDATE T SET NAME = @n WHERE CODE = @c END
ELSE BEGIN INSERT INTO T (CODE, NAME) VALUES (@c, @n) END";
            // A1 exists, so only the UPDATE runs; D4 does not, so only the INSERT runs, giving 3 +
            // 1 = 4 rows.
            TestDb.Exec(upsert, ("@c", "A1"), ("@n", "LINEN"));
            TestDb.Exec(upsert, ("@c", "D4"), ("@n", "WOOL"));
            Assert.Equal("LINEN", TestDb.Scalar("SELECT NAME FROM T WHERE CODE = 'a1'"));
            Assert.Equal("WOOL", TestDb.Scalar("SELECT NAME FROM T WHERE CODE = 'D4'"));
            Assert.Equal(4, TestDb.Scalar("SELECT COUNT(*) FROM T"));
        }

        [Fact]
        public void TransactionsCommitAndRollBack()
        {
            using (var conn = DatabaseHelper.OpenConnection())
            {
                using (var tx = conn.BeginTransaction())
                {
                    new SqlCommand("DELETE FROM T", conn, tx).ExecuteNonQuery();
                    // The DELETE is rolled back, so all three rows remain for the insert below.
                    tx.Rollback();
                }
                using (var tx = conn.BeginTransaction())
                {
                    var cmd = new SqlCommand("INSERT INTO T (CODE, NAME, AMT) VALUES (@c, @n, @a)", conn, tx);
                    cmd.Parameters.Add("@c", SqlDbType.VarChar, 5).Value = "E5";
                    cmd.Parameters.AddWithValue("@n", DBNull.Value);
                    cmd.Parameters.Add("@a", SqlDbType.Decimal).Value = 2.5m;
                    cmd.ExecuteNonQuery();
                    tx.Commit();
                }
            }
            Assert.Equal(4, TestDb.Scalar("SELECT COUNT(*) FROM T"));
            Assert.Equal(DBNull.Value, TestDb.Scalar("SELECT NAME FROM T WHERE CODE = 'E5'"));
            // SUM skips B2's NULL: 10 + 5 + 2.5 = 17.5, and four rows confirm the committed
            // insert.
            Assert.Equal(17.5, Convert.ToDouble(TestDb.Scalar("SELECT SUM(AMT) FROM T")));
        }

        [Fact]
        public void BitCastColumnIsFilledAsBoolean()
        {
            var dt = new DataTable();
            using (var conn = DatabaseHelper.OpenConnection())
                new SqlDataAdapter("SELECT CODE, CAST(ISNULL(AMT, 0) AS bit) AS yn, NAME FROM T ORDER BY CODE", conn).Fill(dt);
            Assert.Equal(typeof(bool), dt.Columns["yn"].DataType);
            Assert.Equal(1, dt.Columns["yn"].Ordinal);
            Assert.Equal(new[] { true, false, true }, dt.AsEnumerable().Select(r => r.Field<bool>("yn")));
            // Filled rows must read as Unchanged, not Added.
            Assert.All(dt.AsEnumerable(), r => Assert.Equal(DataRowState.Unchanged, r.RowState));
        }

        [Fact]
        public void ScalarCountIsAnInt()
        {
            object n = TestDb.Scalar("SELECT COUNT(*) FROM T");
            // The count must come back as a boxed int and not as a long, so a direct (int) cast
            // holds.
            Assert.IsType<int>(n);
            Assert.Equal(3, (int)n);
            var dt = new DataTable();
            using (var conn = DatabaseHelper.OpenConnection())
                new SqlDataAdapter("SELECT * FROM T ORDER BY CODE", conn).Fill(dt);
            Assert.Equal(3, dt.Rows.Count);
        }
    }
}
