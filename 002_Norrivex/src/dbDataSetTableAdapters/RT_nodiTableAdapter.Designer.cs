namespace Norrivex.dbDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class RT_nodiTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        ///Update a record in the database
        ///</summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int Update(string GUID, string Nome, string Tipo, string codTipo, global::System.Nullable<float> ramo_lunghezza, global::System.Nullable<float> ramo_pendenza, string ramo_materiale, string ramo_rigidezza, global::System.Nullable<float> ramo_scabrezza, global::System.Nullable<float> ramo_gradoRiempimento, global::System.Nullable<float> ramo_Vmin, global::System.Nullable<float> ramo_vMax, global::System.Nullable<float> ramo_DiametroEsterno, global::System.Nullable<float> ramo_VelocitaCritica, global::System.Nullable<float> nodo_portataAbitantiEquivalenti, global::System.Nullable<float> nodo_DotazioneIdrica, global::System.Nullable<float> nodo_CoefficenteAfflussoRete, global::System.Nullable<float> nodo_CoefficentePuntaGiornaliero, global::System.Nullable<float> nodo_CoefficentePuntaOrario, global::System.Nullable<float> nodo_PortataNeraMedia, global::System.Nullable<float> nodo_numeroAbitantiEquivalenti, global::System.Nullable<float> nodo_portataTotaleApparecchiIdrosnitari, global::System.Nullable<float> nodo_CoefficenteFrequenza, global::System.Nullable<float> nodo_portataUnitaScarico, global::System.Nullable<float> nodo_portataAltriIngressi, global::System.Nullable<float> nodo_AreaSottesa, global::System.Nullable<float> nodo_CoefficenteDeflusso, global::System.Nullable<int> nodo_TempoIngressoRete, global::System.Nullable<int> C_livello, global::System.Nullable<int> riga, global::System.Nullable<int> colonna, global::System.Nullable<float> C_B, global::System.Nullable<float> C_C, global::System.Nullable<float> C_D, global::System.Nullable<float> C_E, global::System.Nullable<float> C_G, global::System.Nullable<float> C_H, global::System.Nullable<float> C_I, global::System.Nullable<float> C_J, global::System.Nullable<float> C_K, global::System.Nullable<float> C_L, global::System.Nullable<float> C_M, global::System.Nullable<float> C_N, global::System.Nullable<float> C_O, global::System.Nullable<float> C_P, global::System.Nullable<float> C_Q, global::System.Nullable<float> C_R, global::System.Nullable<float> C_S, global::System.Nullable<float> C_T, global::System.Nullable<float> C_U, global::System.Nullable<float> C_V, global::System.Nullable<float> C_W, global::System.Nullable<float> C_X, global::System.Nullable<float> C_Y, global::System.Nullable<float> C_Z, global::System.Nullable<float> C_AA, global::System.Nullable<float> C_AB, global::System.Nullable<float> C_AC, global::System.Nullable<float> C_AF, global::System.Nullable<float> C_AG, global::System.Nullable<float> C_AH, global::System.Nullable<float> C_AI, global::System.Nullable<float> C_AJ, global::System.Nullable<float> C_AK, global::System.Nullable<float> C_AL, global::System.Nullable<float> C_AM, global::System.Nullable<float> C_AN, global::System.Nullable<float> C_AO, global::System.Nullable<float> C_AP, global::System.Nullable<float> C_gradoRiempimento, string ST_DN, global::System.Nullable<double> ST_ELA_BREVE, global::System.Nullable<double> ST_ELA_LUNGO, global::System.Nullable<double> ST_SNERVAMENTO, global::System.Nullable<double> ST_LARGH_TRINCEA, global::System.Nullable<double> ST_PROF_TRINCEA, string ST_TIP_TER_IND, string ST_TIP_TER_RINF, string ST_ANGOLO, string ST_COMPA, global::System.Nullable<double> ST_FALDA, string ST_TRAFFICO, global::System.Nullable<double> ST_CAR_DIST, global::System.Nullable<double> ST_LARG_CARI, global::System.Nullable<double> ST_LUNGH_CARI, global::System.Nullable<double> ST_DEF_BREVE, global::System.Nullable<double> ST_DEF_MAX_BREVE, global::System.Nullable<double> ST_DEF_LUNGO, global::System.Nullable<double> ST_DEF_MAX_LUNGO, global::System.Nullable<double> ST_FATT_PROG, string Original_GUID, string Original_Nome, string Original_Tipo, string Original_codTipo, global::System.Nullable<float> Original_ramo_lunghezza, global::System.Nullable<float> Original_ramo_pendenza, string Original_ramo_materiale, string Original_ramo_rigidezza, global::System.Nullable<float> Original_ramo_scabrezza, global::System.Nullable<float> Original_ramo_gradoRiempimento, global::System.Nullable<float> Original_ramo_Vmin, global::System.Nullable<float> Original_ramo_vMax, global::System.Nullable<float> Original_ramo_DiametroEsterno, global::System.Nullable<float> Original_ramo_VelocitaCritica, global::System.Nullable<float> Original_nodo_portataAbitantiEquivalenti, global::System.Nullable<float> Original_nodo_DotazioneIdrica, global::System.Nullable<float> Original_nodo_CoefficenteAfflussoRete, global::System.Nullable<float> Original_nodo_CoefficentePuntaGiornaliero, global::System.Nullable<float> Original_nodo_CoefficentePuntaOrario, global::System.Nullable<float> Original_nodo_PortataNeraMedia, global::System.Nullable<float> Original_nodo_numeroAbitantiEquivalenti, global::System.Nullable<float> Original_nodo_portataTotaleApparecchiIdrosnitari, global::System.Nullable<float> Original_nodo_CoefficenteFrequenza, global::System.Nullable<float> Original_nodo_portataUnitaScarico, global::System.Nullable<float> Original_nodo_portataAltriIngressi, global::System.Nullable<float> Original_nodo_AreaSottesa, global::System.Nullable<float> Original_nodo_CoefficenteDeflusso, global::System.Nullable<int> Original_nodo_TempoIngressoRete, global::System.Nullable<int> Original_C_livello, global::System.Nullable<int> Original_riga, global::System.Nullable<int> Original_colonna, global::System.Nullable<float> Original_C_B, global::System.Nullable<float> Original_C_C, global::System.Nullable<float> Original_C_D, global::System.Nullable<float> Original_C_E, global::System.Nullable<float> Original_C_G, global::System.Nullable<float> Original_C_H, global::System.Nullable<float> Original_C_I, global::System.Nullable<float> Original_C_J, global::System.Nullable<float> Original_C_K, global::System.Nullable<float> Original_C_L, global::System.Nullable<float> Original_C_M, global::System.Nullable<float> Original_C_N, global::System.Nullable<float> Original_C_O, global::System.Nullable<float> Original_C_P, global::System.Nullable<float> Original_C_Q, global::System.Nullable<float> Original_C_R, global::System.Nullable<float> Original_C_S, global::System.Nullable<float> Original_C_T, global::System.Nullable<float> Original_C_U, global::System.Nullable<float> Original_C_V, global::System.Nullable<float> Original_C_W, global::System.Nullable<float> Original_C_X, global::System.Nullable<float> Original_C_Y, global::System.Nullable<float> Original_C_Z, global::System.Nullable<float> Original_C_AA, global::System.Nullable<float> Original_C_AB, global::System.Nullable<float> Original_C_AC, global::System.Nullable<float> Original_C_AF, global::System.Nullable<float> Original_C_AG, global::System.Nullable<float> Original_C_AH, global::System.Nullable<float> Original_C_AI, global::System.Nullable<float> Original_C_AJ, global::System.Nullable<float> Original_C_AK, global::System.Nullable<float> Original_C_AL, global::System.Nullable<float> Original_C_AM, global::System.Nullable<float> Original_C_AN, global::System.Nullable<float> Original_C_AO, global::System.Nullable<float> Original_C_AP, global::System.Nullable<float> Original_C_gradoRiempimento, string Original_ST_DN, global::System.Nullable<double> Original_ST_ELA_BREVE, global::System.Nullable<double> Original_ST_ELA_LUNGO, global::System.Nullable<double> Original_ST_SNERVAMENTO, global::System.Nullable<double> Original_ST_LARGH_TRINCEA, global::System.Nullable<double> Original_ST_PROF_TRINCEA, string Original_ST_TIP_TER_IND, string Original_ST_TIP_TER_RINF, string Original_ST_ANGOLO, string Original_ST_COMPA, global::System.Nullable<double> Original_ST_FALDA, string Original_ST_TRAFFICO, global::System.Nullable<double> Original_ST_CAR_DIST, global::System.Nullable<double> Original_ST_LARG_CARI, global::System.Nullable<double> Original_ST_LUNGH_CARI, global::System.Nullable<double> Original_ST_DEF_BREVE, global::System.Nullable<double> Original_ST_DEF_MAX_BREVE, global::System.Nullable<double> Original_ST_DEF_LUNGO, global::System.Nullable<double> Original_ST_DEF_MAX_LUNGO, global::System.Nullable<double> Original_ST_FATT_PROG) {
            if ((GUID == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(GUID));
            }
            if ((Nome == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(Nome));
            }
            if ((Tipo == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(Tipo));
            }
            if ((codTipo == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(codTipo));
            }
            if ((ramo_lunghezza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((float)(ramo_lunghezza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((ramo_pendenza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((float)(ramo_pendenza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ramo_materiale == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(ramo_materiale));
            }
            if ((ramo_rigidezza == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(ramo_rigidezza));
            }
            if ((ramo_scabrezza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((float)(ramo_scabrezza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((ramo_gradoRiempimento.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((float)(ramo_gradoRiempimento.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((ramo_Vmin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((float)(ramo_Vmin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((ramo_vMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((float)(ramo_vMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ramo_DiametroEsterno.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((float)(ramo_DiametroEsterno.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ramo_VelocitaCritica.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((float)(ramo_VelocitaCritica.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((nodo_portataAbitantiEquivalenti.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((float)(nodo_portataAbitantiEquivalenti.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((nodo_DotazioneIdrica.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((float)(nodo_DotazioneIdrica.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficenteAfflussoRete.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((float)(nodo_CoefficenteAfflussoRete.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficentePuntaGiornaliero.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((float)(nodo_CoefficentePuntaGiornaliero.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficentePuntaOrario.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((float)(nodo_CoefficentePuntaOrario.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((nodo_PortataNeraMedia.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((float)(nodo_PortataNeraMedia.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((nodo_numeroAbitantiEquivalenti.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((float)(nodo_numeroAbitantiEquivalenti.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((nodo_portataTotaleApparecchiIdrosnitari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((float)(nodo_portataTotaleApparecchiIdrosnitari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficenteFrequenza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((float)(nodo_CoefficenteFrequenza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((nodo_portataUnitaScarico.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((float)(nodo_portataUnitaScarico.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((nodo_portataAltriIngressi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((float)(nodo_portataAltriIngressi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((nodo_AreaSottesa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((float)(nodo_AreaSottesa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficenteDeflusso.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((float)(nodo_CoefficenteDeflusso.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((nodo_TempoIngressoRete.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(nodo_TempoIngressoRete.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((C_livello.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(C_livello.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((riga.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((int)(riga.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((colonna.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(colonna.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((C_B.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((float)(C_B.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((C_C.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((float)(C_C.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((C_D.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((float)(C_D.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((C_E.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((float)(C_E.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((C_G.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((float)(C_G.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((C_H.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((float)(C_H.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((C_I.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((float)(C_I.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((C_J.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((float)(C_J.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((C_K.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((float)(C_K.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((C_L.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((float)(C_L.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((C_M.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((float)(C_M.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((C_N.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((float)(C_N.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((C_O.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((float)(C_O.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((C_P.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((float)(C_P.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((C_Q.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((float)(C_Q.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((C_R.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((float)(C_R.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((C_S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((float)(C_S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((C_T.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((float)(C_T.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((C_U.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((float)(C_U.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((C_V.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((float)(C_V.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((C_W.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((float)(C_W.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((C_X.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((float)(C_X.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((C_Y.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((float)(C_Y.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((C_Z.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((float)(C_Z.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((C_AA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((float)(C_AA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((C_AB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((float)(C_AB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((C_AC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((float)(C_AC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((C_AF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((float)(C_AF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((C_AG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((float)(C_AG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((C_AH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((float)(C_AH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((C_AI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((float)(C_AI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((C_AJ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((float)(C_AJ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((C_AK.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((float)(C_AK.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((C_AL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((float)(C_AL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((C_AM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((float)(C_AM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((C_AN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((float)(C_AN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((C_AO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((float)(C_AO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((C_AP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((float)(C_AP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((C_gradoRiempimento.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((float)(C_gradoRiempimento.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((ST_DN == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(ST_DN));
            }
            if ((ST_ELA_BREVE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((double)(ST_ELA_BREVE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((ST_ELA_LUNGO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((double)(ST_ELA_LUNGO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((ST_SNERVAMENTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((double)(ST_SNERVAMENTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((ST_LARGH_TRINCEA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((double)(ST_LARGH_TRINCEA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((ST_PROF_TRINCEA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((double)(ST_PROF_TRINCEA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((ST_TIP_TER_IND == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(ST_TIP_TER_IND));
            }
            if ((ST_TIP_TER_RINF == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(ST_TIP_TER_RINF));
            }
            if ((ST_ANGOLO == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(ST_ANGOLO));
            }
            if ((ST_COMPA == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(ST_COMPA));
            }
            if ((ST_FALDA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((double)(ST_FALDA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((ST_TRAFFICO == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(ST_TRAFFICO));
            }
            if ((ST_CAR_DIST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((double)(ST_CAR_DIST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((ST_LARG_CARI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((double)(ST_LARG_CARI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((ST_LUNGH_CARI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((double)(ST_LUNGH_CARI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((ST_DEF_BREVE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((double)(ST_DEF_BREVE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((ST_DEF_MAX_BREVE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((double)(ST_DEF_MAX_BREVE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((ST_DEF_LUNGO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((double)(ST_DEF_LUNGO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((ST_DEF_MAX_LUNGO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((double)(ST_DEF_MAX_LUNGO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((ST_FATT_PROG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((double)(ST_FATT_PROG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((Original_GUID == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(Original_GUID));
            }
            if ((Original_Nome == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(Original_Nome));
            }
            if ((Original_Tipo == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(Original_Tipo));
            }
            if ((Original_codTipo == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(Original_codTipo));
            }
            if ((Original_ramo_lunghezza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((float)(Original_ramo_lunghezza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_ramo_pendenza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((float)(Original_ramo_pendenza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_ramo_materiale == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(Original_ramo_materiale));
            }
            if ((Original_ramo_rigidezza == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(Original_ramo_rigidezza));
            }
            if ((Original_ramo_scabrezza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((float)(Original_ramo_scabrezza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_ramo_gradoRiempimento.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((float)(Original_ramo_gradoRiempimento.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_ramo_Vmin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((float)(Original_ramo_Vmin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_ramo_vMax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((float)(Original_ramo_vMax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_ramo_DiametroEsterno.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((float)(Original_ramo_DiametroEsterno.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_ramo_VelocitaCritica.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((float)(Original_ramo_VelocitaCritica.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_portataAbitantiEquivalenti.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((float)(Original_nodo_portataAbitantiEquivalenti.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_DotazioneIdrica.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((float)(Original_nodo_DotazioneIdrica.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_CoefficenteAfflussoRete.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((float)(Original_nodo_CoefficenteAfflussoRete.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_CoefficentePuntaGiornaliero.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((float)(Original_nodo_CoefficentePuntaGiornaliero.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_CoefficentePuntaOrario.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((float)(Original_nodo_CoefficentePuntaOrario.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_PortataNeraMedia.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((float)(Original_nodo_PortataNeraMedia.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_numeroAbitantiEquivalenti.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((float)(Original_nodo_numeroAbitantiEquivalenti.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_portataTotaleApparecchiIdrosnitari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((float)(Original_nodo_portataTotaleApparecchiIdrosnitari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_CoefficenteFrequenza.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((float)(Original_nodo_CoefficenteFrequenza.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_portataUnitaScarico.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((float)(Original_nodo_portataUnitaScarico.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_portataAltriIngressi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((float)(Original_nodo_portataAltriIngressi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_AreaSottesa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((float)(Original_nodo_AreaSottesa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_CoefficenteDeflusso.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((float)(Original_nodo_CoefficenteDeflusso.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_nodo_TempoIngressoRete.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((int)(Original_nodo_TempoIngressoRete.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_C_livello.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((int)(Original_C_livello.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((Original_riga.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((int)(Original_riga.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_colonna.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((int)(Original_colonna.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((Original_C_B.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((float)(Original_C_B.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_C_C.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((float)(Original_C_C.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((Original_C_D.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((float)(Original_C_D.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_C_E.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((float)(Original_C_E.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((Original_C_G.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((float)(Original_C_G.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_C_H.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((float)(Original_C_H.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_C_I.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((float)(Original_C_I.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_C_J.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((float)(Original_C_J.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((Original_C_K.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((float)(Original_C_K.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_C_L.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((float)(Original_C_L.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_C_M.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((float)(Original_C_M.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_C_N.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((float)(Original_C_N.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((Original_C_O.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((float)(Original_C_O.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_C_P.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((float)(Original_C_P.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((Original_C_Q.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((float)(Original_C_Q.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((Original_C_R.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((float)(Original_C_R.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            if ((Original_C_S.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((float)(Original_C_S.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_C_T.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((float)(Original_C_T.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            if ((Original_C_U.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((float)(Original_C_U.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_C_V.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((float)(Original_C_V.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            if ((Original_C_W.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((float)(Original_C_W.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            if ((Original_C_X.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[194].Value = ((float)(Original_C_X.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            if ((Original_C_Y.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[196].Value = ((float)(Original_C_Y.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            if ((Original_C_Z.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[198].Value = ((float)(Original_C_Z.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[200].Value = ((float)(Original_C_AA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[202].Value = ((float)(Original_C_AB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[204].Value = ((float)(Original_C_AC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[206].Value = ((float)(Original_C_AF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[208].Value = ((float)(Original_C_AG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AH.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[210].Value = ((float)(Original_C_AH.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[212].Value = ((float)(Original_C_AI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AJ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[214].Value = ((float)(Original_C_AJ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AK.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[216].Value = ((float)(Original_C_AK.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[218].Value = ((float)(Original_C_AL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[220].Value = ((float)(Original_C_AM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[222].Value = ((float)(Original_C_AN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[224].Value = ((float)(Original_C_AO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            if ((Original_C_AP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[226].Value = ((float)(Original_C_AP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            if ((Original_C_gradoRiempimento.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[228].Value = ((float)(Original_C_gradoRiempimento.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_DN == null)) {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(Original_ST_DN));
            }
            if ((Original_ST_ELA_BREVE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[232].Value = ((double)(Original_ST_ELA_BREVE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_ELA_LUNGO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[234].Value = ((double)(Original_ST_ELA_LUNGO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_SNERVAMENTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[236].Value = ((double)(Original_ST_SNERVAMENTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_LARGH_TRINCEA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[237].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[238].Value = ((double)(Original_ST_LARGH_TRINCEA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[237].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_PROF_TRINCEA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[239].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[240].Value = ((double)(Original_ST_PROF_TRINCEA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[239].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_TIP_TER_IND == null)) {
                this.Adapter.UpdateCommand.Parameters[241].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[241].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(Original_ST_TIP_TER_IND));
            }
            if ((Original_ST_TIP_TER_RINF == null)) {
                this.Adapter.UpdateCommand.Parameters[243].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[243].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(Original_ST_TIP_TER_RINF));
            }
            if ((Original_ST_ANGOLO == null)) {
                this.Adapter.UpdateCommand.Parameters[245].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[245].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(Original_ST_ANGOLO));
            }
            if ((Original_ST_COMPA == null)) {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(Original_ST_COMPA));
            }
            if ((Original_ST_FALDA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[250].Value = ((double)(Original_ST_FALDA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_TRAFFICO == null)) {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(Original_ST_TRAFFICO));
            }
            if ((Original_ST_CAR_DIST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[254].Value = ((double)(Original_ST_CAR_DIST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_LARG_CARI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[256].Value = ((double)(Original_ST_LARG_CARI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[256].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_LUNGH_CARI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[258].Value = ((double)(Original_ST_LUNGH_CARI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[258].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_DEF_BREVE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[259].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[260].Value = ((double)(Original_ST_DEF_BREVE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[259].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[260].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_DEF_MAX_BREVE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[261].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[262].Value = ((double)(Original_ST_DEF_MAX_BREVE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[261].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[262].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_DEF_LUNGO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[263].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[264].Value = ((double)(Original_ST_DEF_LUNGO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[263].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[264].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_DEF_MAX_LUNGO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[265].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[266].Value = ((double)(Original_ST_DEF_MAX_LUNGO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[265].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[266].Value = global::System.DBNull.Value;
            }
            if ((Original_ST_FATT_PROG.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[267].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[268].Value = ((double)(Original_ST_FATT_PROG.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[267].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[268].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
