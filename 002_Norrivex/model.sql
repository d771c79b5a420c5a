-- Model database of the sewer module (Fognature.dll): built into model.alg (SQLite, opened through the
-- Jet stand-in in stubs/OleDb) at build time. Every new project starts as a copy of it.
PRAGMA encoding = 'UTF-8';
BEGIN;

CREATE TABLE RT_generale (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, Tipo TEXT COLLATE NOCASE, NomeRete TEXT, NomeProgetto TEXT,
  Data DATETIME, TipoRete TEXT COLLATE NOCASE, TempoRitorno DOUBLE, CoefficentePluviometricoOrario DOUBLE, CoefficenteN DOUBLE,
  MaterialeD TEXT, RigidezzaD TEXT, ScabrezzaD DOUBLE, ReleaseDatabase DATETIME);
CREATE TABLE RT_nodi (
  GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, Nome TEXT COLLATE NOCASE, Tipo TEXT COLLATE NOCASE,
  codTipo TEXT COLLATE NOCASE, ramo_lunghezza REAL, ramo_pendenza REAL, ramo_materiale TEXT, ramo_rigidezza TEXT,
  ramo_scabrezza REAL, ramo_gradoRiempimento REAL, ramo_Vmin REAL, ramo_vMax REAL, ramo_DiametroEsterno REAL,
  ramo_VelocitaCritica REAL, nodo_portataAbitantiEquivalenti REAL, nodo_DotazioneIdrica REAL,
  nodo_CoefficenteAfflussoRete REAL, nodo_CoefficentePuntaGiornaliero REAL, nodo_CoefficentePuntaOrario REAL,
  nodo_PortataNeraMedia REAL, nodo_numeroAbitantiEquivalenti REAL, nodo_portataTotaleApparecchiIdrosnitari REAL,
  nodo_CoefficenteFrequenza REAL, nodo_portataUnitaScarico REAL, nodo_portataAltriIngressi REAL,
  nodo_AreaSottesa REAL, nodo_CoefficenteDeflusso REAL, nodo_TempoIngressoRete INT, C_livello INT, riga INT,
  colonna INT, C_B REAL, C_C REAL, C_D REAL, C_E REAL, C_G REAL, C_H REAL, C_I REAL, C_J REAL, C_K REAL,
  C_L REAL, C_M REAL, C_N REAL, C_O REAL, C_P REAL, C_Q REAL, C_R REAL, C_S REAL, C_T REAL, C_U REAL, C_V REAL,
  C_W REAL, C_X REAL, C_Y REAL, C_Z REAL, C_AA REAL, C_AB REAL, C_AC REAL, C_AF REAL, C_AG REAL, C_AH REAL,
  C_AI REAL, C_AJ REAL, C_AK REAL, C_AL REAL, C_AM REAL, C_AN REAL, C_AO REAL, C_AP REAL,
  C_gradoRiempimento REAL, ST_DN TEXT, ST_ELA_BREVE DOUBLE, ST_ELA_LUNGO DOUBLE, ST_SNERVAMENTO DOUBLE,
  ST_LARGH_TRINCEA DOUBLE, ST_PROF_TRINCEA DOUBLE, ST_TIP_TER_IND TEXT, ST_TIP_TER_RINF TEXT, ST_ANGOLO TEXT,
  ST_COMPA TEXT, ST_FALDA DOUBLE, ST_TRAFFICO TEXT, ST_CAR_DIST DOUBLE, ST_LARG_CARI DOUBLE,
  ST_LUNGH_CARI DOUBLE, ST_DEF_BREVE DOUBLE, ST_DEF_MAX_BREVE DOUBLE, ST_DEF_LUNGO DOUBLE,
  ST_DEF_MAX_LUNGO DOUBLE, ST_FATT_PROG DOUBLE);
CREATE TABLE RT_nodidopo (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, codnodo TEXT COLLATE NOCASE, coddopo TEXT COLLATE NOCASE);
CREATE TABLE RT_prodotti_ramo (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, GuidRamo TEXT COLLATE NOCASE, GuidProdotto TEXT COLLATE NOCASE, quantita INT);
CREATE TABLE RT_Pluviali (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, AreaTetto DOUBLE, CoefficienteUdometrico DOUBLE,
  PortataProgetto DOUBLE, PortataGrondaCapacitaProgetto DOUBLE, DiametroGronda DOUBLE, producer TEXT, Tubazione TEXT,
  ClasseRigidezzaSN TEXT, Pendenza DOUBLE, Scabrezza DOUBLE, DiametroScarico DOUBLE, GradoRiempimentoProgetto DOUBLE,
  GradoRiempimentoCalcolato DOUBLE, VelocitaCalcolata DOUBLE);
CREATE TABLE Errori (ID INTEGER PRIMARY KEY AUTOINCREMENT, Descrizione TEXT, Data DATETIME DEFAULT (datetime('now', 'localtime')));
CREATE TABLE Registrazione (ID INTEGER PRIMARY KEY AUTOINCREMENT, nome TEXT, cognome TEXT, [attività] TEXT, email TEXT,
  nazione TEXT, citta TEXT, inviato BOOLEAN DEFAULT 0);

CREATE TABLE traduzioni (CodiceOggetto TEXT COLLATE NOCASE NOT NULL, CodiceLingua TEXT COLLATE NOCASE NOT NULL, Descrizione TEXT,
  PRIMARY KEY (CodiceOggetto, CodiceLingua));
CREATE TABLE NEWS (ID INTEGER PRIMARY KEY AUTOINCREMENT, CodiceLingua TEXT COLLATE NOCASE, Data DATETIME, Titolo TEXT, link TEXT, Descrizione TEXT);
CREATE TABLE EVENTI (ID INTEGER PRIMARY KEY AUTOINCREMENT, CodiceLingua TEXT COLLATE NOCASE, Data DATETIME, Titolo TEXT, link TEXT, Descrizione TEXT);
CREATE TABLE NORMATIVE (ID INTEGER PRIMARY KEY AUTOINCREMENT, CodicePaese TEXT COLLATE NOCASE, Data DATETIME, Titolo TEXT, link TEXT,
  Descrizione TEXT, immagine TEXT);
CREATE TABLE Nazioni (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, Ordine INT);

CREATE TABLE T_DotazioneIdrica (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, valore DOUBLE, ordine INT);
CREATE TABLE T_CoefficenteDestinazioneUso (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, valore DOUBLE, ordine INT);
CREATE TABLE T_TempoIngressoRete (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, valore DOUBLE, ordine INT);
CREATE TABLE T_CoefficenteUdometrico (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, valore DOUBLE, ordine INT);
CREATE TABLE T_ScabrezzaCondotto (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, valore DOUBLE, ordine INT);
CREATE TABLE T_SN (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, valore DOUBLE, ordine INT);
CREATE TABLE T_MATERIALE (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, ModuloElasticoBreve DOUBLE, ModuloElasticoLungo DOUBLE,
  pesospecifico DOUBLE, poisson DOUBLE, ResistenzaTrazione DOUBLE, XScarichi BOOLEAN DEFAULT 0, ordine INT);
CREATE TABLE REL_SN_Materiale (GUID_SN TEXT COLLATE NOCASE NOT NULL, GUID_MATERIALE TEXT COLLATE NOCASE NOT NULL, PRIMARY KEY (GUID_SN, GUID_MATERIALE));
CREATE TABLE T_Materiali_SN_Diametri (guidMateriale TEXT COLLATE NOCASE NOT NULL, SN TEXT COLLATE NOCASE NOT NULL, DiametroEsterno DOUBLE NOT NULL,
  DiametroInterno DOUBLE, spessore DOUBLE, PRIMARY KEY (guidMateriale, SN, DiametroEsterno));
CREATE TABLE T_ScabrezzaMateriale (guidMateriale TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, ValoreMinimo DOUBLE, ValoreMassimo DOUBLE, ValoreMedio DOUBLE);
CREATE TABLE T_Diametri_Pluviali (DiametroEsterno DOUBLE NOT NULL, producer TEXT NOT NULL, PRIMARY KEY (DiametroEsterno, producer));
CREATE TABLE T_Diametri_PluvialiVerticali (DiametroEsterno DOUBLE NOT NULL, producer TEXT NOT NULL, PRIMARY KEY (DiametroEsterno, producer));
CREATE TABLE T_TipoTerrenoIndisturbato (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, PesoSpecifico DOUBLE, AngoloAttrito DOUBLE, Ordine INT);
CREATE TABLE T_TipoCompattazione (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, DensitaRelativa TEXT, Ordine INT);
CREATE TABLE REL_Terreno_Compattazione (GUID_Terreno TEXT COLLATE NOCASE NOT NULL, GUID_Compattazione TEXT COLLATE NOCASE NOT NULL,
  ModuloElasticita DOUBLE, PRIMARY KEY (GUID_Terreno, GUID_Compattazione));
CREATE TABLE T_TipoAngoloSupporto (AngoloSupporto DOUBLE NOT NULL PRIMARY KEY, Coefficente DOUBLE, Ordine INT);
CREATE TABLE T_TipoTipologiaTraffico (Carico DOUBLE, classe TEXT NOT NULL PRIMARY KEY, Ordine INT);
CREATE TABLE [T_TipoAttività] (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, ordine INT);
CREATE TABLE T_CURVA (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);
CREATE TABLE T_DERIVAZIONE (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);
CREATE TABLE T_ISPEZIONE (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);
CREATE TABLE T_TAPPO (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);
CREATE TABLE T_AUMENTO (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);
CREATE TABLE T_MANICOTTO (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);
CREATE TABLE T_SIFONE (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);
CREATE TABLE T_VALVOLA (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);
CREATE TABLE T_POZZETTO (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);
CREATE TABLE T_CONNESSIONE (GUID TEXT COLLATE NOCASE NOT NULL PRIMARY KEY, CODICE TEXT COLLATE NOCASE, item TEXT COLLATE NOCASE, JOINT TEXT COLLATE NOCASE, COLOR TEXT COLLATE NOCASE,
  DN DOUBLE, DN1 DOUBLE, AngoloAlfa TEXT, tassello TEXT, piattello TEXT, D1 DOUBLE, H DOUBLE, S DOUBLE, S1 DOUBLE, Z DOUBLE, Z1 DOUBLE,
  Z2 DOUBLE, Z3 DOUBLE, L DOUBLE, L1 DOUBLE, L2 DOUBLE, L3 DOUBLE, L4 DOUBLE, L5 DOUBLE, L6 DOUBLE, SN TEXT, OFFSET DOUBLE, Inox TEXT, CAD TEXT, foto TEXT);

INSERT INTO RT_generale VALUES ('5f1c2a9e-0b7d-4c3e-9a51-2d8e6f4b7c10', 'G', 'Nuova rete', '', '2026-12-01 00:00:00', 'mista',
  10, 40, 0.5, 'PVC', 'SN4', 110, '2026-12-01 00:00:00');

INSERT INTO traduzioni VALUES
('CURVA','ITA','Curva'),('CURVA','ENG','Bend'),('CURVA','FRA','Coude'),('CURVA','SPA','Codo'),('CURVA','DEU','Bogen'),
('DERIVAZIONE','ITA','Derivazione'),('DERIVAZIONE','ENG','Branch'),('DERIVAZIONE','FRA','Culotte'),('DERIVAZIONE','SPA','Derivación'),('DERIVAZIONE','DEU','Abzweig'),
('ISPEZIONE','ITA','Ispezione'),('ISPEZIONE','ENG','Access pipe'),('ISPEZIONE','FRA','Tube de visite'),('ISPEZIONE','SPA','Registro'),('ISPEZIONE','DEU','Reinigungsrohr'),
('TAPPO','ITA','Tappo'),('TAPPO','ENG','End cap'),('TAPPO','FRA','Bouchon'),('TAPPO','SPA','Tapón'),('TAPPO','DEU','Muffenstopfen'),
('AUMENTO','ITA','Aumento'),('AUMENTO','ENG','Increaser'),('AUMENTO','FRA','Augmentation'),('AUMENTO','SPA','Ampliación'),('AUMENTO','DEU','Übergangsrohr'),
('MANICOTTO','ITA','Manicotto'),('MANICOTTO','ENG','Coupler'),('MANICOTTO','FRA','Manchon'),('MANICOTTO','SPA','Manguito'),('MANICOTTO','DEU','Überschiebmuffe'),
('SIFONE','ITA','Sifone Firenze'),('SIFONE','ENG','Trap'),('SIFONE','FRA','Siphon'),('SIFONE','SPA','Sifón'),('SIFONE','DEU','Geruchsverschluss'),
('VALVOLA','ITA','Valvola di non ritorno'),('VALVOLA','ENG','Non-return valve'),('VALVOLA','FRA','Clapet anti-retour'),('VALVOLA','SPA','Válvula antirretorno'),('VALVOLA','DEU','Rückstauklappe'),
('POZZETTO','ITA','Pozzetto'),('POZZETTO','ENG','Inspection chamber'),('POZZETTO','FRA','Regard'),('POZZETTO','SPA','Arqueta'),('POZZETTO','DEU','Kontrollschacht'),
('CONNESSIONE','ITA','Innesto a sella'),('CONNESSIONE','ENG','Saddle connector'),('CONNESSIONE','FRA','Raccord de piquage'),('CONNESSIONE','SPA','Injerto clip'),('CONNESSIONE','DEU','Anschlussstutzen'),
('BIC','ITA','Bicchiere con guarnizione'),('BIC','ENG','Socket with seal ring'),('BIC','FRA','Emboîture à joint'),('BIC','SPA','Copa con junta'),('BIC','DEU','Muffe mit Dichtring'),
('INC','ITA','Bicchiere a incollaggio'),('INC','ENG','Solvent weld socket'),('INC','FRA','Emboîture à coller'),('INC','SPA','Copa encolada'),('INC','DEU','Klebemuffe'),
('ARANCIO','ITA','Arancio RAL 8023'),('ARANCIO','ENG','Orange-brown RAL 8023'),('ARANCIO','FRA','Orange-brun RAL 8023'),('ARANCIO','SPA','Teja RAL 8023'),('ARANCIO','DEU','Orangebraun RAL 8023'),
('GRIGIO','ITA','Grigio RAL 7037'),('GRIGIO','ENG','Grey RAL 7037'),('GRIGIO','FRA','Gris RAL 7037'),('GRIGIO','SPA','Gris RAL 7037'),('GRIGIO','DEU','Grau RAL 7037'),
('PVC','ITA','PVC-U compatto'),('PVC','ENG','Solid wall PVC-U'),('PVC','FRA','PVC-U compact'),('PVC','SPA','PVC-U compacto'),('PVC','DEU','PVC-U Vollwand'),
('PP','ITA','Polipropilene PP'),('PP','ENG','Polypropylene PP'),('PP','FRA','Polypropylène PP'),('PP','SPA','Polipropileno PP'),('PP','DEU','Polypropylen PP'),
('PEAD','ITA','Polietilene PEAD corrugato'),('PEAD','ENG','Corrugated HDPE'),('PEAD','FRA','PEHD annelé'),('PEAD','SPA','PEAD corrugado'),('PEAD','DEU','PE-HD profiliert'),
('CLS','ITA','Calcestruzzo'),('CLS','ENG','Concrete'),('CLS','FRA','Béton'),('CLS','SPA','Hormigón'),('CLS','DEU','Beton'),
('GRES','ITA','Gres ceramico'),('GRES','ENG','Vitrified clay'),('GRES','FRA','Grès'),('GRES','SPA','Gres'),('GRES','DEU','Steinzeug'),
('SN2','ITA','SN 2 (2 kN/m²)'),('SN2','ENG','SN 2 (2 kN/m²)'),('SN2','FRA','SN 2 (2 kN/m²)'),('SN2','SPA','SN 2 (2 kN/m²)'),('SN2','DEU','SN 2 (2 kN/m²)'),
('SN4','ITA','SN 4 (4 kN/m²)'),('SN4','ENG','SN 4 (4 kN/m²)'),('SN4','FRA','SN 4 (4 kN/m²)'),('SN4','SPA','SN 4 (4 kN/m²)'),('SN4','DEU','SN 4 (4 kN/m²)'),
('SN8','ITA','SN 8 (8 kN/m²)'),('SN8','ENG','SN 8 (8 kN/m²)'),('SN8','FRA','SN 8 (8 kN/m²)'),('SN8','SPA','SN 8 (8 kN/m²)'),('SN8','DEU','SN 8 (8 kN/m²)'),
('SN16','ITA','SN 16 (16 kN/m²)'),('SN16','ENG','SN 16 (16 kN/m²)'),('SN16','FRA','SN 16 (16 kN/m²)'),('SN16','SPA','SN 16 (16 kN/m²)'),('SN16','DEU','SN 16 (16 kN/m²)'),
('NOSN','ITA','-'),('NOSN','ENG','-'),('NOSN','FRA','-'),('NOSN','SPA','-'),('NOSN','DEU','-'),
('EU','ITA','Europa'),('EU','ENG','Europe'),('EU','FRA','Europe'),('EU','SPA','Europa'),('EU','DEU','Europa'),
('IT','ITA','Italia'),('IT','ENG','Italy'),('IT','FRA','Italie'),('IT','SPA','Italia'),('IT','DEU','Italien'),
('FR','ITA','Francia'),('FR','ENG','France'),('FR','FRA','France'),('FR','SPA','Francia'),('FR','DEU','Frankreich'),
('ES','ITA','Spagna'),('ES','ENG','Spain'),('ES','FRA','Espagne'),('ES','SPA','España'),('ES','DEU','Spanien'),
('DE','ITA','Germania'),('DE','ENG','Germany'),('DE','FRA','Allemagne'),('DE','SPA','Alemania'),('DE','DEU','Deutschland'),
('GB','ITA','Regno Unito'),('GB','ENG','United Kingdom'),('GB','FRA','Royaume-Uni'),('GB','SPA','Reino Unido'),('GB','DEU','Vereinigtes Königreich'),
('DOT_RES','ITA','Residenziale'),('DOT_RES','ENG','Residential'),('DOT_RES','FRA','Résidentiel'),('DOT_RES','SPA','Residencial'),('DOT_RES','DEU','Wohngebiet'),
('DOT_ALB','ITA','Alberghiero'),('DOT_ALB','ENG','Hotels'),('DOT_ALB','FRA','Hôtellerie'),('DOT_ALB','SPA','Hotelero'),('DOT_ALB','DEU','Hotels'),
('DOT_UFF','ITA','Uffici e scuole'),('DOT_UFF','ENG','Offices and schools'),('DOT_UFF','FRA','Bureaux et écoles'),('DOT_UFF','SPA','Oficinas y escuelas'),('DOT_UFF','DEU','Büros und Schulen'),
('CDU_05','ITA','Uso intermittente (abitazioni, uffici)'),('CDU_05','ENG','Intermittent use (dwellings, offices)'),('CDU_05','FRA','Usage intermittent (logements, bureaux)'),('CDU_05','SPA','Uso intermitente (viviendas, oficinas)'),('CDU_05','DEU','Unregelmäßige Benutzung (Wohnungen, Büros)'),
('CDU_07','ITA','Uso frequente (ospedali, scuole, ristoranti)'),('CDU_07','ENG','Frequent use (hospitals, schools, restaurants)'),('CDU_07','FRA','Usage fréquent (hôpitaux, écoles, restaurants)'),('CDU_07','SPA','Uso frecuente (hospitales, escuelas, restaurantes)'),('CDU_07','DEU','Regelmäßige Benutzung (Krankenhäuser, Schulen, Gaststätten)'),
('CDU_10','ITA','Uso molto frequente (bagni pubblici)'),('CDU_10','ENG','Congested use (public toilets)'),('CDU_10','FRA','Usage très fréquent (toilettes publiques)'),('CDU_10','SPA','Uso muy frecuente (aseos públicos)'),('CDU_10','DEU','Häufige Benutzung (öffentliche Toiletten)'),
('CDU_12','ITA','Uso speciale (laboratori)'),('CDU_12','ENG','Special use (laboratories)'),('CDU_12','FRA','Usage spécial (laboratoires)'),('CDU_12','SPA','Uso especial (laboratorios)'),('CDU_12','DEU','Spezielle Benutzung (Labore)'),
('TIR_05','ITA','Aree urbane impermeabili (5 min)'),('TIR_05','ENG','Paved urban areas (5 min)'),('TIR_05','FRA','Zones urbaines imperméables (5 min)'),('TIR_05','SPA','Zonas urbanas impermeables (5 min)'),('TIR_05','DEU','Versiegelte Stadtflächen (5 min)'),
('TIR_10','ITA','Aree residenziali (10 min)'),('TIR_10','ENG','Residential areas (10 min)'),('TIR_10','FRA','Zones résidentielles (10 min)'),('TIR_10','SPA','Zonas residenciales (10 min)'),('TIR_10','DEU','Wohngebiete (10 min)'),
('TIR_15','ITA','Aree a bassa pendenza (15 min)'),('TIR_15','ENG','Flat areas (15 min)'),('TIR_15','FRA','Zones à faible pente (15 min)'),('TIR_15','SPA','Zonas de poca pendiente (15 min)'),('TIR_15','DEU','Flache Gebiete (15 min)'),
('UDO_150','ITA','Pioggia moderata (150 l/s·ha)'),('UDO_150','ENG','Moderate rain (150 l/s·ha)'),('UDO_150','FRA','Pluie modérée (150 l/s·ha)'),('UDO_150','SPA','Lluvia moderada (150 l/s·ha)'),('UDO_150','DEU','Mäßiger Regen (150 l/s·ha)'),
('UDO_300','ITA','Pioggia intensa (300 l/s·ha)'),('UDO_300','ENG','Heavy rain (300 l/s·ha)'),('UDO_300','FRA','Pluie forte (300 l/s·ha)'),('UDO_300','SPA','Lluvia intensa (300 l/s·ha)'),('UDO_300','DEU','Starkregen (300 l/s·ha)'),
('UDO_400','ITA','Nubifragio (400 l/s·ha)'),('UDO_400','ENG','Cloudburst (400 l/s·ha)'),('UDO_400','FRA','Orage violent (400 l/s·ha)'),('UDO_400','SPA','Aguacero (400 l/s·ha)'),('UDO_400','DEU','Wolkenbruch (400 l/s·ha)'),
('SCA_120','ITA','Tubo plastico liscio (Ks 120)'),('SCA_120','ENG','Smooth plastic pipe (Ks 120)'),('SCA_120','FRA','Tube plastique lisse (Ks 120)'),('SCA_120','SPA','Tubo plástico liso (Ks 120)'),('SCA_120','DEU','Glattes Kunststoffrohr (Ks 120)'),
('SCA_100','ITA','Tubo plastico in esercizio (Ks 100)'),('SCA_100','ENG','Plastic pipe in service (Ks 100)'),('SCA_100','FRA','Tube plastique en service (Ks 100)'),('SCA_100','SPA','Tubo plástico en servicio (Ks 100)'),('SCA_100','DEU','Kunststoffrohr im Betrieb (Ks 100)'),
('SCA_80','ITA','Tubo metallico (Ks 80)'),('SCA_80','ENG','Metal pipe (Ks 80)'),('SCA_80','FRA','Tube métallique (Ks 80)'),('SCA_80','SPA','Tubo metálico (Ks 80)'),('SCA_80','DEU','Metallrohr (Ks 80)'),
('TER_GHIAIA','ITA','Ghiaia'),('TER_GHIAIA','ENG','Gravel'),('TER_GHIAIA','FRA','Gravier'),('TER_GHIAIA','SPA','Grava'),('TER_GHIAIA','DEU','Kies'),
('TER_SABBIA','ITA','Sabbia'),('TER_SABBIA','ENG','Sand'),('TER_SABBIA','FRA','Sable'),('TER_SABBIA','SPA','Arena'),('TER_SABBIA','DEU','Sand'),
('TER_LIMO','ITA','Limo'),('TER_LIMO','ENG','Silt'),('TER_LIMO','FRA','Limon'),('TER_LIMO','SPA','Limo'),('TER_LIMO','DEU','Schluff'),
('TER_ARGILLA','ITA','Argilla'),('TER_ARGILLA','ENG','Clay'),('TER_ARGILLA','FRA','Argile'),('TER_ARGILLA','SPA','Arcilla'),('TER_ARGILLA','DEU','Ton'),
('COMP_0','ITA','Nessuna'),('COMP_0','ENG','None'),('COMP_0','FRA','Aucun'),('COMP_0','SPA','Ninguna'),('COMP_0','DEU','Keine'),
('COMP_1','ITA','Scarsa'),('COMP_1','ENG','Slight'),('COMP_1','FRA','Faible'),('COMP_1','SPA','Ligera'),('COMP_1','DEU','Gering'),
('COMP_2','ITA','Media'),('COMP_2','ENG','Moderate'),('COMP_2','FRA','Moyen'),('COMP_2','SPA','Moderada'),('COMP_2','DEU','Mittel'),
('COMP_3','ITA','Buona'),('COMP_3','ENG','High'),('COMP_3','FRA','Élevé'),('COMP_3','SPA','Alta'),('COMP_3','DEU','Hoch'),
('ATT_PROG','ITA','Progettista'),('ATT_PROG','ENG','Designer'),('ATT_PROG','FRA','Bureau d''études'),('ATT_PROG','SPA','Proyectista'),('ATT_PROG','DEU','Planer'),
('ATT_IMP','ITA','Impresa'),('ATT_IMP','ENG','Contractor'),('ATT_IMP','FRA','Entreprise'),('ATT_IMP','SPA','Empresa constructora'),('ATT_IMP','DEU','Bauunternehmen'),
('ATT_RIV','ITA','Rivenditore'),('ATT_RIV','ENG','Distributor'),('ATT_RIV','FRA','Distributeur'),('ATT_RIV','SPA','Distribuidor'),('ATT_RIV','DEU','Händler'),
('ATT_ENTE','ITA','Ente pubblico'),('ATT_ENTE','ENG','Public authority'),('ATT_ENTE','FRA','Collectivité'),('ATT_ENTE','SPA','Administración pública'),('ATT_ENTE','DEU','Behörde');

INSERT INTO Nazioni VALUES ('EU',0),('IT',1),('FR',2),('ES',3),('DE',4),('GB',5);
INSERT INTO T_DotazioneIdrica VALUES ('DOT_RES',250,1),('DOT_ALB',300,2),('DOT_UFF',80,3);
INSERT INTO T_CoefficenteDestinazioneUso VALUES ('CDU_05',0.5,1),('CDU_07',0.7,2),('CDU_10',1.0,3),('CDU_12',1.2,4);
INSERT INTO T_TempoIngressoRete VALUES ('TIR_05',5,1),('TIR_10',10,2),('TIR_15',15,3);
INSERT INTO T_CoefficenteUdometrico VALUES ('UDO_150',150,1),('UDO_300',300,2),('UDO_400',400,3);
INSERT INTO T_ScabrezzaCondotto VALUES ('SCA_120',120,1),('SCA_100',100,2),('SCA_80',80,3);
INSERT INTO T_SN VALUES ('SN2',2,1),('SN4',4,2),('SN8',8,3),('SN16',16,4),('NOSN',NULL,5);

-- moduli elastici breve/lungo termine [N/mm²], peso specifico [kN/m³], resistenza a trazione [N/mm²]
INSERT INTO T_MATERIALE VALUES ('PVC',3600,1750,14,0.4,50,1,1),('PP',1250,312,9,0.45,30,1,2),('PEAD',1000,150,9.5,0.45,21,1,3),
  ('CLS',0,0,24,0.2,NULL,0,4),('GRES',0,0,22,0.25,NULL,0,5);
INSERT INTO REL_SN_Materiale VALUES ('SN2','PVC'),('SN4','PVC'),('SN8','PVC'),('SN8','PP'),('SN16','PP'),('SN4','PEAD'),('SN8','PEAD'),
  ('NOSN','CLS'),('NOSN','GRES');
-- scabrezza di Gauckler-Strickler Ks [m^(1/3)/s]
INSERT INTO T_ScabrezzaMateriale VALUES ('PVC',100,120,110),('PP',100,120,110),('PEAD',100,120,110),('CLS',70,85,75),('GRES',80,100,90);
-- diametro esterno, diametro interno, spessore [mm]
INSERT INTO T_Materiali_SN_Diametri VALUES
('PVC','SN2',160,153.6,3.2),('PVC','SN2',200,192.2,3.9),('PVC','SN2',250,240.2,4.9),('PVC','SN2',315,302.6,6.2),('PVC','SN2',400,384.2,7.9),
('PVC','SN4',110,103.6,3.2),('PVC','SN4',125,118.6,3.2),('PVC','SN4',160,152,4),('PVC','SN4',200,190.2,4.9),('PVC','SN4',250,237.6,6.2),('PVC','SN4',315,299.6,7.7),('PVC','SN4',400,380.4,9.8),
('PVC','SN8',110,103.6,3.2),('PVC','SN8',125,117.6,3.7),('PVC','SN8',160,150.6,4.7),('PVC','SN8',200,188.2,5.9),('PVC','SN8',250,235.4,7.3),('PVC','SN8',315,296.6,9.2),('PVC','SN8',400,376.6,11.7),
('PP','SN8',110,103.2,3.4),('PP','SN8',125,117.2,3.9),('PP','SN8',160,150.2,4.9),('PP','SN8',200,187.6,6.2),('PP','SN8',250,234.6,7.7),('PP','SN8',315,295.6,9.7),
('PP','SN16',160,147.6,6.2),('PP','SN16',200,184.6,7.7),('PP','SN16',250,230.8,9.6),('PP','SN16',315,290.8,12.1),
('PEAD','SN4',200,176,12),('PEAD','SN4',250,218,16),('PEAD','SN4',315,272,21.5),('PEAD','SN4',400,348,26),
('PEAD','SN8',160,139,10.5),('PEAD','SN8',200,172,14),('PEAD','SN8',250,216,17),('PEAD','SN8',315,271,22),('PEAD','SN8',400,343,28.5),
('CLS','NOSN',400,300,50),('CLS','NOSN',520,400,60),('CLS','NOSN',640,500,70),('CLS','NOSN',760,600,80),
('GRES','NOSN',186,150,18),('GRES','NOSN',242,200,21),('GRES','NOSN',299,250,24.5),('GRES','NOSN',355,300,27.5);

INSERT INTO T_Diametri_Pluviali VALUES (100,'PVC'),(125,'PVC'),(150,'PVC'),(100,'Rame'),(125,'Rame'),(150,'Rame'),(180,'Rame');
INSERT INTO T_Diametri_PluvialiVerticali VALUES (63,'PVC'),(80,'PVC'),(100,'PVC'),(125,'PVC'),(80,'Rame'),(100,'Rame'),(120,'Rame');
-- peso specifico [kN/m³], angolo di attrito interno [°]; modulo del terreno E' [kN/m²] per grado di compattazione
INSERT INTO T_TipoTerrenoIndisturbato VALUES ('TER_GHIAIA',20,35,1),('TER_SABBIA',19,30,2),('TER_LIMO',18.5,27,3),('TER_ARGILLA',18,22,4);
INSERT INTO T_TipoCompattazione VALUES ('COMP_0',NULL,1),('COMP_1','85%',2),('COMP_2','90%',3),('COMP_3','95%',4);
INSERT INTO REL_Terreno_Compattazione VALUES
('TER_GHIAIA','COMP_0',1400),('TER_GHIAIA','COMP_1',6900),('TER_GHIAIA','COMP_2',13800),('TER_GHIAIA','COMP_3',20700),
('TER_SABBIA','COMP_0',700),('TER_SABBIA','COMP_1',2800),('TER_SABBIA','COMP_2',6900),('TER_SABBIA','COMP_3',13800),
('TER_LIMO','COMP_0',350),('TER_LIMO','COMP_1',1400),('TER_LIMO','COMP_2',2800),('TER_LIMO','COMP_3',6900),
('TER_ARGILLA','COMP_0',350),('TER_ARGILLA','COMP_1',1400),('TER_ARGILLA','COMP_2',2800),('TER_ARGILLA','COMP_3',6900);
INSERT INTO T_TipoAngoloSupporto VALUES (0,0.110,1),(30,0.108,2),(45,0.105,3),(60,0.102,4),(90,0.096,5),(120,0.090,6),(180,0.083,7);
-- carico della ruota [kN]
INSERT INTO T_TipoTipologiaTraffico VALUES (40,'LKW 12',1),(50,'SLW 30',2),(100,'SLW 60',3);
INSERT INTO [T_TipoAttività] VALUES ('ATT_PROG',1),('ATT_IMP',2),('ATT_RIV',3),('ATT_ENTE',4);

-- GUID, CODICE, item, JOINT, COLOR, DN, DN1, AngoloAlfa, tassello, piattello, D1, H, S, S1, Z, Z1, Z2, Z3, L, L1..L6, SN, OFFSET, Inox, CAD, foto
INSERT INTO T_CURVA VALUES
('CUR-110-45','NRX-CU11045','CURVA','BIC','ARANCIO',110,NULL,'45°','No',NULL,110.4,NULL,3.2,NULL,25,30,NULL,NULL,61,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL),
('CUR-160-87','NRX-CU16087','CURVA','BIC','ARANCIO',160,NULL,'87°30''','No',NULL,160.5,NULL,4,NULL,94,100,NULL,NULL,86,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL),
('CUR-125-30','NRX-CU12530','CURVA','INC','GRIGIO',125,NULL,'30°','No',NULL,125.3,NULL,3.2,NULL,18,22,NULL,NULL,64,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL);
INSERT INTO T_DERIVAZIONE VALUES
('DER-110-110-45','NRX-DE110110','DERIVAZIONE','BIC','ARANCIO',110,110,'45°','No',NULL,110.4,NULL,3.2,3.2,25,134,134,NULL,61,61,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL),
('DER-160-110-87','NRX-DE160110','DERIVAZIONE','BIC','ARANCIO',160,110,'87°30''','No',NULL,160.5,NULL,4,3.2,60,95,88,NULL,86,61,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL);
INSERT INTO T_ISPEZIONE VALUES
('ISP-110','NRX-IS110','ISPEZIONE','BIC','ARANCIO',110,NULL,NULL,'Sì',NULL,110.4,NULL,3.2,NULL,NULL,NULL,NULL,NULL,280,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL),
('ISP-160','NRX-IS160','ISPEZIONE','BIC','ARANCIO',160,NULL,NULL,'Sì',NULL,160.5,NULL,4,NULL,NULL,NULL,NULL,NULL,350,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL);
INSERT INTO T_TAPPO VALUES
('TAP-110','NRX-TA110','TAPPO','BIC','ARANCIO',110,NULL,NULL,'No',NULL,NULL,45,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
('TAP-160','NRX-TA160','TAPPO','BIC','ARANCIO',160,NULL,NULL,'No',NULL,NULL,55,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL);
INSERT INTO T_AUMENTO VALUES
('AUM-110-125','NRX-AU110125','AUMENTO','BIC','ARANCIO',110,125,NULL,'No',NULL,125.3,NULL,3.2,3.2,NULL,NULL,NULL,NULL,112,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL),
('AUM-125-160','NRX-AU125160','AUMENTO','BIC','ARANCIO',125,160,NULL,'No',NULL,160.5,NULL,3.2,4,NULL,NULL,NULL,NULL,130,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL);
INSERT INTO T_MANICOTTO VALUES
('MAN-110','NRX-MA110','MANICOTTO','BIC','ARANCIO',110,NULL,NULL,'No',NULL,110.4,NULL,3.2,NULL,NULL,NULL,NULL,NULL,130,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL),
('MAN-160','NRX-MA160','MANICOTTO','BIC','ARANCIO',160,NULL,NULL,'No',NULL,160.5,NULL,4,NULL,NULL,NULL,NULL,NULL,170,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL);
INSERT INTO T_SIFONE VALUES
('SIF-110','NRX-SI110','SIFONE','BIC','ARANCIO',110,NULL,NULL,'Sì',NULL,110.4,250,3.2,NULL,NULL,NULL,NULL,NULL,560,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL),
('SIF-160','NRX-SI160','SIFONE','BIC','ARANCIO',160,NULL,NULL,'Sì',NULL,160.5,330,4,NULL,NULL,NULL,NULL,NULL,720,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,NULL,NULL,NULL);
INSERT INTO T_VALVOLA VALUES
('VAL-110','NRX-VA110','VALVOLA','BIC','ARANCIO',110,NULL,'0°','Sì','1',110.4,170,3.2,NULL,NULL,NULL,NULL,NULL,360,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,'Sì',NULL,NULL),
('VAL-160','NRX-VA160','VALVOLA','BIC','ARANCIO',160,NULL,'0°','Sì','2',160.5,230,4,NULL,NULL,NULL,NULL,NULL,460,NULL,NULL,NULL,NULL,NULL,NULL,'SN 4',NULL,'Sì',NULL,NULL);
INSERT INTO T_POZZETTO VALUES
('POZ-315-110','NRX-PO315110','POZZETTO','BIC','ARANCIO',315,110,'90°','No',NULL,NULL,400,NULL,NULL,NULL,NULL,NULL,NULL,600,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
('POZ-400-160','NRX-PO400160','POZZETTO','BIC','ARANCIO',400,160,'90°','No',NULL,NULL,500,NULL,NULL,NULL,NULL,NULL,NULL,700,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL);
INSERT INTO T_CONNESSIONE VALUES
('CON-200-110','NRX-CO200110','CONNESSIONE','BIC','ARANCIO',200,110,'45°','No',NULL,110.4,NULL,NULL,NULL,NULL,NULL,NULL,NULL,150,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'Sì',NULL,NULL),
('CON-315-160','NRX-CO315160','CONNESSIONE','BIC','ARANCIO',315,160,'90°','No',NULL,160.5,NULL,NULL,NULL,NULL,NULL,NULL,NULL,190,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'Sì',NULL,NULL);

INSERT INTO NEWS (CodiceLingua, Data, Titolo, link, Descrizione) VALUES
('ITA','2026-11-20 00:00:00','Nuova versione del catalogo','http://www.norrivex.example/news','Aggiunte le derivazioni DN 160 e le valvole di non ritorno.'),
('ENG','2026-11-20 00:00:00','New catalogue version','http://www.norrivex.example/news','DN 160 branches and non-return valves added.'),
('FRA','2026-11-20 00:00:00','Nouvelle version du catalogue','http://www.norrivex.example/news','Culottes DN 160 et clapets anti-retour ajoutés.'),
('SPA','2026-11-20 00:00:00','Nueva versión del catálogo','http://www.norrivex.example/news','Añadidas las derivaciones DN 160 y las válvulas antirretorno.'),
('DEU','2026-11-20 00:00:00','Neue Katalogversion','http://www.norrivex.example/news','Abzweige DN 160 und Rückstauklappen hinzugefügt.');
INSERT INTO EVENTI (CodiceLingua, Data, Titolo, link, Descrizione) VALUES
('ITA','2027-05-12 00:00:00','Giornata tecnica sulle reti fognarie','http://www.norrivex.example/eventi','Progettazione e posa di condotte in PVC-U secondo EN 1610.'),
('ITA','2025-06-10 00:00:00','Seminario sul dimensionamento idraulico','http://www.norrivex.example/eventi','Verifica delle condotte a pelo libero.'),
('ENG','2027-05-12 00:00:00','Technical day on sewer networks','http://www.norrivex.example/eventi','Design and installation of PVC-U pipes to EN 1610.'),
('FRA','2027-05-12 00:00:00','Journée technique sur les réseaux d''assainissement','http://www.norrivex.example/eventi','Conception et pose des conduites en PVC-U selon EN 1610.'),
('SPA','2027-05-12 00:00:00','Jornada técnica sobre redes de saneamiento','http://www.norrivex.example/eventi','Diseño e instalación de tuberías de PVC-U según EN 1610.'),
('DEU','2027-05-12 00:00:00','Fachtag Abwassernetze','http://www.norrivex.example/eventi','Planung und Verlegung von PVC-U-Rohren nach EN 1610.');
INSERT INTO NORMATIVE (CodicePaese, Data, Titolo, link, Descrizione, immagine) VALUES
('EU','2019-05-01 00:00:00','EN 1401-1','http://www.norrivex.example/normative','Sistemi di tubazioni di materia plastica per scarichi interrati non in pressione: PVC-U.',NULL),
('EU','2017-03-01 00:00:00','EN 752','http://www.norrivex.example/normative','Connessioni di scarico e collettori di fognatura all''esterno degli edifici: gestione del sistema di fognatura.',NULL),
('EU','2015-10-01 00:00:00','EN 1610','http://www.norrivex.example/normative','Costruzione e collaudo di connessioni di scarico e collettori di fognatura.',NULL),
('EU','2000-06-01 00:00:00','EN 12056-2','http://www.norrivex.example/normative','Sistemi di scarico funzionanti a gravità all''interno degli edifici: impianti per acque reflue.',NULL);

COMMIT;
