-- Sample system database M4GOSystem (after SystemDB.sql): the provider the service asks for
-- (M4GOsqlProvider, default SQLOLEDB), the owner logins and the companies on the SQL Server stand-in.
-- The owners' stored passwords are the SQL@127.0.0.1,14330@<login> entries of UPService.dll.config.
-- ALPHA and BETA load; the others show the reasons a company goes to the bad list:
-- NOLOGIN has no owner login, NOPWD no stored password, NOMARK no UP_OnLine mark, OLDREL an older release.
-- OTHER belongs to another provider and is not read.
DELETE FROM MSD_Providers;
DELETE FROM MSD_Logins;
DELETE FROM MSD_Companies;

INSERT INTO MSD_Providers (ProviderId, Provider) VALUES (1, 'SQLOLEDB');
INSERT INTO MSD_Providers (ProviderId, Provider) VALUES (2, 'SQLNCLI11');

INSERT INTO MSD_Logins (LoginId, Login) VALUES (1, 'up_alpha');
INSERT INTO MSD_Logins (LoginId, Login) VALUES (2, 'up_beta');
INSERT INTO MSD_Logins (LoginId, Login) VALUES (3, 'up_nopwd');
INSERT INTO MSD_Logins (LoginId, Login) VALUES (4, 'up_nomark');
INSERT INTO MSD_Logins (LoginId, Login) VALUES (5, 'up_oldrel');

INSERT INTO MSD_Companies (Company, ProviderId, CompanyDBServer, CompanyDBName, CompanyDBOwner) VALUES ('ALPHA', 1, '127.0.0.1,14330', 'UPAlpha', 1);
INSERT INTO MSD_Companies (Company, ProviderId, CompanyDBServer, CompanyDBName, CompanyDBOwner) VALUES ('BETA', 1, '127.0.0.1,14330', 'UPBeta', 2);
INSERT INTO MSD_Companies (Company, ProviderId, CompanyDBServer, CompanyDBName, CompanyDBOwner) VALUES ('NOLOGIN', 1, '127.0.0.1,14330', 'UPNoLogin', 9);
INSERT INTO MSD_Companies (Company, ProviderId, CompanyDBServer, CompanyDBName, CompanyDBOwner) VALUES ('NOPWD', 1, '127.0.0.1,14330', 'UPNoPwd', 3);
INSERT INTO MSD_Companies (Company, ProviderId, CompanyDBServer, CompanyDBName, CompanyDBOwner) VALUES ('NOMARK', 1, '127.0.0.1,14330', 'UPNoMark', 4);
INSERT INTO MSD_Companies (Company, ProviderId, CompanyDBServer, CompanyDBName, CompanyDBOwner) VALUES ('OLDREL', 1, '127.0.0.1,14330', 'UPOldRel', 5);
INSERT INTO MSD_Companies (Company, ProviderId, CompanyDBServer, CompanyDBName, CompanyDBOwner) VALUES ('OTHER', 2, '127.0.0.1,14330', 'UPBeta', 2);
