namespace ValnoRa {
    
    
    public partial class CustomColumnDataSet {
        partial class tTableDataTable {
            /// <summary>
            /// The tables that can have custom columns.
            /// </summary>
            public void Fill() {
                foreach (string[] table in Mimerex.Helpdesk.CustomColumn.CustomTables)
                    this.AddtTableRow(table[0]);
            }
        }
        
        partial class tTypeDataTable {
            /// <summary>
            /// The SQL types a custom column can have.
            /// </summary>
            public void Fill() {
                foreach (string type in new string[] { "nvarchar", "int", "bit", "datetime", "float" })
                    this.AddtTypeRow(type);
            }
        }
    }
}
