namespace ValnoRa {
    
    
    public partial class OpeningHoursDataSet {
        public partial class tOpeningHoursExceptionRow {
            /// <summary>
            /// The row behind a binding source's current item (a DataRowView).
            /// </summary>
            public static tOpeningHoursExceptionRow Get(object current) {
                return (tOpeningHoursExceptionRow)((global::System.Data.DataRowView)current).Row;
            }
        }
    }
}
