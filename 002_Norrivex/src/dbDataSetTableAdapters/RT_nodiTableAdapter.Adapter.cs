/*
 * Reads and writes RT_nodiDataTable rows through an OLE DB data adapter that is built lazily and
 * then reused. Adapter gets its OleDbConnection from Connection, which creates it once from the
 * connectionAcces setting, so Fill and Update share one adapter and one connection.
 */
namespace Norrivex.dbDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class RT_nodiTableAdapter {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RT_nodiTableAdapter() {
            // Starts with clearing on, so each Fill replaces the table's current rows.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    // Created on the first Fill or Update and cached; later calls reuse this
                    // adapter unchanged.
                    this._adapter = ComandiTableAdapter.Crea(new global::Norrivex.dbDataSet.RT_nodiDataTable(), this.Connection);
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.OleDb.OleDbConnection(global::Norrivex.Properties.Settings.Default.connectionAcces);
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(global::Norrivex.dbDataSet.RT_nodiDataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                // Skipped when ClearBeforeFill is false; rows with a matching primary key are then
                // refreshed and the others appended.
                dataTable.Clear();
            }
            // The connection is not opened here; DbDataAdapter.Fill opens a closed connection for
            // the call and closes it again.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::Norrivex.dbDataSet.RT_nodiDataTable dataTable) {
            // Only rows whose RowState shows a change are written, and the return value counts
            // them: for instance, 0 for an unchanged table.
            return this.Adapter.Update(dataTable);
        }
    }
}
