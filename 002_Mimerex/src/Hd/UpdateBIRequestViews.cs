namespace Mimerex.Hd
{
    using System.Data.SqlClient;
    using Mimerex.Helpdesk;

    public class UpdateBIRequestViews
    {
        /// <summary>
        /// The requests' (tickets') view with their custom columns.
        /// </summary>
        public void UpdateAllVies(SqlConnection conn, SqlTransaction trans)
        {
            Db.UpdateView(conn, trans, CustomColumn.TableIndex.HdTicket, "vBIRequest");
        }
    }
}
