#pragma warning disable 1591

namespace ValnoRa {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("CustomColumnsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class CustomColumnsDataSet : global::System.Data.DataSet {
        
        private tTableDataTable tabletTable;
        
        private tColumnDataTable tabletColumn;
        
        private global::System.Data.DataRelation relationtTable_tColumn;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CustomColumnsDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tTableDataTable tTable {
            get {
                return this.tabletTable;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tColumnDataTable tColumn {
            get {
                return this.tabletColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "CustomColumnsDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/CustomColumnsDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletTable = new tTableDataTable();
            base.Tables.Add(this.tabletTable);
            this.tabletColumn = new tColumnDataTable();
            base.Tables.Add(this.tabletColumn);
            this.relationtTable_tColumn = new global::System.Data.DataRelation("tTable_tColumn", new global::System.Data.DataColumn[] {
                        this.tabletTable.sTableColumn}, new global::System.Data.DataColumn[] {
                        this.tabletColumn.sTableColumn}, false);
            this.Relations.Add(this.relationtTable_tColumn);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tTableDataTable : global::System.Data.TypedTableBase<tTableRow> {
            
            private global::System.Data.DataColumn columnsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tTableDataTable() {
                this.TableName = "tTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sTableColumn {
                get {
                    return this.columnsTable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tTableRow AddtTableRow(string sTable) {
                tTableRow rowtTableRow = ((tTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        sTable};
                rowtTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtTableRow);
                return rowtTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnsTable = new global::System.Data.DataColumn("sTable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsTable);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnsTable}, true));
                this.columnsTable.AllowDBNull = false;
                this.columnsTable.Unique = true;
                this.columnsTable.MaxLength = 128;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tTableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(tTableRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tColumnDataTable : global::System.Data.TypedTableBase<tColumnRow> {
            
            private global::System.Data.DataColumn columniColumnId;
            
            private global::System.Data.DataColumn columnsTable;
            
            private global::System.Data.DataColumn columnsColumn;
            
            private global::System.Data.DataColumn columnsTitle;
            
            private global::System.Data.DataColumn columnsType;
            
            private global::System.Data.DataColumn columnnLength;
            
            private global::System.Data.DataColumn columnbNull;
            
            private global::System.Data.DataColumn columnbUseColumnValue;
            
            private global::System.Data.DataColumn columnnOrder;
            
            private global::System.Data.DataColumn columnMultiline;
            
            private global::System.Data.DataColumn columnLocalize;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tColumnDataTable() {
                this.TableName = "tColumn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn iColumnIdColumn {
                get {
                    return this.columniColumnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn sTableColumn {
                get {
                    return this.columnsTable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columniColumnId = new global::System.Data.DataColumn("iColumnId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniColumnId);
                this.columnsTable = new global::System.Data.DataColumn("sTable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsTable);
                this.columnsColumn = new global::System.Data.DataColumn("sColumn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsColumn);
                this.columnsTitle = new global::System.Data.DataColumn("sTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsTitle);
                this.columnsType = new global::System.Data.DataColumn("sType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsType);
                this.columnnLength = new global::System.Data.DataColumn("nLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnLength);
                this.columnbNull = new global::System.Data.DataColumn("bNull", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbNull);
                this.columnbUseColumnValue = new global::System.Data.DataColumn("bUseColumnValue", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbUseColumnValue);
                this.columnnOrder = new global::System.Data.DataColumn("nOrder", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnOrder);
                this.columnMultiline = new global::System.Data.DataColumn("Multiline", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiline);
                this.columnLocalize = new global::System.Data.DataColumn("Localize", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalize);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columniColumnId}, true));
                this.columniColumnId.AutoIncrement = true;
                this.columniColumnId.AutoIncrementSeed = -1;
                this.columniColumnId.AutoIncrementStep = -1;
                this.columniColumnId.AllowDBNull = false;
                this.columniColumnId.ReadOnly = true;
                this.columniColumnId.Unique = true;
                this.columnsTable.AllowDBNull = false;
                this.columnsTable.MaxLength = 128;
                this.columnsColumn.AllowDBNull = false;
                this.columnsColumn.MaxLength = 128;
                this.columnsTitle.MaxLength = 256;
                this.columnsType.AllowDBNull = false;
                this.columnsType.MaxLength = 50;
                this.columnbNull.AllowDBNull = false;
                this.columnbUseColumnValue.AllowDBNull = false;
                this.columnnOrder.AllowDBNull = false;
                this.columnMultiline.AllowDBNull = false;
                this.columnLocalize.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tColumnRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(tColumnRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tTableRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal tTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tColumnRow : global::System.Data.DataRow {
            
            private tColumnDataTable tabletColumn;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal tColumnRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletColumn = ((tColumnDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int iColumnId {
                get {
                    return ((int)(this[this.tabletColumn.iColumnIdColumn]));
                }
            }
        }
    }
}
namespace ValnoRa.CustomColumnsDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class tColumnTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tColumnTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "tColumn";
            tableMapping.ColumnMappings.Add("iColumnId", "iColumnId");
            tableMapping.ColumnMappings.Add("sTable", "sTable");
            tableMapping.ColumnMappings.Add("sColumn", "sColumn");
            tableMapping.ColumnMappings.Add("sTitle", "sTitle");
            tableMapping.ColumnMappings.Add("sType", "sType");
            tableMapping.ColumnMappings.Add("nLength", "nLength");
            tableMapping.ColumnMappings.Add("bNull", "bNull");
            tableMapping.ColumnMappings.Add("bUseColumnValue", "bUseColumnValue");
            tableMapping.ColumnMappings.Add("nOrder", "nOrder");
            tableMapping.ColumnMappings.Add("Multiline", "Multiline");
            tableMapping.ColumnMappings.Add("Localize", "Localize");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [tColumn] WHERE ([iColumnId] = @Original_iColumnId)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_iColumnId", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "iColumnId", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::ValnoRa.Settings.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT iColumnId, sTable, sColumn, sTitle, sType, nLength, bNull, bUseColumnValue, nOrder, Multiline, Localize FROM tColumn WHERE (Removed IS NULL)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(CustomColumnsDataSet.tColumnDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(CustomColumnsDataSet.tColumnDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}

#pragma warning restore 1591
