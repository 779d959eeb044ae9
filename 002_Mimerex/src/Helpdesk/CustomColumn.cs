namespace Mimerex.Helpdesk
{
    /// <summary>
    /// The tables that can have custom columns.
    /// </summary>
    public class CustomColumn
    {
        /// <summary>
        /// Indexes into CustomTables.
        /// </summary>
        public enum TableIndex
        {
            HdTicket = 0,
            Node = 1,
            User = 2,
            Computer = 3
        }

        /// <summary>
        /// [i][0] the custom table, [i][1] the base table it extends.
        /// </summary>
        public static readonly string[][] CustomTables = new string[][]
        {
            new string[] { "tHdTicketCust", "tHdTicket" },
            new string[] { "tNodeCust", "tNode" },
            new string[] { "tUserCust", "tUser" },
            new string[] { "tComputerCust", "tComputer" }
        };
    }
}
