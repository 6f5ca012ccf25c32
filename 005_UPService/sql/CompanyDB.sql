-- Company database: the tables UPService reads (M4GOUPService).
-- Empty values are kept as '', 0 and the date 1799-12-31 rather than NULL.
CREATE TABLE TB_DBMark (
	Application nvarchar(32) NOT NULL DEFAULT '',
	AddOnModule nvarchar(32) NOT NULL DEFAULT '',
	DBRelease int NOT NULL DEFAULT 0,
	Status nvarchar(1) NOT NULL DEFAULT ''
);

CREATE TABLE RM_Workers (
	WorkerID int NOT NULL DEFAULT 0,
	Branch nvarchar(16) NOT NULL DEFAULT '',
	Login nvarchar(128) NOT NULL DEFAULT ''
);

CREATE TABLE K2_Parameters_UP_OnLine (
	Branch nvarchar(16) NOT NULL DEFAULT '',
	WorkerID int NOT NULL DEFAULT 0,
	NotifySuccess nvarchar(1) NOT NULL DEFAULT '',
	NotifyFailure nvarchar(1) NOT NULL DEFAULT '',
	ImportOnService nvarchar(1) NOT NULL DEFAULT '',
	ExportOnService nvarchar(1) NOT NULL DEFAULT '',
	ObjectOnService nvarchar(1) NOT NULL DEFAULT '',
	ShellOnService nvarchar(1) NOT NULL DEFAULT '',
	SQLOnService nvarchar(1) NOT NULL DEFAULT ''
);

CREATE TABLE K2_Parameters_UP_OnLineForward (
	Branch nvarchar(16) NOT NULL DEFAULT '',
	WorkerID int NOT NULL DEFAULT 0,
	NotifyType int NOT NULL DEFAULT 0,
	EMailTo nvarchar(256) NOT NULL DEFAULT '',
	EMailCC nvarchar(256) NOT NULL DEFAULT '',
	EMailBCC nvarchar(256) NOT NULL DEFAULT ''
);
