/*
 * Checks DataLayer queries, the dbDataSet table adapters and database compaction against fixture
 * rows of a model.alg copy. The fixture rows include products CUR-110-45, DER-160-110-87, TAP-160
 * and VAL-110/160 and branches R1/R2. Each test first opens the path returned by
 * TestUtil.CopiaModello. Write tests then read back through a new query or a new Fill, so they
 * verify what reached the file. Two adapter tests use the Jet 4.0 OLE DB provider.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Norrivex.dbDataSetTableAdapters;
using Xunit;

namespace Norrivex.Tests
{
    /// <summary>
    /// Il DataLayer, il dataset tipizzato e la compattazione su una copia di model.alg.
    /// </summary>
    public class JetTests
    {
        [Theory]
        [InlineData("ITA", "Curva-DN: 110 mm-Bicchiere con guarnizione-Arancio RAL 8023")]
        [InlineData("DEU", "Bogen-DN: 110 mm-Muffe mit Dichtring-Orangebraun RAL 8023")]
        public void IlCatalogoRaggruppaIProdottiNellaLingua(string lingua, string descrizione)
        {
            // The same fixture product is checked in two languages. DescriptionL is localized and
            // joins type, diameter, joint and colour with hyphens, while Description keeps angle
            // and plug.
            DataTable dt = new DataLayer(TestUtil.CopiaModello()).GetCatalogo(lingua);
            DataRow curva = dt.Select("guid = 'CUR-110-45'").Single();
            Assert.Equal("curve", curva["tipo"]);
            Assert.Equal("45°", curva["Gruppo2"]);
            Assert.Equal(descrizione, curva["DescriptionL"]);
            Assert.Equal("Angolo: 45° Tassello: No", curva["Description"]);
            Assert.Equal("DNxDN1: 160x110 mm", dt.Select("guid = 'DER-160-110-87'").Single()["Gruppo4"]);
            // The fixture catalogue holds exactly ten distinct tipo values.
            Assert.Equal(10, dt.Rows.Cast<DataRow>().Select(r => r["tipo"]).Distinct().Count());
        }

        [Fact]
        public void LaRicercaUnisceLeFamiglieSenzaConflittiDiTipo()
        {
            DataLayer dl = new DataLayer(TestUtil.CopiaModello());
            DataTable dt = dl.GetRicercaProdotto("160", "ITA");
            string[] tipi = dt.Rows.Cast<DataRow>().Select(r => r["tipo"].ToString()).Distinct().ToArray();
            // A search for "160" must span at least five types. The failure message lists the
            // types found.
            Assert.True(tipi.Length >= 5, string.Join(",", tipi));
            Assert.Contains(dt.Rows.Cast<DataRow>(), r => r["Codice"].ToString() == "CUR-160-87" && r["description"].ToString() == "Curva Bicchiere con guarnizione Arancio RAL 8023 DN: 160 mm Angolo: 87°30' Tassello: No");
            // Distinct keeps first-seen order, so this also checks that VAL-110 comes before
            // VAL-160. The search matches the accented Spanish text.
            Assert.Equal(new object[] { "VAL-110", "VAL-160" }, dl.GetRicercaProdotto("VÁLVULA", "SPA").Rows.Cast<DataRow>().Select(r => r["Codice"]).Distinct());
            // No match gives an empty table, not null.
            Assert.Equal(0, dl.GetRicercaProdotto("nessuna corrispondenza", "ITA").Rows.Count);
        }

        [Fact]
        public void LaSchedaProdottoMostraLeDescrizioniDiGiuntoEColore()
        {
            DataTable dt = new DataLayer(TestUtil.CopiaModello()).GetDettaglioProdotto("DER-160-110-87", "ENG");
            // The table is named after the product family's table, T_DERIVAZIONE for a branch
            // fitting.
            Assert.Equal("T_DERIVAZIONE", dt.TableName);
            DataRow r = dt.Rows.Cast<DataRow>().Single();
            Assert.Equal("Socket with seal ring", r["Joint"]);
            Assert.Equal("Orange-brown RAL 8023", r["Color"]);
            Assert.Equal("NRX-DE160110", r["CODICE"]);
            Assert.Equal(110.0, r["DN1"]);
            Assert.Equal("Branch - Socket with seal ring - Orange-brown RAL 8023", r["Description"]);
        }

        [Fact]
        public void GliEventiSonoQuelliDellaFinestraDiGiorni()
        {
            DataLayer dl = new DataLayer(TestUtil.CopiaModello());
            DataTable eventi = dl.GetTableData("EVENTI");
            // Rows dated 5, 89, 90 and 200 days back. AddDays(-90) is already slightly more than
            // 90 days old when the query runs, so a 90-day window keeps only the fixture event and
            // the 5- and 89-day rows.
            foreach (int giorni in new[] { 5, 89, 90, 200 })
                eventi.Rows.Add(null, "ITA", DateTime.Now.AddDays(-giorni), "meno " + giorni, "", "");
            // ReplaceTableData returns null on success. The later row count shows that the table
            // was replaced with exactly the rows written.
            Assert.Null(dl.ReplaceTableData(eventi));
            string[] titoli = dl.GetEventi("ITA", "90").Rows.Cast<DataRow>().Select(r => r["Titolo"].ToString()).ToArray();
            Assert.Equal(new[] { "Giornata tecnica sulle reti fognarie", "meno 5", "meno 89" }, titoli);
            Assert.Equal(eventi.Rows.Count, dl.GetTableData("EVENTI").Rows.Count);
        }

        [Fact]
        public void DalMaterialeAllaScabrezzaAllaRigidezzaAiDiametri()
        {
            DataLayer dl = new DataLayer(TestUtil.CopiaModello());
            DataRow pvc = dl.GetMateriali("SPA").Select("codice = 'PVC'").Single();
            Assert.Equal("PVC-U compacto", pvc["descrizione"]);
            DataRow scabrezza = dl.GetScabrezzeCondottoPerMateriale("PVC").Rows.Cast<DataRow>().Single();
            Assert.Equal(110.0, scabrezza["ValoreMedio"]);
            // SN classes are expected in order SN2, SN4, SN8. Concrete (CLS) has a single "-"
            // placeholder row.
            Assert.Equal(new[] { "SN2", "SN4", "SN8" }, dl.GetSN("PVC", "ITA").Rows.Cast<DataRow>().Select(r => r["codice"].ToString()));
            Assert.Equal("-", dl.GetSN("CLS", "ITA").Rows[0]["descrizione"]);
            // The diameters are doubles, in ascending order.
            Assert.Equal(new[] { 110.0, 125, 160, 200, 250, 315, 400 }, dl.GetDiametroEsternoDaMateriale_SN("PVC", "SN4").Rows.Cast<DataRow>().Select(r => (double)r["codice"]));
            Assert.DoesNotContain(dl.GetMaterialiXStat("ITA").Rows.Cast<DataRow>(), r => r["codice"].ToString() == "CLS");
            Assert.Equal(new[] { "PVC", "PP", "PEAD" }, dl.GetMaterialiXScarichi("ITA").Rows.Cast<DataRow>().Select(r => r["codice"].ToString()));
        }

        [Fact]
        public void LaDistintaBaseSommaLeQuantitaPerProdotto()
        {
            DataLayer dl = new DataLayer(TestUtil.CopiaModello());
            foreach (string ramo in new[] { "R1", "R2" })
            {
                DataTable prodotti = dl.GetProdottiAssociati(ramo, "ITA");
                // R1 gets 2 of CUR-110-45 and R2 gets 1. The bill of materials must sum them by
                // product across branches.
                prodotti.Rows.Add(Guid.NewGuid().ToString(), ramo, "CUR-110-45", ramo == "R1" ? 2 : 1);
                Assert.Null(dl.UpdateTableData(prodotti));
            }
            DataTable r1 = dl.GetProdottiAssociati("R1", "ITA");
            // Rows[0] of R1 is the row just added, so its quantity becomes 4. The curve total is
            // then 4 + 1 = 5, and TAP-160 adds a second line with 1.
            r1.Rows[0]["quantita"] = 4;
            r1.Rows.Add(Guid.NewGuid().ToString(), "R1", "TAP-160", 1);
            Assert.Null(dl.UpdateTableData(r1));

            DataTable distinta = dl.GetDistintaBase("ITA");
            Assert.Equal(2, distinta.Rows.Count);
            DataRow curve = distinta.Select("CODICE = 'NRX-CU11045'").Single();
            // Converted because the summed column's integer type is not fixed by the query.
            Assert.Equal(5L, Convert.ToInt64(curve["numero"]));
            Assert.Equal("Curva-DN: 110 mm-Bicchiere con guarnizione-Arancio RAL 8023", curve["Description"]);
            Assert.Equal(1L, Convert.ToInt64(distinta.Select("CODICE = 'NRX-TA160'").Single()["numero"]));
        }

        [Fact]
        public void IDatiGeneraliTornanoDopoUpdateTableData()
        {
            DataLayer dl = new DataLayer(TestUtil.CopiaModello());
            DataTable generale = dl.GetDatiGenerali();
            generale.Rows[0]["ReleaseDatabase"] = new DateTime(2030, 1, 2);
            Assert.Null(dl.UpdateTableData(generale));
            // The date must come back unchanged through a fresh GetDatiGenerali.
            Assert.Equal(new DateTime(2030, 1, 2), dl.GetDatiGenerali().Rows[0]["ReleaseDatabase"]);
        }

        [Fact]
        public void IlDatasetSiRiempieESiSalvaConITreAdapter()
        {
            string conn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + TestUtil.CopiaModello();
            RT_generaleTableAdapter generale = new RT_generaleTableAdapter();
            RT_nodiTableAdapter nodi = new RT_nodiTableAdapter();
            RT_nodidopoTableAdapter rami = new RT_nodidopoTableAdapter();
            // Points all three adapters at the copy and fills a new dataset. Calling it again
            // reloads what is actually stored.
            Func<dbDataSet> carica = () =>
            {
                dbDataSet d = new dbDataSet();
                generale.Connection.ConnectionString = conn;
                nodi.Connection.ConnectionString = conn;
                rami.Connection.ConnectionString = conn;
                generale.Fill(d.RT_generale);
                nodi.Fill(d.RT_nodi);
                rami.Fill(d.RT_nodidopo);
                return d;
            };
            dbDataSet ds = carica();
            dbDataSet.RT_generaleRow rw = (dbDataSet.RT_generaleRow)ds.RT_generale.Rows[0];
            rw["NomeProgetto"] = "Via Roma";
            // Adds nodes N1 and N2 and branch R1, then an RT_nodidopo row with R1, N1 and N2. The
            // nodes are written before the RT_nodidopo row.
            ds.RT_nodi.Rows.Add("N1", "N1", "N", "INC");
            ds.RT_nodi.Rows.Add("N2", "N2", "N", "REC");
            DataRow ramo = ds.RT_nodi.Rows.Add("R1", "R1", "R");
            ramo["ramo_pendenza"] = 0.1f;
            ramo["ST_FALDA"] = 1.5;
            ds.RT_nodidopo.Rows.Add("R1", "N1", "N2");
            nodi.Update(ds.RT_nodi);
            generale.Update(ds.RT_generale);
            rami.Update(ds.RT_nodidopo);

            ds = carica();
            Assert.Equal("Via Roma", ds.RT_generale.Rows[0]["NomeProgetto"]);
            // Rows.Find uses the tables' primary keys. The float and double columns must
            // round-trip exactly.
            Assert.Equal(0.1f, ds.RT_nodi.Rows.Find("R1")["ramo_pendenza"]);
            Assert.Equal(1.5, ds.RT_nodi.Rows.Find("R1")["ST_FALDA"]);
            Assert.Equal("N2", ds.RT_nodidopo.Rows.Find("R1")["coddopo"]);
            ds.RT_nodi.Rows.Find("R1")["ramo_pendenza"] = 0.25f;
            // Deleting N2 and updating must remove it from storage, leaving N1 and R1.
            ds.RT_nodi.Rows.Find("N2").Delete();
            nodi.Update(ds.RT_nodi);

            ds = carica();
            Assert.Equal(0.25f, ds.RT_nodi.Rows.Find("R1")["ramo_pendenza"]);
            Assert.Null(ds.RT_nodi.Rows.Find("N2"));
            Assert.Equal(2, ds.RT_nodi.Rows.Count);
        }

        [Fact]
        public void InsertEUpdateDellAdapterScrivonoOgniColonnaAlSuoPosto()
        {
            string conn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + TestUtil.CopiaModello();
            RT_nodiTableAdapter nodi = new RT_nodiTableAdapter();
            nodi.Connection.ConnectionString = conn;
            // Insert takes 90 values. The Update overload with 180 takes the 90 new values
            // followed by original values.
            var insert = typeof(RT_nodiTableAdapter).GetMethods().Single(m => m.Name == "Insert");
            var update = typeof(RT_nodiTableAdapter).GetMethods().Single(m => m.Name == "Update" && m.GetParameters().Length == 180);
            object[] valori = new object[180];
            // Index mapping checked below: 0 key, 4 ramo_lunghezza, 29 riga, 70 ST_DN, 89
            // ST_FATT_PROG. Unset slots stay null.
            valori[0] = "R9";
            valori[4] = 12.5f;
            valori[29] = 7;
            valori[89] = 1.25;
            Assert.Equal(1, insert.Invoke(nodi, valori.Take(90).ToArray()));
            valori[4] = 20f;
            valori[70] = "DN 200";
            // Index 90 repeats R9 among the original values. Both calls must report one affected
            // row.
            valori[90] = "R9";
            Assert.Equal(1, update.Invoke(nodi, valori));

            dbDataSet ds = new dbDataSet();
            nodi.Fill(ds.RT_nodi);
            DataRow r = ds.RT_nodi.Rows.Find("R9");
            Assert.Equal(20f, r["ramo_lunghezza"]);
            Assert.Equal(7, r["riga"]);
            Assert.Equal("DN 200", r["ST_DN"]);
            Assert.Equal(1.25, r["ST_FATT_PROG"]);
        }

        [Fact]
        public void LaCompattazioneScriveUnaCopiaConGliStessiDati()
        {
            string file = TestUtil.CopiaModello();
            DataLayer dl = new DataLayer(file);
            DataTable prodotti = dl.GetProdottiAssociati("R1", "ITA");
            prodotti.Rows.Add(Guid.NewGuid().ToString(), "R1", "VAL-110", 3);
            dl.UpdateTableData(prodotti);
            string salvato = Path.Combine(Path.GetDirectoryName(file), "salvato.alg");
            // The target file already exists with unrelated content, so compaction must replace
            // it.
            File.WriteAllText(salvato, "vecchio");

            dl.CompactAccessDB(salvato);

            DataLayer copia = new DataLayer(salvato);
            Assert.Equal(dl.GetCatalogo("FRA").Rows.Count, copia.GetCatalogo("FRA").Rows.Count);
            // The row added before compacting must be in the copy, and the copy's catalogue must
            // match the source's row count.
            Assert.Equal(3, copia.GetProdottiAssociati("R1", "ITA").Rows[0]["quantita"]);
        }

        [Fact]
        public void UnFileCheNonEsisteNonVieneCreato()
        {
            string file = Path.Combine(Path.GetDirectoryName(TestUtil.CopiaModello()), "manca.alg");
            // A missing file must give an empty catalogue and must not be created by the query.
            Assert.Equal(0, new DataLayer(file).GetCatalogo("ITA").Rows.Count);
            Assert.False(File.Exists(file));
        }
    }
}
