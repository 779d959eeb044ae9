#pragma warning disable 1591

namespace Mimerex.GenerateProcessDiagram {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProcessesDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ProcessesDataSet : global::System.Data.DataSet {
        
        private TicketStateDataTable tableTicketState;
        
        private TicketStateBehaviorDataTable tableTicketStateBehavior;
        
        private TicketStateRelationDataTable tableTicketStateRelation;
        
        private TicketTypeDataTable tableTicketType;
        
        public ProcessesDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TicketStateDataTable TicketState {
            get {
                return this.tableTicketState;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TicketStateBehaviorDataTable TicketStateBehavior {
            get {
                return this.tableTicketStateBehavior;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TicketStateRelationDataTable TicketStateRelation {
            get {
                return this.tableTicketStateRelation;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TicketTypeDataTable TicketType {
            get {
                return this.tableTicketType;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "ProcessesDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ProcessesDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableTicketState = new TicketStateDataTable();
            base.Tables.Add(this.tableTicketState);
            this.tableTicketStateBehavior = new TicketStateBehaviorDataTable();
            base.Tables.Add(this.tableTicketStateBehavior);
            this.tableTicketStateRelation = new TicketStateRelationDataTable();
            base.Tables.Add(this.tableTicketStateRelation);
            this.tableTicketType = new TicketTypeDataTable();
            base.Tables.Add(this.tableTicketType);
        }
        
        public delegate void TicketStateRowChangeEventHandler(object sender, TicketStateRowChangeEvent e);

        public delegate void TicketStateBehaviorRowChangeEventHandler(object sender, TicketStateBehaviorRowChangeEvent e);

        public delegate void TicketStateRelationRowChangeEventHandler(object sender, TicketStateRelationRowChangeEvent e);

        public delegate void TicketTypeRowChangeEventHandler(object sender, TicketTypeRowChangeEvent e);

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TicketStateDataTable : global::System.Data.TypedTableBase<TicketStateRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnTicketState;
            
            private global::System.Data.DataColumn columnTicketStateBehaviorId;
            
            private global::System.Data.DataColumn columnTransitToAllStates;
            
            private global::System.Data.DataColumn columnCloseAfterSolution;
            
            private global::System.Data.DataColumn columnIsApprovalState;
            
            private global::System.Data.DataColumn columnOnApprovalStateId;
            
            private global::System.Data.DataColumn columnOnRejectedStateId;
            
            private global::System.Data.DataColumn columnOnCanceledStateId;
            
            private global::System.Data.DataColumn columnOnExpiredStateId;
            
            public TicketStateDataTable() {
                this.TableName = "TicketState";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            public global::System.Data.DataColumn TicketStateColumn {
                get {
                    return this.columnTicketState;
                }
            }
            
            public global::System.Data.DataColumn TicketStateBehaviorIdColumn {
                get {
                    return this.columnTicketStateBehaviorId;
                }
            }
            
            public global::System.Data.DataColumn TransitToAllStatesColumn {
                get {
                    return this.columnTransitToAllStates;
                }
            }
            
            public global::System.Data.DataColumn CloseAfterSolutionColumn {
                get {
                    return this.columnCloseAfterSolution;
                }
            }
            
            public global::System.Data.DataColumn IsApprovalStateColumn {
                get {
                    return this.columnIsApprovalState;
                }
            }
            
            public global::System.Data.DataColumn OnApprovalStateIdColumn {
                get {
                    return this.columnOnApprovalStateId;
                }
            }
            
            public global::System.Data.DataColumn OnRejectedStateIdColumn {
                get {
                    return this.columnOnRejectedStateId;
                }
            }
            
            public global::System.Data.DataColumn OnCanceledStateIdColumn {
                get {
                    return this.columnOnCanceledStateId;
                }
            }
            
            public global::System.Data.DataColumn OnExpiredStateIdColumn {
                get {
                    return this.columnOnExpiredStateId;
                }
            }
            
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnTicketState = new global::System.Data.DataColumn("TicketState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketState);
                this.columnTicketStateBehaviorId = new global::System.Data.DataColumn("TicketStateBehaviorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketStateBehaviorId);
                this.columnTransitToAllStates = new global::System.Data.DataColumn("TransitToAllStates", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransitToAllStates);
                this.columnCloseAfterSolution = new global::System.Data.DataColumn("CloseAfterSolution", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCloseAfterSolution);
                this.columnIsApprovalState = new global::System.Data.DataColumn("IsApprovalState", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsApprovalState);
                this.columnOnApprovalStateId = new global::System.Data.DataColumn("OnApprovalStateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnApprovalStateId);
                this.columnOnRejectedStateId = new global::System.Data.DataColumn("OnRejectedStateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnRejectedStateId);
                this.columnOnCanceledStateId = new global::System.Data.DataColumn("OnCanceledStateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnCanceledStateId);
                this.columnOnExpiredStateId = new global::System.Data.DataColumn("OnExpiredStateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnExpiredStateId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnTicketState.AllowDBNull = false;
                this.columnTicketState.MaxLength = 50;
                this.columnTicketStateBehaviorId.AllowDBNull = false;
                this.columnTransitToAllStates.AllowDBNull = false;
                this.columnCloseAfterSolution.AllowDBNull = false;
                this.columnIsApprovalState.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TicketStateRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TicketStateRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TicketStateBehaviorDataTable : global::System.Data.TypedTableBase<TicketStateBehaviorRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnTicketStateBehavior;
            
            public TicketStateBehaviorDataTable() {
                this.TableName = "TicketStateBehavior";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnTicketStateBehavior = new global::System.Data.DataColumn("TicketStateBehavior", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketStateBehavior);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columnTicketStateBehavior.AllowDBNull = false;
                this.columnTicketStateBehavior.MaxLength = 50;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TicketStateBehaviorRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TicketStateBehaviorRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TicketStateRelationDataTable : global::System.Data.TypedTableBase<TicketStateRelationRow> {
            
            private global::System.Data.DataColumn columnBeginTicketStateId;
            
            private global::System.Data.DataColumn columnEndTicketStateId;
            
            public TicketStateRelationDataTable() {
                this.TableName = "TicketStateRelation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn BeginTicketStateIdColumn {
                get {
                    return this.columnBeginTicketStateId;
                }
            }
            
            public global::System.Data.DataColumn EndTicketStateIdColumn {
                get {
                    return this.columnEndTicketStateId;
                }
            }
            
            private void InitClass() {
                this.columnBeginTicketStateId = new global::System.Data.DataColumn("BeginTicketStateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeginTicketStateId);
                this.columnEndTicketStateId = new global::System.Data.DataColumn("EndTicketStateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTicketStateId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBeginTicketStateId,
                                this.columnEndTicketStateId}, true));
                this.columnBeginTicketStateId.AllowDBNull = false;
                this.columnEndTicketStateId.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TicketStateRelationRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TicketStateRelationRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TicketTypeDataTable : global::System.Data.TypedTableBase<TicketTypeRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnTicketType;
            
            public TicketTypeDataTable() {
                this.TableName = "TicketType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnTicketType = new global::System.Data.DataColumn("TicketType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnTicketType.AllowDBNull = false;
                this.columnTicketType.MaxLength = 30;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TicketTypeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TicketTypeRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TicketStateRow : global::System.Data.DataRow {
            
            private TicketStateDataTable tableTicketState;
            
            internal TicketStateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTicketState = ((TicketStateDataTable)(this.Table));
            }
            
            public int id {
                get {
                    return ((int)(this[this.tableTicketState.idColumn]));
                }
            }
            
            public string TicketState {
                get {
                    return ((string)(this[this.tableTicketState.TicketStateColumn]));
                }
            }
            
            public int TicketStateBehaviorId {
                get {
                    return ((int)(this[this.tableTicketState.TicketStateBehaviorIdColumn]));
                }
            }
            
            public bool TransitToAllStates {
                get {
                    return ((bool)(this[this.tableTicketState.TransitToAllStatesColumn]));
                }
            }
            
            public bool CloseAfterSolution {
                get {
                    return ((bool)(this[this.tableTicketState.CloseAfterSolutionColumn]));
                }
            }
            
            public bool IsApprovalState {
                get {
                    return ((bool)(this[this.tableTicketState.IsApprovalStateColumn]));
                }
            }
            
            public int OnApprovalStateId {
                get {
                    try {
                        return ((int)(this[this.tableTicketState.OnApprovalStateIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnApprovalStateId\' in table \'TicketState\' is DBNull.", e);
                    }
                }
            }
            
            public int OnRejectedStateId {
                get {
                    try {
                        return ((int)(this[this.tableTicketState.OnRejectedStateIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnRejectedStateId\' in table \'TicketState\' is DBNull.", e);
                    }
                }
            }
            
            public int OnCanceledStateId {
                get {
                    try {
                        return ((int)(this[this.tableTicketState.OnCanceledStateIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnCanceledStateId\' in table \'TicketState\' is DBNull.", e);
                    }
                }
            }
            
            public int OnExpiredStateId {
                get {
                    try {
                        return ((int)(this[this.tableTicketState.OnExpiredStateIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnExpiredStateId\' in table \'TicketState\' is DBNull.", e);
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TicketStateBehaviorRow : global::System.Data.DataRow {
            
            internal TicketStateBehaviorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TicketStateRelationRow : global::System.Data.DataRow {
            
            private TicketStateRelationDataTable tableTicketStateRelation;
            
            internal TicketStateRelationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTicketStateRelation = ((TicketStateRelationDataTable)(this.Table));
            }
            
            public int BeginTicketStateId {
                get {
                    return ((int)(this[this.tableTicketStateRelation.BeginTicketStateIdColumn]));
                }
            }
            
            public int EndTicketStateId {
                get {
                    return ((int)(this[this.tableTicketStateRelation.EndTicketStateIdColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TicketTypeRow : global::System.Data.DataRow {
            
            internal TicketTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TicketStateRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TicketStateBehaviorRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TicketStateRelationRowChangeEvent : global::System.EventArgs {
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TicketTypeRowChangeEvent : global::System.EventArgs {
        }
    }
}

namespace Mimerex.GenerateProcessDiagram.ProcessesDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TicketTypeTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TicketType";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("TicketType", "TicketType");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Mimerex.GenerateProcessDiagram.Properties.Settings.Default.dbConnectionString;
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, TicketType FROM dbo.TicketType WHERE id = @id";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@id", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "id", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ProcessesDataSet.TicketTypeDataTable dataTable, int id) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(id));
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TicketStateTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TicketState";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("TicketState", "TicketState");
            tableMapping.ColumnMappings.Add("TicketStateBehaviorId", "TicketStateBehaviorId");
            tableMapping.ColumnMappings.Add("TransitToAllStates", "TransitToAllStates");
            tableMapping.ColumnMappings.Add("CloseAfterSolution", "CloseAfterSolution");
            tableMapping.ColumnMappings.Add("IsApprovalState", "IsApprovalState");
            tableMapping.ColumnMappings.Add("OnApprovalStateId", "OnApprovalStateId");
            tableMapping.ColumnMappings.Add("OnRejectedStateId", "OnRejectedStateId");
            tableMapping.ColumnMappings.Add("OnCanceledStateId", "OnCanceledStateId");
            tableMapping.ColumnMappings.Add("OnExpiredStateId", "OnExpiredStateId");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Mimerex.GenerateProcessDiagram.Properties.Settings.Default.dbConnectionString;
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, TicketState, TicketStateBehaviorId, TransitToAllStates, CloseAfterSolution, IsApprovalState, OnApprovalStateId, OnRejectedStateId, OnCanceledStateId, OnExpiredStateId FROM dbo.TicketState WHERE TicketTypeId = @TicketTypeId";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TicketTypeId", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "TicketTypeId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ProcessesDataSet.TicketStateDataTable dataTable, int TicketTypeId) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(TicketTypeId));
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TicketStateRelationTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TicketStateRelation";
            tableMapping.ColumnMappings.Add("BeginTicketStateId", "BeginTicketStateId");
            tableMapping.ColumnMappings.Add("EndTicketStateId", "EndTicketStateId");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Mimerex.GenerateProcessDiagram.Properties.Settings.Default.dbConnectionString;
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT BeginTicketStateId, EndTicketStateId FROM dbo.TicketStateRelation";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ProcessesDataSet.TicketStateRelationDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TicketStateBehaviorTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "TicketStateBehavior";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("TicketStateBehavior", "TicketStateBehavior");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Mimerex.GenerateProcessDiagram.Properties.Settings.Default.dbConnectionString;
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, TicketStateBehavior FROM dbo.TicketStateBehavior";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ProcessesDataSet.TicketStateBehaviorDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerDesigner, Microsoft.VSD" +
        "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapterManager")]
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
    }
}

#pragma warning restore 1591
