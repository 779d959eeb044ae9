namespace ValnoRa {
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Connection, transaction and commands of a table adapter; the DataSets' adapters add their SQL.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TableAdapterBase : System.ComponentModel.Component {

        private SqlDataAdapter _adapter;

        private SqlConnection _connection;

        private SqlTransaction _transaction;

        protected TableAdapterBase() {
            this.ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new SqlDataAdapter();
                    this.InitAdapter();
                    this.Connection = this.Connection;
                    this.Transaction = this._transaction;
                }
                return this._adapter;
            }
        }

        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection(global::ValnoRa.Settings.ConnectionString);
                }
                return this._connection;
            }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.Commands) {
                    command.Connection = value;
                }
            }
        }

        internal SqlTransaction Transaction {
            get { return this._transaction; }
            set {
                this._transaction = value;
                foreach (SqlCommand command in this.Commands) {
                    command.Transaction = value;
                }
            }
        }

        private IEnumerable<SqlCommand> Commands {
            get {
                foreach (SqlCommand command in new SqlCommand[] { this.Adapter.SelectCommand, this.Adapter.InsertCommand, this.Adapter.UpdateCommand, this.Adapter.DeleteCommand }) {
                    if ((command != null)) {
                        yield return command;
                    }
                }
            }
        }

        protected abstract void InitAdapter();

        /// <summary>
        /// A command whose parameters take their values from the row's columns of the same names
        /// (@Original_x from the original value of x).
        /// </summary>
        protected static SqlCommand Command(string commandText, params string[] parameters) {
            SqlCommand command = new SqlCommand(commandText);
            foreach (string parameter in parameters) {
                bool original = parameter.StartsWith("Original_");
                command.Parameters.Add(new SqlParameter("@" + parameter, null) { SourceColumn = original ? parameter.Substring(9) : parameter, SourceVersion = original ? DataRowVersion.Original : DataRowVersion.Current });
            }
            return command;
        }

        protected int Fill(DataTable dataTable, object key) {
            this.Adapter.SelectCommand.Parameters[0].Value = key;
            return this.Fill(dataTable);
        }

        public virtual int Fill(DataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        public virtual int Update(DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
