-- Stand-in for the online SQL Server database (Utente, TipiUtente, province, InfoDLL, StoricoSewer,
-- the business list and the stored procedures, kept as named SQL in Procedure). Built into online.db.
CREATE TABLE Utente (ID INTEGER PRIMARY KEY, Nome TEXT, Cognome TEXT, Email TEXT COLLATE NOCASE, Telefono TEXT,
  Paese BOOLEAN, Regione TEXT, Provincia TEXT, Attivita TEXT, Tipo TEXT, Disabilitato BOOLEAN, DataReg DATETIME,
  ContrattoLicenza BOOLEAN, Password TEXT);
CREATE TABLE TipiUtente (email TEXT COLLATE NOCASE, tipo_utente TEXT);
CREATE TABLE province (regione TEXT COLLATE NOCASE, provincia TEXT);
CREATE TABLE InfoDLL (NomeDll TEXT COLLATE NOCASE, Versione TEXT);
CREATE TABLE StoricoSewer (ID_utente INTEGER, StoricoList BLOB);
CREATE TABLE Settori (Lingua TEXT, value TEXT);
CREATE TABLE Procedure (Nome TEXT PRIMARY KEY COLLATE NOCASE, Testo TEXT);

INSERT INTO Procedure VALUES
('GetBusiness', 'select value from Settori where Lingua = @param1'),
('AddUser_WithPassword', 'insert into Utente (Nome, Cognome, Email, Telefono, Regione, Provincia, Attivita, Paese, Tipo, Disabilitato, DataReg, ContrattoLicenza, Password)
  values (@nome, @cognome, @email, @telefono, @regione, @provincia, @attivita, @paese, @tipo, @Disabilitato, @DataReg, @contrattoLicenza, @Password);
  select * from Utente where ID = last_insert_rowid()'),
('UpdateStorico', 'update StoricoSewer set StoricoList = @list where ID_utente = @id_user'),
('InsertStorico', 'insert into StoricoSewer (ID_utente, StoricoList) values (@id_user, @list)');

INSERT INTO InfoDLL VALUES ('Fognature', '1.0.0.0'), ('Drenaggio_suolo', '1.0.0.0'), ('Pannelli_radianti', '1.0.0.0'),
('Pannelli_solari', '1.0.0.0'), ('Idrosanitario', '1.0.0.0');

INSERT INTO Settori VALUES ('italy-lang-eng', 'Designer'), ('italy-lang-eng', 'Installer'),
('italy-lang-eng', 'Building contractor'), ('italy-lang-eng', 'Public administration'),
('italy-lang-eng', 'Retailer'), ('italy-lang-eng', 'Other');

INSERT INTO province VALUES
('Abruzzo','Chieti'),('Abruzzo','L''Aquila'),('Abruzzo','Pescara'),('Abruzzo','Teramo'),
('Basilicata','Matera'),('Basilicata','Potenza'),
('Calabria','Catanzaro'),('Calabria','Cosenza'),('Calabria','Crotone'),('Calabria','Reggio Calabria'),('Calabria','Vibo Valentia'),
('Campania','Avellino'),('Campania','Benevento'),('Campania','Caserta'),('Campania','Napoli'),('Campania','Salerno'),
('Emilia-Romagna','Bologna'),('Emilia-Romagna','Ferrara'),('Emilia-Romagna','Forlì-Cesena'),('Emilia-Romagna','Modena'),
('Emilia-Romagna','Parma'),('Emilia-Romagna','Piacenza'),('Emilia-Romagna','Ravenna'),('Emilia-Romagna','Reggio Emilia'),('Emilia-Romagna','Rimini'),
('Friuli-Venezia Giulia','Gorizia'),('Friuli-Venezia Giulia','Pordenone'),('Friuli-Venezia Giulia','Trieste'),('Friuli-Venezia Giulia','Udine'),
('Lazio','Frosinone'),('Lazio','Latina'),('Lazio','Rieti'),('Lazio','Roma'),('Lazio','Viterbo'),
('Liguria','Genova'),('Liguria','Imperia'),('Liguria','La Spezia'),('Liguria','Savona'),
('Lombardia','Bergamo'),('Lombardia','Brescia'),('Lombardia','Como'),('Lombardia','Cremona'),('Lombardia','Lecco'),('Lombardia','Lodi'),
('Lombardia','Mantova'),('Lombardia','Milano'),('Lombardia','Monza e Brianza'),('Lombardia','Pavia'),('Lombardia','Sondrio'),('Lombardia','Varese'),
('Marche','Ancona'),('Marche','Ascoli Piceno'),('Marche','Fermo'),('Marche','Macerata'),('Marche','Pesaro e Urbino'),
('Molise','Campobasso'),('Molise','Isernia'),
('Piemonte','Alessandria'),('Piemonte','Asti'),('Piemonte','Biella'),('Piemonte','Cuneo'),('Piemonte','Novara'),('Piemonte','Torino'),
('Piemonte','Verbano-Cusio-Ossola'),('Piemonte','Vercelli'),
('Puglia','Bari'),('Puglia','Barletta-Andria-Trani'),('Puglia','Brindisi'),('Puglia','Foggia'),('Puglia','Lecce'),('Puglia','Taranto'),
('Sardegna','Cagliari'),('Sardegna','Nuoro'),('Sardegna','Oristano'),('Sardegna','Sassari'),('Sardegna','Sud Sardegna'),
('Sicilia','Agrigento'),('Sicilia','Caltanissetta'),('Sicilia','Catania'),('Sicilia','Enna'),('Sicilia','Messina'),('Sicilia','Palermo'),
('Sicilia','Ragusa'),('Sicilia','Siracusa'),('Sicilia','Trapani'),
('Toscana','Arezzo'),('Toscana','Firenze'),('Toscana','Grosseto'),('Toscana','Livorno'),('Toscana','Lucca'),('Toscana','Massa-Carrara'),
('Toscana','Pisa'),('Toscana','Pistoia'),('Toscana','Prato'),('Toscana','Siena'),
('Trentino-Alto Adige','Bolzano'),('Trentino-Alto Adige','Trento'),
('Umbria','Perugia'),('Umbria','Terni'),
('Valle d''Aosta','Aosta'),
('Veneto','Belluno'),('Veneto','Padova'),('Veneto','Rovigo'),('Veneto','Treviso'),('Veneto','Venezia'),('Veneto','Verona'),('Veneto','Vicenza');
