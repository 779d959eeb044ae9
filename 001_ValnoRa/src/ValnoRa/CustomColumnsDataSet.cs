namespace ValnoRa {
    
    
    public partial class CustomColumnsDataSet {
        partial class tTableDataTable {
            /// <summary>
            /// The all-tables entry, then each table that can have custom columns.
            /// </summary>
            public void Fill() {
                this.AddtTableRow(Resources.Localization.AllTables);
                foreach (string[] table in Mimerex.Helpdesk.CustomColumn.CustomTables)
                    this.AddtTableRow(table[0]);
            }
        }
    }
}
