namespace Mimerex.Tests
{
    using Xunit;

    public class GarteMexTests
    {
        [Fact]
        public void CheckDbVersion_SchemaDatabase_IsCurrent()
        {
            using (var db = new SqlStandIn())
            using (var con = db.Open())
            {
                // On success the message is an empty string, not null.
                Assert.True(GarteMex.CheckDbVersion(con, out string errMsg));
                Assert.Equal("", errMsg);
            }
        }

        /// <summary>
        /// The second row reports the Version text, not iDbVersion 100.
        /// </summary>
        [Theory]
        [InlineData("UPDATE tDb SET iDbVersion = 99", "99")]
        [InlineData("UPDATE tDb SET iDbVersion = 100, Version = '103d'", "103d")]
        public void CheckDbVersion_OtherVersion_ReportsIt(string update, string version)
        {
            using (var db = new SqlStandIn())
            {
                db.Exec(update);
                using (var con = db.Open())
                {
                    Assert.False(GarteMex.CheckDbVersion(con, out string errMsg));
                    Assert.Equal($"Error: Database is version {version}, program requires version 103e", errMsg);
                }
            }
        }
    }
}
