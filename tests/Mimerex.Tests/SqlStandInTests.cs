namespace Mimerex.Tests
{
    using System.Data;
    using System.Data.SqlClient;
    using Xunit;

    public class SqlStandInTests
    {
        [Fact]
        public void WrongPassword_IsRefusedWithLoginFailed()
        {
            using (var db = new SqlStandIn())
            using (var con = new SqlConnection(db.ConnectionString.Replace(SqlStandIn.Password, "wrong")))
            {
                Assert.Equal(18456, Assert.Throws<SqlException>(() => con.Open()).Number);
            }
        }

        [Fact]
        public void AdapterInsert_ReadsBackIdentity_AndRollbackUndoesIt()
        {
            using (var db = new SqlStandIn())
            {
                db.Exec("CREATE TABLE tStandIn (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, name nvarchar(20))");
                using (var con = db.Open())
                using (var tx = con.BeginTransaction())
                {
                    var insert = new SqlCommand("INSERT INTO tStandIn (name) VALUES (@name); SELECT id, name FROM tStandIn WHERE (id = SCOPE_IDENTITY())", con, tx);
                    insert.Parameters.Add("@name", SqlDbType.NVarChar, 20, "name");
                    var table = new DataTable();
                    table.Columns.Add("id", typeof(int)).AutoIncrementSeed = -1;
                    table.Columns["id"].AutoIncrementStep = -1;
                    table.Columns["id"].AutoIncrement = true;
                    table.Columns.Add("name", typeof(string));
                    table.Rows.Add(null, "a");
                    Assert.Equal(1, new SqlDataAdapter { InsertCommand = insert }.Update(table));
                    Assert.Equal(1, table.Rows[0]["id"]);
                    tx.Rollback();
                    Assert.Equal(0, new SqlCommand("SELECT COUNT(*) FROM tStandIn", con).ExecuteScalar());
                }
            }
        }
    }
}
