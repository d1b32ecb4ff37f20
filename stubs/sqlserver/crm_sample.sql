-- Sample CRM database "InsuranceCrm" for the SQL Server stand-in (tds_server.py).
-- SQLite dialect, loaded by tds_server.py when DATA/InsuranceCrm.db is missing. The loader gives
-- the text columns COLLATE CI and turns DATETIME into "DATETIME TEXT COLLATE DT" (case-insensitive
-- text and date comparison, as in SQL Server), and provides these date helpers, relative to the
-- day the database is created:
--   days(n)      that day plus n days, at midnight
--   years(n)     the same month and day n years later (negative: earlier)
--   month_of(n), day_of(n)   month and day of that day plus n days
-- FIMessages is not created here: the program creates it itself.

CREATE TABLE smtables (pn1code NVARCHAR(10), pn1name NVARCHAR(50));
INSERT INTO smtables VALUES
  ('cocat', 'ΠΡΑΚΤΟΡΑΣ'), ('cocat', 'ΣΥΝΕΡΓΑΤΗΣ'),
  ('cucat', 'ΙΔΙΩΤΗΣ'), ('cucat', 'ΕΤΑΙΡΕΙΑ'),
  ('cugro', 'ΑΘΗΝΑ'), ('cugro', 'ΘΕΣΣΑΛΟΝΙΚΗ'), ('cugro', 'ΒΟΡΕΙΑ'), ('cugro', 'ΝΟΤΙΑ'), ('cugro', 'VIP');

-- Agents: 0 is the office (left out by Code>0), 1 supervises 2 and 3, 4 is inactive (and the
-- supervisor of 5, so not listed as a supervisor), 3 has a landline and a bad email.
CREATE TABLE Fagents (Code INT PRIMARY KEY, Description NVARCHAR(100), FirstName NVARCHAR(50),
  Inactive BIT DEFAULT 0, PhoneNo2 NVARCHAR(20), PhoneNo4 NVARCHAR(20), Category NVARCHAR(50),
  Group1 NVARCHAR(50), Group2 NVARCHAR(50), Supervisor INT, BirthDate DATETIME, RegDate DATETIME,
  Email NVARCHAR(100));
INSERT INTO Fagents VALUES
  (0, 'ΓΡΑΦΕΙΟ', NULL, 0, '2101000000', '6900000000', 'ΠΡΑΚΤΟΡΑΣ', 'ΑΘΗΝΑ', NULL, NULL, NULL, days(-3000), 'office@example.gr'),
  (1, 'ΠΑΠΑΔΟΠΟΥΛΟΣ ΓΙΩΡΓΟΣ', 'ΓΙΩΡΓΟΣ', 0, '6944111000', '6944111222', 'ΠΡΑΚΤΟΡΑΣ', 'ΑΘΗΝΑ', 'ΒΟΡΕΙΑ', NULL, years(-45), days(-900), 'gpapadopoulos@example.gr'),
  (2, 'ΝΙΚΟΛΑΟΥ ΜΑΡΙΑ', 'ΜΑΡΙΑ', 0, '6945222000', '694 522 2333', 'ΣΥΝΕΡΓΑΤΗΣ', 'ΑΘΗΝΑ', 'ΝΟΤΙΑ', 1, '1980-05-21 00:00:00', days(-30), NULL),
  (3, 'ΙΩΑΝΝΟΥ ΚΩΣΤΑΣ', 'ΚΩΝΣΤΑΝΤΙΝΟΣ', 0, NULL, '2101234567', 'ΣΥΝΕΡΓΑΤΗΣ', 'ΘΕΣΣΑΛΟΝΙΚΗ', 'ΒΟΡΕΙΑ', 1, '1975-01-21 00:00:00', days(-200), 'kostas@'),
  (4, 'ΔΗΜΗΤΡΙΟΥ ΕΛΕΝΗ', 'ΕΛΕΝΗ', 1, NULL, NULL, 'ΣΥΝΕΡΓΑΤΗΣ', 'ΘΕΣΣΑΛΟΝΙΚΗ', NULL, 1, '1970-05-21 00:00:00', days(-2000), 'eleni@example.gr'),
  (5, 'ΓΕΩΡΓΙΟΥ ΝΙΚΟΣ', 'ΝΙΚΟΛΑΟΣ', 0, '6977555000', NULL, 'ΣΥΝΕΡΓΑΤΗΣ', 'ΑΘΗΝΑ', 'ΝΟΤΙΑ', 4, years(-30), days(-5), 'nikos@example.gr');

-- Customers: 105 refuses SMS; 104 has a landline as primary mobile, 106 no primary address, 107 a
-- mobile written with spaces. 101 has a birthday today; 102 (Μαρια) and 101 (Γιαννης) have their
-- name day today, 104 (Νικος) tomorrow.
CREATE TABLE Fcustomr (Code INT PRIMARY KEY, Description NVARCHAR(100), FirstName NVARCHAR(50),
  Agent INT, ComViaSms BIT DEFAULT 1, Category NVARCHAR(50), PaymentType INT, Group1 NVARCHAR(50),
  Group2 NVARCHAR(50), BirthDate DATETIME, RegDate DATETIME, Email NVARCHAR(100));
INSERT INTO Fcustomr VALUES
  (101, 'ΠΑΠΑΔΑΚΗΣ ΓΙΑΝΝΗΣ', 'Γιαννης', 1, 1, 'ΙΔΙΩΤΗΣ', 1, 'ΑΘΗΝΑ', 'VIP', years(-50), days(-700), 'gpapadakis@example.gr'),
  (102, 'ΚΩΝΣΤΑΝΤΙΝΟΥ ΜΑΡΙΑ', 'Μαρια', 2, 1, 'ΙΔΙΩΤΗΣ', 2, 'ΑΘΗΝΑ', 'ΝΟΤΙΑ', '1988-08-15 00:00:00', days(-10), NULL),
  (103, 'ALPHA ΤΕΧΝΙΚΗ Α.Ε.', NULL, 1, 1, 'ΕΤΑΙΡΕΙΑ', 3, 'ΘΕΣΣΑΛΟΝΙΚΗ', NULL, NULL, days(-400), 'info@alpha-tech.gr'),
  (104, 'ΓΕΩΡΓΙΟΥ ΝΙΚΟΣ', 'ΝΙΚΟΣ', 3, 1, 'ΙΔΙΩΤΗΣ', 1, 'ΘΕΣΣΑΛΟΝΙΚΗ', 'ΒΟΡΕΙΑ', '1990-03-03 00:00:00', days(-60), 'nikos.g@example'),
  (105, 'ΑΝΤΩΝΙΟΥ ΕΛΕΝΗ', 'ΕΛΕΝΗ', 2, 0, 'ΙΔΙΩΤΗΣ', 2, 'ΑΘΗΝΑ', NULL, '1965-05-21 00:00:00', days(-1500), 'eleni.a@example.gr'),
  (106, 'ΣΤΑΥΡΟΥ ΔΗΜΗΤΡΗΣ', 'ΔΗΜΗΤΡΗΣ', 5, 1, 'ΙΔΙΩΤΗΣ', 1, 'ΑΘΗΝΑ', 'ΝΟΤΙΑ', '1979-10-26 00:00:00', days(-3), NULL),
  (107, 'ΒΑΣΙΛΕΙΟΥ ΚΑΤΕΡΙΝΑ', 'Κατερινα', 1, 1, 'ΙΔΙΩΤΗΣ', 2, 'ΑΘΗΝΑ', 'VIP', years(-35), days(-250), 'katerina@example.gr'),
  (108, 'ΜΙΧΑΗΛ ΠΕΤΡΟΣ', 'ΠΕΤΡΟΣ', 4, 1, 'ΕΤΑΙΡΕΙΑ', 3, 'ΘΕΣΣΑΛΟΝΙΚΗ', NULL, '1982-06-29 00:00:00', days(-90), 'petros@example.gr');

CREATE TABLE FCUSADDR (Customer INT, PrimaryAddress BIT, Mobile NVARCHAR(20), Address NVARCHAR(100), City NVARCHAR(50));
INSERT INTO FCUSADDR VALUES
  (101, 1, '6944123456', 'ΣΤΑΔΙΟΥ 10', 'ΑΘΗΝΑ'),
  (102, 1, '6977000111', 'ΠΑΤΗΣΙΩΝ 55', 'ΑΘΗΝΑ'),
  (102, 0, '2752000001', 'ΘΕΡΙΝΗ ΚΑΤΟΙΚΙΑ', 'ΝΑΥΠΛΙΟ'),
  (103, 1, '6932000333', 'ΕΓΝΑΤΙΑΣ 100', 'ΘΕΣΣΑΛΟΝΙΚΗ'),
  (104, 1, '2310555666', 'ΤΣΙΜΙΣΚΗ 20', 'ΘΕΣΣΑΛΟΝΙΚΗ'),
  (105, 1, '6945000555', 'ΚΗΦΙΣΙΑΣ 200', 'ΜΑΡΟΥΣΙ'),
  (106, 0, '6946000666', 'ΑΛΕΞΑΝΔΡΑΣ 8', 'ΑΘΗΝΑ'),
  (107, 1, '697 123 4567', 'ΣΟΛΩΝΟΣ 3', 'ΑΘΗΝΑ'),
  (108, 1, '6988000888', 'ΒΕΝΙΖΕΛΟΥ 7', 'ΘΕΣΣΑΛΟΝΙΚΗ');

CREATE TABLE fcusinfo (Code INT PRIMARY KEY, Prosfonisi NVARCHAR(50), Profession NVARCHAR(50), LastContact DATETIME);
INSERT INTO fcusinfo VALUES
  (101, 'Αγαπητέ κ. Παπαδάκη', 'ΜΗΧΑΝΙΚΟΣ', days(-20)),
  (102, 'Αγαπητή κα Κωνσταντίνου', 'ΓΙΑΤΡΟΣ', NULL),
  (103, 'Αξιότιμοι κύριοι', NULL, days(-100)),
  (107, 'Αγαπητή κα Βασιλείου', 'ΔΙΚΗΓΟΡΟΣ', NULL);

CREATE TABLE FCUSSTAT (Code INT PRIMARY KEY, Active BIT, NewCustomer BIT);
INSERT INTO FCUSSTAT VALUES (101, 1, 0), (102, 1, 1), (103, 1, 0), (104, 0, 0), (106, 1, 1), (107, 1, 0), (108, 0, 0);

CREATE TABLE Fceleb (FirstName NVARCHAR(50), Month INT, Day INT);
INSERT INTO Fceleb VALUES
  ('ΓΙΑΝΝΗΣ', month_of(0), day_of(0)), ('ΜΑΡΙΑ', month_of(0), day_of(0)),
  ('ΝΙΚΟΣ', month_of(1), day_of(1)), ('ΝΙΚΟΛΑΟΣ', month_of(1), day_of(1)),
  ('ΓΙΩΡΓΟΣ', month_of(120), day_of(120)), ('ΔΗΜΗΤΡΗΣ', month_of(30), day_of(30)), ('ΕΛΕΝΗ', month_of(60), day_of(60)),
  ('ΚΑΤΕΡΙΝΑ', month_of(90), day_of(90)), ('ΠΕΤΡΟΣ', month_of(150), day_of(150));

-- Branches: 001 cars (FBC table FBC00100), 002 fire (FBC00200); 003 has no FBC table; 004 is inactive.
CREATE TABLE Fbranch (BranchCode NVARCHAR(10) PRIMARY KEY, Description NVARCHAR(50), FileName NVARCHAR(30), Inactive BIT DEFAULT 0);
INSERT INTO Fbranch VALUES
  ('001', 'ΑΥΤΟΚΙΝΗΤΑ', 'FBC00100', 0), ('002', 'ΠΥΡΟΣ', 'FBC00200', 0),
  ('003', 'ΖΩΗΣ', 'FBC00300', 0), ('004', 'ΣΚΑΦΩΝ', 'FBC00400', 1);

CREATE TABLE FbrCover (Branch NVARCHAR(10), Cover NVARCHAR(10), Description NVARCHAR(50));
INSERT INTO FbrCover VALUES
  ('001', '01', 'ΑΣΤΙΚΗ ΕΥΘΥΝΗ'), ('001', '02', 'ΘΡΑΥΣΗ ΚΡΥΣΤΑΛΛΩΝ'), ('001', '03', 'ΟΔΙΚΗ ΒΟΗΘΕΙΑ'), ('001', '04', 'ΚΛΟΠΗ'),
  ('002', '10', 'ΠΥΡΚΑΓΙΑ'), ('002', '11', 'ΣΕΙΣΜΟΣ'), ('003', '30', 'ΘΑΝΑΤΟΣ'), ('004', '40', 'ΑΠΩΛΕΙΑ ΣΚΑΦΟΥΣ');

CREATE TABLE Finscomp (Code INT PRIMARY KEY, Description NVARCHAR(50), Inactive BIT DEFAULT 0);
INSERT INTO Finscomp VALUES (1, 'INTERAMERICAN', 0), (2, 'ΕΘΝΙΚΗ ΑΣΦΑΛΙΣΤΙΚΗ', 0), (3, 'ALLIANZ', 0), (4, 'ΥΔΡΟΓΕΙΟΣ', 1);

CREATE TABLE fpaytype (Code INT PRIMARY KEY, Description NVARCHAR(50));
INSERT INTO fpaytype VALUES (1, 'ΜΕΤΡΗΤΑ'), (2, 'ΚΑΡΤΑ'), (3, 'ΤΡΑΠΕΖΑ, ΠΑΓΙΑ ΕΝΤΟΛΗ');

CREATE TABLE freasons (Code INT PRIMARY KEY, Description NVARCHAR(50));
INSERT INTO freasons VALUES (1, 'ΕΝΗΜΕΡΩΣΗ ΛΗΞΗΣ'), (2, 'ΕΥΧΕΣ'), (3, 'ΠΡΟΣΦΟΡΑ, ΕΚΠΤΩΣΗ');

CREATE TABLE FPotype (Code INT PRIMARY KEY, Description NVARCHAR(50), [Group] NVARCHAR(5));
INSERT INTO FPotype VALUES
  (1, 'ΝΕΟ', 'NEW'), (2, 'ΑΝΑΝΕΩΣΗ', 'REN'), (3, 'ΠΡΟΤΑΣΗ', 'AGR'), (4, 'ΠΡΟΤΑΣΗ ΑΝΑΝΕΩΣΗΣ', 'RAG'),
  (5, 'ΠΡΟΤΑΣΗ ΑΛΛΑΓΗΣ', 'PAG'), (6, 'ΠΡΟΤΑΣΗ ΑΚΥΡΩΣΗΣ', 'PCA'), (7, 'ΠΡΟΣΘΕΤΗ ΠΡΑΞΗ', 'PDV'),
  (8, 'ΠΡΟΣΘΕΤΗ ΠΡΑΞΗ ΑΥΞΗΣΗΣ', 'PIV'), (9, 'ΠΡΟΣΘΕΤΗ ΠΡΑΞΗ ΜΕΙΩΣΗΣ', 'PNV'), (10, 'ΑΚΥΡΩΤΙΚΟ', 'CAN');

-- Policies: several start today (the Policies form's default date filter), others in the next
-- days and weeks, 1010 and 1013 expire in the next weeks, 1007 is cancelled, 1006 belongs to a
-- customer without SMS, 1012 is of a type no list includes; 1008 and 1009 are proposals.
CREATE TABLE Fpolicy (PolicyCode INT PRIMARY KEY, Customer INT, Beneficiary INT, Agent INT, Branch NVARCHAR(10),
  InsCo INT, Category INT, MasterPolicy NVARCHAR(30), Duration INT, GrossPremium FLOAT, Characteristic NVARCHAR(50),
  EffectiveDate DATETIME, ExpDate DATETIME, IssueDate DATETIME, CancelDate DATETIME, EPaymentCode NVARCHAR(30),
  PaymentType INT, Salesman INT, Collector INT, Renewit BIT, TransactionCode INT);
INSERT INTO Fpolicy VALUES
  (1001, 101, 101, 1, '001', 1, 2, 'ΑΣ-100100', 12, 320.5, 'ΙΚΧ-1234', days(0), days(365), days(-5), NULL, 'RF00001001', 1, 1, 2, 1, 5001),
  (1002, 102, 102, 2, '001', 2, 1, 'ΑΣ-100200', 6, 180, 'ΥΖΑ-5678', days(0), days(182), days(-2), NULL, 'RF00001002', 2, 2, 2, 1, 5002),
  (1003, 103, 103, 1, '002', 3, 2, 'ΠΥ-200300', 12, 950.75, 'ΣΤΑΔΙΟΥ 10', days(0), days(365), days(-10), NULL, 'RF00001003', 3, 1, 1, 0, 5003),
  (1004, 107, 107, 1, '001', 1, 2, 'ΑΣ-100400', 12, 410, 'ΙΚΒ-4321', days(7), days(372), days(-1), NULL, 'RF00001004', 2, 1, 1, 1, 5004),
  (1005, 108, 108, 4, '001', 2, 2, 'ΑΣ-100500', 6, 205.4, 'ΝΙΚ-9999', days(14), days(196), days(0), NULL, 'RF00001005', 3, 4, 4, 1, 5005),
  (1006, 105, 105, 2, '001', 1, 2, 'ΑΣ-100600', 12, 299, 'ΗΡΑ-1111', days(0), days(365), days(-3), NULL, 'RF00001006', 2, 2, 2, 1, 5006),
  (1007, 101, 102, 1, '003', 3, 1, 'ΖΩ-300700', 12, 1200, 'ΖΩΗ ΓΙΑΝΝΗ', days(0), days(365), days(-7), days(-1), 'RF00001007', 1, 1, 1, 0, 5007),
  (1008, 104, 104, 3, '001', 1, 3, 'ΠΡ-100800', 12, 250, 'ΧΑΝ-2222', days(0), days(365), days(-1), NULL, 'RF00001008', 1, 3, 3, 1, 5008),
  (1009, 102, 102, 2, '002', 2, 4, 'ΠΡ-200900', 12, 300, 'ΠΑΤΗΣΙΩΝ 55', days(0), days(365), days(-1), NULL, 'RF00001009', 2, 2, 2, 1, 5009),
  (1010, 103, 103, 1, '001', 3, 2, 'ΑΣ-101000', 12, 515, 'ΕΤΑ-3030', days(-345), days(20), days(-350), NULL, 'RF00001010', 3, 1, 1, 1, 5010),
  (1011, 106, 106, 5, '001', 1, 2, 'ΑΣ-101100', 12, 280, 'ΖΗΡ-7070', days(3), days(368), days(-4), NULL, 'RF00001011', 1, 5, 5, 1, 5011),
  (1012, 101, 101, 1, '001', 1, 10, 'ΑΚ-101200', 12, 0, 'ΙΚΧ-1234', days(0), days(365), days(0), NULL, 'RF00001012', 1, 1, 1, 0, 5012),
  (1013, 107, 107, 2, '002', 2, 1, 'ΠΥ-201300', 12, 180.3, 'ΣΟΛΩΝΟΣ 3', days(-355), days(10), days(-360), NULL, 'RF00001013', 2, 2, 2, 1, 5013);

CREATE TABLE fpocover (Policy INT, Cover NVARCHAR(10));
INSERT INTO fpocover VALUES
  (1001, '01'), (1001, '02'), (1002, '01'), (1004, '01'), (1004, '03'), (1004, '04'), (1005, '01'),
  (1003, '10'), (1003, '11'), (1009, '10'), (1010, '01'), (1010, '02'), (1011, '01'), (1013, '10');

-- Links from policies to the rows of their branch's FBC table.
CREATE TABLE FPOOBJ (PolicyCode INT, FbcLinkCode INT);
INSERT INTO FPOOBJ VALUES
  (1001, 9001), (1002, 9002), (1004, 9004), (1005, 9005), (1010, 9010), (1011, 9011), (1008, 9008),
  (1003, 9103), (1009, 9109), (1013, 9113);

CREATE TABLE FBC00100 (PolicyCode INT PRIMARY KEY, Marka NVARCHAR(30), Model NVARCHAR(30), CarValue FLOAT,
  CubicCapacity INT, Color NVARCHAR(20), FirstRegDate DATETIME, SmsDate DATETIME);
INSERT INTO FBC00100 VALUES
  (9001, 'TOYOTA', 'YARIS', 12000, 1300, 'ΛΕΥΚΟ', '2018-04-10 00:00:00', NULL),
  (9002, 'FIAT', 'PANDA', 6500, 1200, 'ΚΟΚΚΙΝΟ', '2015-09-01 00:00:00', NULL),
  (9004, 'VOLKSWAGEN', 'GOLF', 15500, 1400, NULL, '2020-02-20 00:00:00', NULL),
  (9005, 'HYUNDAI', 'I20', 9800, 1250, 'ΜΠΛΕ', '2019-11-05 00:00:00', NULL),
  (9008, 'NISSAN', 'QASHQAI', 21000, 1600, 'ΓΚΡΙ', '2022-06-30 00:00:00', NULL),
  (9010, 'OPEL', 'CORSA', 7000, 1200, 'ΜΑΥΡΟ', '2016-03-15 00:00:00', days(-340)),
  (9011, 'SKODA', 'OCTAVIA', 13500, 1600, 'ΑΣΗΜΙ', '2017-07-07 00:00:00', NULL);

CREATE TABLE FBC00200 (PolicyCode INT PRIMARY KEY, Address NVARCHAR(100), City NVARCHAR(50), Area NVARCHAR(50),
  Prefecture NVARCHAR(50), PostCode NVARCHAR(10), Floor NVARCHAR(10), BuildYear INT, SmsDate DATETIME);
INSERT INTO FBC00200 VALUES
  (9103, 'ΣΤΑΔΙΟΥ 10', 'ΑΘΗΝΑ', 'ΚΕΝΤΡΟ', 'ΑΤΤΙΚΗΣ', '10564', '3', 1975, NULL),
  (9109, 'ΠΑΤΗΣΙΩΝ 55', 'ΑΘΗΝΑ', 'ΚΥΨΕΛΗ', 'ΑΤΤΙΚΗΣ', '11251', '1', 1968, NULL),
  (9113, 'ΣΟΛΩΝΟΣ 3', 'ΑΘΗΝΑ', 'ΚΟΛΩΝΑΚΙ', NULL, '10671', NULL, 1990, NULL);

-- The fields the Parameters' pickers offer: ControlType 1 are date fields.
CREATE TABLE SdTables (tablename NVARCHAR(30), fieldname NVARCHAR(50), ControlType INT, Caption NVARCHAR(50));
INSERT INTO SdTables VALUES
  ('FBC00100', 'Marka', 0, 'Μάρκα'), ('FBC00100', 'Model', 0, 'Μοντέλο'), ('FBC00100', 'CarValue', 0, 'Αξία'),
  ('FBC00100', 'CubicCapacity', 0, 'Κυβικά'), ('FBC00100', 'Color', 0, 'Χρώμα'),
  ('FBC00100', 'FirstRegDate', 1, 'Πρώτη Άδεια'), ('FBC00100', 'SmsDate', 1, 'Ημ/νία SMS'),
  ('FBC00200', 'Address', 0, 'Διεύθυνση'), ('FBC00200', 'City', 0, 'Πόλη'), ('FBC00200', 'Area', 0, 'Περιοχή'),
  ('FBC00200', 'Prefecture', 0, 'Νομός'), ('FBC00200', 'PostCode', 0, 'ΤΚ'), ('FBC00200', 'Floor', 0, 'Όροφος'),
  ('FBC00200', 'BuildYear', 0, 'Έτος Κατασκευής'), ('FBC00200', 'SmsDate', 1, 'Ημ/νία SMS'),
  ('fcusinfo', 'Prosfonisi', 0, 'Προσφώνηση'), ('fcusinfo', 'Profession', 0, 'Επάγγελμα'),
  ('fcusinfo', 'LastContact', 1, 'Τελευταία Επαφή');

-- Balances: ledger lines per transaction (A agent, C customer) and the views the program reads.
CREATE TABLE FTRANS (OwnerCode INT, OwnerType NVARCHAR(1), Debit FLOAT, Credit FLOAT);
INSERT INTO FTRANS VALUES
  (5001, 'C', 320.5, 320.5), (5002, 'A', 180, 0), (5003, 'C', 950.75, 950.75), (5004, 'C', 410, 100),
  (5005, 'A', 205.4, 205.4), (5008, 'C', 250, 250), (5009, 'C', 300, 100), (5010, 'C', 515, 515), (5011, 'A', 280, 0);
CREATE VIEW VAGE_BALANCE AS SELECT OwnerCode AS OWNERCODE, SUM(Debit - Credit) AS BALANCE FROM FTRANS WHERE OwnerType = 'A' GROUP BY OwnerCode;
CREATE VIEW VCUS_BALANCE AS SELECT OwnerCode AS OWNERCODE, SUM(Debit - Credit) AS BALANCE FROM FTRANS WHERE OwnerType = 'C' GROUP BY OwnerCode;
CREATE VIEW VSUM_OFFERS AS SELECT OwnerCode AS ownercode, SUM(Credit) AS credits FROM FTRANS GROUP BY OwnerCode;

CREATE TABLE SAUTOKEY (KeyCode NVARCHAR(5) PRIMARY KEY, KeyName INT);
INSERT INTO SAUTOKEY VALUES ('CusMa', 1001), ('AgeMa', 501);

CREATE TABLE fcusmark (customer INT, code INT, actiondate DATETIME, actiontype INT, reason INT,
  notes NVARCHAR(200), username NVARCHAR(20), status NVARCHAR(20));
CREATE TABLE fAgeMark (Agent INT, code INT, actiondate DATETIME, actiontype INT, reason INT,
  notes NVARCHAR(200), username NVARCHAR(20), status NVARCHAR(20));

-- Reclaims when the CRM has no CrmLiteDb: the same table as CrmLiteDb's FReclaims.
CREATE TABLE FReclaimsIns (CustomerCode INT, Branch NVARCHAR(10), Characteristic NVARCHAR(50),
  NewInsuranceCompany NVARCHAR(50), ExpireDate DATETIME, NewExpireDate DATETIME);
INSERT INTO FReclaimsIns VALUES
  (101, '001', 'ΙΚΧ-1234', 'ALLIANZ', days(10), days(375)),
  (102, '002', 'ΠΑΤΗΣΙΩΝ 55', 'ERGO', days(25), days(390)),
  (103, '001', 'ΕΤΑ-3030', 'Allianz', days(-15), days(350)),
  (105, '001', 'ΗΡΑ-1111', 'GENERALI', days(5), days(370)),
  (107, '001', 'ΙΚΒ-4321', NULL, days(40), NULL);
