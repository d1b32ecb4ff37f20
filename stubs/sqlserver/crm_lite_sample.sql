-- Sample "CrmLiteDb" database for the SQL Server stand-in (tds_server.py): the Insurance CRM's
-- reclaims table, read by the Customers form when "Υπάρχει Insurance Crm" is set.
-- SQLite dialect; the loader adds the collations and the date helper days(n) (see crm_sample.sql).
-- CustomerCode refers to Fcustomr.Code of the InsuranceCrm sample.

CREATE TABLE FReclaims (CustomerCode INT, Branch NVARCHAR(10), Characteristic NVARCHAR(50),
  NewInsuranceCompany NVARCHAR(50), ExpireDate DATETIME, NewExpireDate DATETIME);
INSERT INTO FReclaims VALUES
  (101, '001', 'ΙΚΧ-1234', 'INTERAMERICAN', days(12), days(377)),
  (102, '001', 'ΥΖΑ-5678', 'ERGO', days(30), days(212)),
  (104, '002', 'ΤΣΙΜΙΣΚΗ 20', 'ΕΥΡΩΠΗ', days(-20), days(345)),
  (105, '001', 'ΗΡΑ-1111', 'ergo', days(3), days(368)),
  (108, '001', 'ΝΙΚ-9999', NULL, days(50), NULL);
