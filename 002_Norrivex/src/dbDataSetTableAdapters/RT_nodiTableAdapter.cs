/*
 * Writes one new record through a single parameterized insert command: Insert copies each of its
 * 90 arguments into the matching slot of Adapter.InsertCommand.Parameters, turning a null string
 * or an empty Nullable into DBNull.Value, then runs the command and returns the affected-row
 * count. The argument order is the contract, because every value is placed by index 0 to 89 rather
 * than by name. The command object, and so its parameter values and connection, are state held by
 * the adapter between calls. The connection is opened only when it is not already open, and it is
 * closed afterwards only when it was closed before the call, so a caller that opened it keeps it
 * open.
 */
namespace Norrivex.dbDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class RT_nodiTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Sets all 90 parameter values, then executes InsertCommand once and returns what
        /// ExecuteNonQuery reports, the number of rows the command affected.
        /// DataObjectMethodAttribute with Insert and true marks this as the default insert method
        /// that data-source designers offer for this adapter. DebuggerNonUserCodeAttribute lets the
        /// debugger step over it when only user code is being debugged. Precondition: InsertCommand
        /// must already exist on Adapter with at least 90 parameters whose positions line up with
        /// these arguments; a shorter collection makes the indexer fail before anything is sent to
        /// the database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string GUID, string Nome, string Tipo, string codTipo, global::System.Nullable<float> ramo_lunghezza, global::System.Nullable<float> ramo_pendenza, string ramo_materiale, string ramo_rigidezza, global::System.Nullable<float> ramo_scabrezza, global::System.Nullable<float> ramo_gradoRiempimento, global::System.Nullable<float> ramo_Vmin, global::System.Nullable<float> ramo_vMax, global::System.Nullable<float> ramo_DiametroEsterno, global::System.Nullable<float> ramo_VelocitaCritica, global::System.Nullable<float> nodo_portataAbitantiEquivalenti, global::System.Nullable<float> nodo_DotazioneIdrica, global::System.Nullable<float> nodo_CoefficenteAfflussoRete, global::System.Nullable<float> nodo_CoefficentePuntaGiornaliero, global::System.Nullable<float> nodo_CoefficentePuntaOrario, global::System.Nullable<float> nodo_PortataNeraMedia, global::System.Nullable<float> nodo_numeroAbitantiEquivalenti, global::System.Nullable<float> nodo_portataTotaleApparecchiIdrosnitari, global::System.Nullable<float> nodo_CoefficenteFrequenza, global::System.Nullable<float> nodo_portataUnitaScarico, global::System.Nullable<float> nodo_portataAltriIngressi, global::System.Nullable<float> nodo_AreaSottesa, global::System.Nullable<float> nodo_CoefficenteDeflusso, global::System.Nullable<int> nodo_TempoIngressoRete, global::System.Nullable<int> C_livello, global::System.Nullable<int> riga, global::System.Nullable<int> colonna, global::System.Nullable<float> C_B, global::System.Nullable<float> C_C, global::System.Nullable<float> C_D, global::System.Nullable<float> C_E, global::System.Nullable<float> C_G, global::System.Nullable<float> C_H, global::System.Nullable<float> C_I, global::System.Nullable<float> C_J, global::System.Nullable<float> C_K, global::System.Nullable<float> C_L, global::System.Nullable<float> C_M, global::System.Nullable<float> C_N, global::System.Nullable<float> C_O, global::System.Nullable<float> C_P, global::System.Nullable<float> C_Q, global::System.Nullable<float> C_R, global::System.Nullable<float> C_S, global::System.Nullable<float> C_T, global::System.Nullable<float> C_U, global::System.Nullable<float> C_V, global::System.Nullable<float> C_W, global::System.Nullable<float> C_X, global::System.Nullable<float> C_Y, global::System.Nullable<float> C_Z, global::System.Nullable<float> C_AA, global::System.Nullable<float> C_AB, global::System.Nullable<float> C_AC, global::System.Nullable<float> C_AF, global::System.Nullable<float> C_AG, global::System.Nullable<float> C_AH, global::System.Nullable<float> C_AI, global::System.Nullable<float> C_AJ, global::System.Nullable<float> C_AK, global::System.Nullable<float> C_AL, global::System.Nullable<float> C_AM, global::System.Nullable<float> C_AN, global::System.Nullable<float> C_AO, global::System.Nullable<float> C_AP, global::System.Nullable<float> C_gradoRiempimento, string ST_DN, global::System.Nullable<double> ST_ELA_BREVE, global::System.Nullable<double> ST_ELA_LUNGO, global::System.Nullable<double> ST_SNERVAMENTO, global::System.Nullable<double> ST_LARGH_TRINCEA, global::System.Nullable<double> ST_PROF_TRINCEA, string ST_TIP_TER_IND, string ST_TIP_TER_RINF, string ST_ANGOLO, string ST_COMPA, global::System.Nullable<double> ST_FALDA, string ST_TRAFFICO, global::System.Nullable<double> ST_CAR_DIST, global::System.Nullable<double> ST_LARG_CARI, global::System.Nullable<double> ST_LUNGH_CARI, global::System.Nullable<double> ST_DEF_BREVE, global::System.Nullable<double> ST_DEF_MAX_BREVE, global::System.Nullable<double> ST_DEF_LUNGO, global::System.Nullable<double> ST_DEF_MAX_LUNGO, global::System.Nullable<double> ST_FATT_PROG) {
            // Reference-type arguments are tested against null. A null GUID becomes a database
            // NULL, while an empty string is not null and is passed through unchanged. The same
            // rule applies to every string argument below.
            if ((GUID == null)) {
                // In ADO.NET, DBNull.Value, not a C# null, is the value that requests a NULL in
                // the database; a parameter whose Value is left as null is handled differently by
                // providers, so the explicit DBNull keeps the meaning of an absent GUID
                // unambiguous.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                // The string cast is an identity conversion, and the reference is stored in Value
                // as it is. No trimming, length check or validation happens here, so any length or
                // format rule is left to the command and the database.
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(GUID));
            }
            // Binding is by position in the Parameters collection, not by name, so Nome must stay
            // in slot 1 because it is the second argument. Inserting or reordering an argument
            // here, or a parameter in the command, shifts every later value into the wrong column
            // without any compile-time error.
            if ((Nome == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(Nome));
            }
            // Tipo goes to slot 2 and codTipo to slot 3. Both are free strings, and nothing here
            // ties one to the other, so a caller may pass a Tipo with a null codTipo and get NULL
            // in slot 3 only.
            if ((Tipo == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(Tipo));
            }
            if ((codTipo == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(codTipo));
            }
            // Value-type arguments arrive as Nullable and are tested with HasValue instead of a
            // null check. For example, ramo_lunghezza = 2.5f puts a boxed 2.5f in slot 4, while
            // ramo_lunghezza = null (HasValue false) takes the else branch and stores
            // DBNull.Value. The branches are the reverse of the string blocks, value first and
            // DBNull second, with the same effect.
            if ((ramo_lunghezza.HasValue == true)) {
                // .Value is read only inside this branch, because on an empty Nullable it throws
                // InvalidOperationException. The float cast changes nothing, and assigning to the
                // object-typed Value boxes it as System.Single, leaving any conversion to the
                // column's type to the provider.
                this.Adapter.InsertCommand.Parameters[4].Value = ((float)(ramo_lunghezza.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // A zero value is not treated as absent: ramo_pendenza = 0f stores 0 in slot 5, and
            // only a missing value becomes NULL. This holds for every numeric argument, including
            // negative numbers, which are passed as given.
            if ((ramo_pendenza.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((float)(ramo_pendenza.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // The slots follow the argument list, not the data type. Strings such as
            // ramo_materiale (slot 6) and ramo_rigidezza (slot 7) therefore sit between float
            // slots and use the null test instead of HasValue.
            if ((ramo_materiale == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(ramo_materiale));
            }
            if ((ramo_rigidezza == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(ramo_rigidezza));
            }
            // ramo_scabrezza through ramo_VelocitaCritica fill slots 8 to 13 in a row. No range or
            // consistency check is made between values such as ramo_Vmin and ramo_vMax, so
            // whatever the caller supplies is written.
            if ((ramo_scabrezza.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((float)(ramo_scabrezza.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((ramo_gradoRiempimento.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((float)(ramo_gradoRiempimento.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((ramo_Vmin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((float)(ramo_Vmin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((ramo_vMax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((float)(ramo_vMax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ramo_DiametroEsterno.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((float)(ramo_DiametroEsterno.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ramo_VelocitaCritica.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((float)(ramo_VelocitaCritica.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // The nodo_ float arguments take slots 14 to 26 in order, starting with
            // nodo_portataAbitantiEquivalenti at 14 and ending with nodo_CoefficenteDeflusso at
            // 26. Each follows the same HasValue-or-DBNull rule as the ramo_ values.
            if ((nodo_portataAbitantiEquivalenti.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((float)(nodo_portataAbitantiEquivalenti.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((nodo_DotazioneIdrica.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((float)(nodo_DotazioneIdrica.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficenteAfflussoRete.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((float)(nodo_CoefficenteAfflussoRete.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficentePuntaGiornaliero.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((float)(nodo_CoefficentePuntaGiornaliero.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficentePuntaOrario.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((float)(nodo_CoefficentePuntaOrario.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((nodo_PortataNeraMedia.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((float)(nodo_PortataNeraMedia.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((nodo_numeroAbitantiEquivalenti.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((float)(nodo_numeroAbitantiEquivalenti.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // The argument name nodo_portataTotaleApparecchiIdrosnitari is used as it stands. Only
            // its position, slot 21, matters to the command, so renaming it would not change what
            // is written, but moving it would.
            if ((nodo_portataTotaleApparecchiIdrosnitari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((float)(nodo_portataTotaleApparecchiIdrosnitari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficenteFrequenza.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((float)(nodo_CoefficenteFrequenza.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((nodo_portataUnitaScarico.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((float)(nodo_portataUnitaScarico.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((nodo_portataAltriIngressi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((float)(nodo_portataAltriIngressi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((nodo_AreaSottesa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((float)(nodo_AreaSottesa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((nodo_CoefficenteDeflusso.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((float)(nodo_CoefficenteDeflusso.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // nodo_TempoIngressoRete is the first Nullable<int>, and its value is boxed as
            // System.Int32 in slot 27. A caller holding a float must convert it before calling,
            // since there is no implicit conversion from float to int?.
            if ((nodo_TempoIngressoRete.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(nodo_TempoIngressoRete.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // C_livello, riga and colonna are also int? and take slots 28, 29 and 30. For example,
            // riga = 0 stores 0, while riga = null stores DBNull.Value.
            if ((C_livello.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(C_livello.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((riga.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((int)(riga.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((colonna.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(colonna.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // The C_ float arguments start here at slot 31 with C_B and run to C_AP at slot 68.
            // Their slot numbers are dense while their letter suffixes are not: there is no C_A,
            // C_F, C_AD or C_AE. A slot therefore cannot be computed from a letter and must be
            // read from this list.
            if ((C_B.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((float)(C_B.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((C_C.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((float)(C_C.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((C_D.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((float)(C_D.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((C_E.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((float)(C_E.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // C_G takes slot 35 directly after C_E at 34. This is the first place where a letter
            // is skipped while the index still advances by one.
            if ((C_G.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((float)(C_G.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((C_H.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((float)(C_H.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((C_I.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((float)(C_I.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((C_J.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((float)(C_J.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((C_K.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((float)(C_K.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((C_L.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((float)(C_L.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((C_M.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((float)(C_M.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((C_N.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((float)(C_N.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((C_O.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((float)(C_O.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((C_P.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((float)(C_P.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((C_Q.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((float)(C_Q.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((C_R.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((float)(C_R.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((C_S.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((float)(C_S.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((C_T.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((float)(C_T.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((C_U.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((float)(C_U.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((C_V.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((float)(C_V.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((C_W.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((float)(C_W.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((C_X.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((float)(C_X.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((C_Y.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((float)(C_Y.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((C_Z.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((float)(C_Z.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // C_AA continues at slot 55 after C_Z at 54, and the two-letter suffixes follow the
            // same one-slot-per-argument rule.
            if ((C_AA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((float)(C_AA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((C_AB.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((float)(C_AB.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((C_AC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((float)(C_AC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // C_AF goes to slot 58 right after C_AC at 57, the second letter gap, so C_AF through
            // C_AP fill slots 58 to 68.
            if ((C_AF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((float)(C_AF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((C_AG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((float)(C_AG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((C_AH.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((float)(C_AH.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((C_AI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((float)(C_AI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((C_AJ.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((float)(C_AJ.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((C_AK.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((float)(C_AK.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((C_AL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((float)(C_AL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((C_AM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((float)(C_AM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((C_AN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((float)(C_AN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((C_AO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((float)(C_AO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((C_AP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((float)(C_AP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // C_gradoRiempimento is the last float, in slot 69. It is a separate argument from
            // ramo_gradoRiempimento in slot 9, and the two are written independently, so they can
            // hold different values or one can be NULL.
            if ((C_gradoRiempimento.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((float)(C_gradoRiempimento.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            // The ST_ arguments fill the last 20 slots, 70 to 89, mixing strings and
            // Nullable<double>. ST_DN is a string, so it uses the null test and an empty string is
            // stored as it is.
            if ((ST_DN == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(ST_DN));
            }
            // ST_ numbers are double, not float, and are boxed as System.Double. A float passed by
            // the caller widens implicitly to double? with no loss, while a double passed to a
            // float argument above would not compile without an explicit cast.
            if ((ST_ELA_BREVE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((double)(ST_ELA_BREVE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((ST_ELA_LUNGO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((double)(ST_ELA_LUNGO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((ST_SNERVAMENTO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((double)(ST_SNERVAMENTO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((ST_LARGH_TRINCEA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((double)(ST_LARGH_TRINCEA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((ST_PROF_TRINCEA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((double)(ST_PROF_TRINCEA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // ST_TIP_TER_IND, ST_TIP_TER_RINF, ST_ANGOLO and ST_COMPA fill slots 76 to 79 as
            // strings. Their content is stored as text exactly as given and is neither parsed nor
            // checked here.
            if ((ST_TIP_TER_IND == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(ST_TIP_TER_IND));
            }
            if ((ST_TIP_TER_RINF == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(ST_TIP_TER_RINF));
            }
            if ((ST_ANGOLO == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(ST_ANGOLO));
            }
            if ((ST_COMPA == null)) {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(ST_COMPA));
            }
            // ST_FALDA is a double at slot 80, placed between two string groups. ST_TRAFFICO
            // follows as a string at slot 81, another place where the type changes from one slot
            // to the next.
            if ((ST_FALDA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((double)(ST_FALDA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((ST_TRAFFICO == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(ST_TRAFFICO));
            }
            // ST_CAR_DIST to ST_FATT_PROG fill slots 82 to 89 as doubles, each becoming
            // DBNull.Value when the caller passes null.
            if ((ST_CAR_DIST.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((double)(ST_CAR_DIST.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((ST_LARG_CARI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((double)(ST_LARG_CARI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((ST_LUNGH_CARI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((double)(ST_LUNGH_CARI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((ST_DEF_BREVE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((double)(ST_DEF_BREVE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((ST_DEF_MAX_BREVE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((double)(ST_DEF_MAX_BREVE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((ST_DEF_LUNGO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((double)(ST_DEF_LUNGO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((ST_DEF_MAX_LUNGO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((double)(ST_DEF_MAX_LUNGO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            // ST_FATT_PROG at slot 89 is the 90th and last value. Every slot from 0 to 89 is
            // overwritten on each call, so no value from an earlier Insert on the same command can
            // carry over into this one.
            if ((ST_FATT_PROG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((double)(ST_FATT_PROG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            // The state is captured before any Open, because the finally block must know whether
            // this call or the caller opened the connection. The values set above live on the
            // shared command object, so two overlapping Insert calls on one instance would
            // overwrite each other's values before either executed.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND. For
            // example, a state of Open | Fetching is 1 | 8 = 9, and 9 & 1 = 1 equals Open, so no
            // second Open is attempted. Closed is 0, and 0 & 1 = 0 leads to Open().
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open runs before the try, so if it throws, the finally block is not entered and
                // the exception reaches the caller with no row written. The parameter values set
                // above stay on the command.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // The try/finally restores the connection's earlier state even when ExecuteNonQuery
            // throws, for example on a constraint violation or a value the column cannot accept.
            // The exception itself is not caught and still reaches the caller.
            try {
                // ExecuteNonQuery returns the number of rows affected as reported by the provider,
                // so for a single insert the caller can compare it with 1. The value is computed
                // here and handed back after the finally block has run.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only an exact Closed state triggers a close. If the caller opened the
                // connection, previousConnectionState is Open and the connection is left open for
                // the caller. If it was Closed, this call opened it and now closes it, so each
                // standalone call leaves the connection as it found it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Close is the counterpart of the Open above and runs only on the path where
                    // this method itself did the opening.
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
