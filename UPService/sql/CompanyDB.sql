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

-- The notify tables UPNotify reads (M4GOUPNotify).
-- Pending notification emails; a row is deleted once its email is sent.
CREATE TABLE UP_OnLine_Notify (
	NotifyUser nvarchar(128) NOT NULL DEFAULT '',
	NotifyDate datetime NOT NULL DEFAULT '1799-12-31',
	NotifyGUID nvarchar(36) NOT NULL DEFAULT '',
	NotifyType int NOT NULL DEFAULT 0,
	EMailTo nvarchar(256) NOT NULL DEFAULT '',
	EMailCC nvarchar(256) NOT NULL DEFAULT '',
	EMailBCC nvarchar(256) NOT NULL DEFAULT '',
	RequestUser nvarchar(128) NOT NULL DEFAULT '',
	RequestDate datetime NOT NULL DEFAULT '1799-12-31',
	RequestDescription nvarchar(256) NOT NULL DEFAULT '',
	RequestRunAtDate datetime NOT NULL DEFAULT '1799-12-31',
	RequestGUID nvarchar(36) NOT NULL DEFAULT '',
	Task nvarchar(32) NOT NULL DEFAULT '',
	OldTask nvarchar(1) NOT NULL DEFAULT '',
	TaskStep int NOT NULL DEFAULT 0,
	ResponseDate datetime NOT NULL DEFAULT '1799-12-31',
	ResponseRecordCount int NOT NULL DEFAULT 0,
	ResponseDoneRecord int NOT NULL DEFAULT 0,
	ResponseBadRecord int NOT NULL DEFAULT 0,
	ResponseMessage nvarchar(512) NOT NULL DEFAULT '',
	ResponseLogFile nvarchar(256) NOT NULL DEFAULT '',
	ResponseLogErrors int NOT NULL DEFAULT 0,
	ResponseLogWarnings int NOT NULL DEFAULT 0,
	ResponseLogMessages int NOT NULL DEFAULT 0
);

-- Task descriptions: OldTask '1' reads UP_OnLine_OldTasks, any other value UP_NewTasks.
CREATE TABLE UP_OnLine_OldTasks (
	Task nvarchar(32) NOT NULL DEFAULT '',
	Description nvarchar(256) NOT NULL DEFAULT ''
);

CREATE TABLE UP_NewTasks (
	Task nvarchar(32) NOT NULL DEFAULT '',
	Description nvarchar(256) NOT NULL DEFAULT ''
);

-- Requests; Status 3 is done and 4 failed (as notify types 3 and 4: success and failure).
-- The database maintenance deletes done and failed requests older than the kept hours.
CREATE TABLE UP_OnLine_Requests (
	RequestUser nvarchar(128) NOT NULL DEFAULT '',
	RequestDate datetime NOT NULL DEFAULT '1799-12-31',
	RequestGUID nvarchar(36) NOT NULL DEFAULT '',
	Status int NOT NULL DEFAULT 0
);
