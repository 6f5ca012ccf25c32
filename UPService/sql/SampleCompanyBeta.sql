-- Sample company database UPBeta of company BETA (after CompanyDB.sql). Running it again restores the sample:
-- it empties its tables first. Dates are relative to now; empty values are '', 0 and 1799-12-31.
DELETE FROM TB_DBMark;
DELETE FROM RM_Workers;
DELETE FROM K2_Parameters_UP_OnLine;
DELETE FROM K2_Parameters_UP_OnLineForward;
DELETE FROM UP_OnLine_Notify;
DELETE FROM UP_OnLine_OldTasks;
DELETE FROM UP_NewTasks;
DELETE FROM UP_OnLine_Requests;

INSERT INTO TB_DBMark (Application, AddOnModule, DBRelease, Status) VALUES ('SpeedUP', 'UP_OnLine', 53, '1');

INSERT INTO RM_Workers (WorkerID, Branch, Login) VALUES (1, 'MAIN', 'up_beta');
INSERT INTO RM_Workers (WorkerID, Branch, Login) VALUES (4, 'MAIN', 'gverdi');
INSERT INTO K2_Parameters_UP_OnLine (Branch, WorkerID, NotifySuccess, NotifyFailure, ImportOnService, ExportOnService, ObjectOnService, ShellOnService, SQLOnService) VALUES ('MAIN', 1, '1', '1', '0', '1', '0', '0', '1');
INSERT INTO K2_Parameters_UP_OnLine (Branch, WorkerID, NotifySuccess, NotifyFailure, ImportOnService, ExportOnService, ObjectOnService, ShellOnService, SQLOnService) VALUES ('MAIN', 4, '1', '1', '0', '0', '0', '0', '0');
INSERT INTO K2_Parameters_UP_OnLineForward (Branch, WorkerID, NotifyType, EMailTo, EMailCC, EMailBCC) VALUES ('MAIN', 4, 4, 'ops@beta.test', '', '');

INSERT INTO UP_NewTasks (Task, Description) VALUES ('NIGHTEXP', 'Nightly export to the warehouse');

-- Pending notifications: a failure of a new task (OldTask '') and a success with a request but no task.
INSERT INTO UP_OnLine_Notify (NotifyUser, NotifyDate, NotifyGUID, NotifyType, EMailTo, EMailCC, EMailBCC, RequestUser, RequestDate, RequestDescription, RequestRunAtDate, RequestGUID, Task, OldTask, TaskStep, ResponseDate, ResponseRecordCount, ResponseDoneRecord, ResponseBadRecord, ResponseMessage, ResponseLogFile, ResponseLogErrors, ResponseLogWarnings, ResponseLogMessages)
VALUES ('gverdi', DATEADD(hour, -10, GETDATE()), 'b0000000-0000-0000-0000-000000000001', 4, 'gverdi@beta.test', '', '', 'gverdi', DATEADD(hour, -11, GETDATE()), 'Warehouse export', DATEADD(hour, -10, GETDATE()), 'b1000000-0000-0000-0000-000000000001', 'NIGHTEXP', '', 3, DATEADD(hour, -10, GETDATE()), 40, 0, 40, 'Warehouse not reachable', '', 0, 0, 0);
INSERT INTO UP_OnLine_Notify (NotifyUser, NotifyDate, NotifyGUID, NotifyType, EMailTo, EMailCC, EMailBCC, RequestUser, RequestDate, RequestDescription, RequestRunAtDate, RequestGUID, Task, OldTask, TaskStep, ResponseDate, ResponseRecordCount, ResponseDoneRecord, ResponseBadRecord, ResponseMessage, ResponseLogFile, ResponseLogErrors, ResponseLogWarnings, ResponseLogMessages)
VALUES ('gverdi', DATEADD(hour, -1, GETDATE()), 'b0000000-0000-0000-0000-000000000002', 3, 'gverdi@beta.test', '', '', 'gverdi', DATEADD(hour, -1, GETDATE()), 'Customers export', DATEADD(hour, -1, GETDATE()), 'b1000000-0000-0000-0000-000000000002', '', '', 0, DATEADD(hour, -1, GETDATE()), 12, 12, 0, '', '', 0, 0, 0);

INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('gverdi', DATEADD(hour, -30, GETDATE()), 'b4000000-0000-0000-0000-000000000030', 4);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('gverdi', DATEADD(hour, -300, GETDATE()), 'b2000000-0000-0000-0000-000000000300', 3);
