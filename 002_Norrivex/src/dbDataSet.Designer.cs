namespace Norrivex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("dbDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dbDataSet : global::System.Data.DataSet {
        
        private RT_generaleDataTable tableRT_generale;
        
        private RT_nodiDataTable tableRT_nodi;
        
        private RT_nodidopoDataTable tableRT_nodidopo;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dbDataSet() {
            this.BeginInit();
            this.DataSetName = "dbDataSet";
            this.Namespace = "http://tempuri.org/dbDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableRT_generale = new RT_generaleDataTable();
            base.Tables.Add(this.tableRT_generale);
            this.tableRT_nodi = new RT_nodiDataTable();
            base.Tables.Add(this.tableRT_nodi);
            this.tableRT_nodidopo = new RT_nodidopoDataTable();
            base.Tables.Add(this.tableRT_nodidopo);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RT_generaleDataTable RT_generale {
            get {
                return this.tableRT_generale;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RT_nodiDataTable RT_nodi {
            get {
                return this.tableRT_nodi;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RT_nodidopoDataTable RT_nodidopo {
            get {
                return this.tableRT_nodidopo;
            }
        }
        
        /// <summary>
        ///Adds the columns given as "name:type" (s text, f single, i integer, d double, t date) and the
        ///primary key on the first one.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void InitColumns(global::System.Data.DataTable table, params string[] columns) {
            foreach (string c in columns) {
                string[] p = c.Split(':');
                global::System.Type t = (p[1] == "s") ? typeof(string) : (p[1] == "f") ? typeof(float) : (p[1] == "i") ? typeof(int) : (p[1] == "d") ? typeof(double) : typeof(global::System.DateTime);
                table.Columns.Add(new global::System.Data.DataColumn(p[0], t, null, global::System.Data.MappingType.Element));
            }
            table.PrimaryKey = new global::System.Data.DataColumn[] { table.Columns[0] };
            table.Columns[0].AllowDBNull = false;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RT_generaleDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_generaleDataTable() {
                this.TableName = "RT_generale";
                InitColumns(this,
                "GUID:s",
                "Tipo:s",
                "NomeRete:s",
                "NomeProgetto:s",
                "Data:t",
                "TipoRete:s",
                "TempoRitorno:d",
                "CoefficentePluviometricoOrario:d",
                "CoefficenteN:d",
                "MaterialeD:s",
                "RigidezzaD:s",
                "ScabrezzaD:d",
                "ReleaseDatabase:t");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RT_generaleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RT_generaleRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RT_nodiDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_nodiDataTable() {
                this.TableName = "RT_nodi";
                InitColumns(this,
                "GUID:s",
                "Nome:s",
                "Tipo:s",
                "codTipo:s",
                "ramo_lunghezza:f",
                "ramo_pendenza:f",
                "ramo_materiale:s",
                "ramo_rigidezza:s",
                "ramo_scabrezza:f",
                "ramo_gradoRiempimento:f",
                "ramo_Vmin:f",
                "ramo_vMax:f",
                "ramo_DiametroEsterno:f",
                "ramo_VelocitaCritica:f",
                "nodo_portataAbitantiEquivalenti:f",
                "nodo_DotazioneIdrica:f",
                "nodo_CoefficenteAfflussoRete:f",
                "nodo_CoefficentePuntaGiornaliero:f",
                "nodo_CoefficentePuntaOrario:f",
                "nodo_PortataNeraMedia:f",
                "nodo_numeroAbitantiEquivalenti:f",
                "nodo_portataTotaleApparecchiIdrosnitari:f",
                "nodo_CoefficenteFrequenza:f",
                "nodo_portataUnitaScarico:f",
                "nodo_portataAltriIngressi:f",
                "nodo_AreaSottesa:f",
                "nodo_CoefficenteDeflusso:f",
                "nodo_TempoIngressoRete:i",
                "C_livello:i",
                "riga:i",
                "colonna:i",
                "C_B:f",
                "C_C:f",
                "C_D:f",
                "C_E:f",
                "C_G:f",
                "C_H:f",
                "C_I:f",
                "C_J:f",
                "C_K:f",
                "C_L:f",
                "C_M:f",
                "C_N:f",
                "C_O:f",
                "C_P:f",
                "C_Q:f",
                "C_R:f",
                "C_S:f",
                "C_T:f",
                "C_U:f",
                "C_V:f",
                "C_W:f",
                "C_X:f",
                "C_Y:f",
                "C_Z:f",
                "C_AA:f",
                "C_AB:f",
                "C_AC:f",
                "C_AF:f",
                "C_AG:f",
                "C_AH:f",
                "C_AI:f",
                "C_AJ:f",
                "C_AK:f",
                "C_AL:f",
                "C_AM:f",
                "C_AN:f",
                "C_AO:f",
                "C_AP:f",
                "C_gradoRiempimento:f",
                "ST_DN:s",
                "ST_ELA_BREVE:d",
                "ST_ELA_LUNGO:d",
                "ST_SNERVAMENTO:d",
                "ST_LARGH_TRINCEA:d",
                "ST_PROF_TRINCEA:d",
                "ST_TIP_TER_IND:s",
                "ST_TIP_TER_RINF:s",
                "ST_ANGOLO:s",
                "ST_COMPA:s",
                "ST_FALDA:d",
                "ST_TRAFFICO:s",
                "ST_CAR_DIST:d",
                "ST_LARG_CARI:d",
                "ST_LUNGH_CARI:d",
                "ST_DEF_BREVE:d",
                "ST_DEF_MAX_BREVE:d",
                "ST_DEF_LUNGO:d",
                "ST_DEF_MAX_LUNGO:d",
                "ST_FATT_PROG:d");
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RT_nodidopoDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RT_nodidopoDataTable() {
                this.TableName = "RT_nodidopo";
                InitColumns(this,
                "GUID:s",
                "codnodo:s",
                "coddopo:s");
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RT_generaleRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RT_generaleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
