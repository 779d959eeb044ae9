namespace Mimerex.Hd
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Mimerex.Helpdesk;

    public class Db
    {
        public static void UpdateReportNodeView(SqlConnection conn, SqlTransaction trans)
        {
            UpdateView(conn, trans, CustomColumn.TableIndex.Node, "vReportNode");
        }

        public static void UpdateReportUserView(SqlConnection conn, SqlTransaction trans)
        {
            UpdateView(conn, trans, CustomColumn.TableIndex.User, "vReportUser");
        }

        public static void UpdateReportComputerView(SqlConnection conn, SqlTransaction trans)
        {
            UpdateView(conn, trans, CustomColumn.TableIndex.Computer, "vReportComputer");
        }

        /// <summary>
        /// Drops and creates the view over the base table joined with the custom columns that its
        /// custom table has now (tColumn rows not removed). The custom table's key is the base
        /// table's key with "l" before it (iNodeId, liNodeId).
        /// </summary>
        internal static void UpdateView(SqlConnection conn, SqlTransaction trans, CustomColumn.TableIndex table, string view)
        {
            string custom = CustomColumn.CustomTables[(int)table][0];
            string baseTable = CustomColumn.CustomTables[(int)table][1];
            string key = "i" + baseTable.Substring(1) + "Id";
            var columns = new List<string>();
            using (SqlCommand cmd = new SqlCommand("SELECT sColumn FROM tColumn WHERE sTable = @table AND Removed IS NULL ORDER BY nOrder", conn, trans))
            {
                cmd.Parameters.AddWithValue("@table", custom);
                using (SqlDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                        columns.Add(", c.[" + dr.GetString(0).Replace("]", "]]") + "]");
            }
            new SqlCommand("DROP VIEW IF EXISTS dbo." + view, conn, trans).ExecuteNonQuery();
            new SqlCommand(string.Format("CREATE VIEW dbo.{0} AS SELECT b.*{1} FROM dbo.{2} b LEFT JOIN dbo.{3} c ON c.l{4} = b.{4}",
                view, string.Concat(columns), baseTable, custom, key), conn, trans).ExecuteNonQuery();
        }
    }
}
