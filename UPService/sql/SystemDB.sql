-- System database of the suite: the tables UPService reads (M4GOsysDB).
CREATE TABLE MSD_Providers (
	ProviderId int NOT NULL,
	Provider nvarchar(64) NOT NULL
);

CREATE TABLE MSD_Companies (
	Company nvarchar(128) NOT NULL,
	ProviderId int NOT NULL,
	CompanyDBServer nvarchar(128) NOT NULL,
	CompanyDBName nvarchar(128) NOT NULL,
	CompanyDBOwner int NOT NULL
);

CREATE TABLE MSD_Logins (
	LoginId int NOT NULL,
	Login nvarchar(128) NOT NULL
);
