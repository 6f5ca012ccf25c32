-- Sample company database UPAlpha of company ALPHA (after CompanyDB.sql). Running it again restores the sample:
-- it empties its tables first. Dates are relative to now; empty values are '', 0 and 1799-12-31.
DELETE FROM TB_DBMark;
DELETE FROM RM_Workers;
DELETE FROM K2_Parameters_UP_OnLine;
DELETE FROM K2_Parameters_UP_OnLineForward;
DELETE FROM UP_OnLine_Notify;
DELETE FROM UP_OnLine_OldTasks;
DELETE FROM UP_NewTasks;
DELETE FROM UP_OnLine_Requests;

-- UP_OnLine at release 51 (the lowest the service accepts), active.
INSERT INTO TB_DBMark (Application, AddOnModule, DBRelease, Status) VALUES ('SpeedUP', 'UP_OnLine', 51, '1');
INSERT INTO TB_DBMark (Application, AddOnModule, DBRelease, Status) VALUES ('SpeedUP', 'UP_Request', 12, '1');

-- The owner login's worker and two users, with their UP_OnLine parameters and forwards by notify type.
INSERT INTO RM_Workers (WorkerID, Branch, Login) VALUES (1, 'HQ', 'up_alpha');
INSERT INTO RM_Workers (WorkerID, Branch, Login) VALUES (7, 'HQ', 'mrossi');
INSERT INTO RM_Workers (WorkerID, Branch, Login) VALUES (8, 'NORTH', 'lbianchi');
INSERT INTO K2_Parameters_UP_OnLine (Branch, WorkerID, NotifySuccess, NotifyFailure, ImportOnService, ExportOnService, ObjectOnService, ShellOnService, SQLOnService) VALUES ('HQ', 1, '1', '1', '1', '1', '0', '0', '0');
INSERT INTO K2_Parameters_UP_OnLine (Branch, WorkerID, NotifySuccess, NotifyFailure, ImportOnService, ExportOnService, ObjectOnService, ShellOnService, SQLOnService) VALUES ('HQ', 7, '1', '1', '0', '0', '0', '0', '0');
INSERT INTO K2_Parameters_UP_OnLine (Branch, WorkerID, NotifySuccess, NotifyFailure, ImportOnService, ExportOnService, ObjectOnService, ShellOnService, SQLOnService) VALUES ('NORTH', 8, '0', '1', '0', '0', '0', '0', '0');
INSERT INTO K2_Parameters_UP_OnLineForward (Branch, WorkerID, NotifyType, EMailTo, EMailCC, EMailBCC) VALUES ('HQ', 7, 3, 'team@alpha.test', '', '');
INSERT INTO K2_Parameters_UP_OnLineForward (Branch, WorkerID, NotifyType, EMailTo, EMailCC, EMailBCC) VALUES ('HQ', 7, 4, 'support@alpha.test', 'boss@alpha.test', 'audit@alpha.test');
INSERT INTO K2_Parameters_UP_OnLineForward (Branch, WorkerID, NotifyType, EMailTo, EMailCC, EMailBCC) VALUES ('NORTH', 8, 5, 'north@alpha.test', '', '');

INSERT INTO UP_OnLine_OldTasks (Task, Description) VALUES ('IMPITEMS', 'Import of the item catalogue');
INSERT INTO UP_NewTasks (Task, Description) VALUES ('EXPORD', 'Export of the day''s orders');
INSERT INTO UP_NewTasks (Task, Description) VALUES ('IMPITEMS', 'Item import (new task list)');

-- Pending notifications, oldest first: success of an old task, failure of a new task,
-- a type 5 notice with no request, a success with a request but no task.
INSERT INTO UP_OnLine_Notify (NotifyUser, NotifyDate, NotifyGUID, NotifyType, EMailTo, EMailCC, EMailBCC, RequestUser, RequestDate, RequestDescription, RequestRunAtDate, RequestGUID, Task, OldTask, TaskStep, ResponseDate, ResponseRecordCount, ResponseDoneRecord, ResponseBadRecord, ResponseMessage, ResponseLogFile, ResponseLogErrors, ResponseLogWarnings, ResponseLogMessages)
VALUES ('mrossi', DATEADD(hour, -6, GETDATE()), 'a0000000-0000-0000-0000-000000000001', 3, 'mrossi@alpha.test', '', '', 'mrossi', DATEADD(hour, -7, GETDATE()), 'Items import', DATEADD(hour, -7, GETDATE()), 'a1000000-0000-0000-0000-000000000001', 'IMPITEMS', '1', 2, DATEADD(hour, -6, GETDATE()), 120, 118, 2, 'Import done with warnings', 'IMPITEMS.log', 0, 2, 5);
INSERT INTO UP_OnLine_Notify (NotifyUser, NotifyDate, NotifyGUID, NotifyType, EMailTo, EMailCC, EMailBCC, RequestUser, RequestDate, RequestDescription, RequestRunAtDate, RequestGUID, Task, OldTask, TaskStep, ResponseDate, ResponseRecordCount, ResponseDoneRecord, ResponseBadRecord, ResponseMessage, ResponseLogFile, ResponseLogErrors, ResponseLogWarnings, ResponseLogMessages)
VALUES ('mrossi', DATEADD(hour, -5, GETDATE()), 'a0000000-0000-0000-0000-000000000002', 4, 'mrossi@alpha.test', '', '', 'mrossi', DATEADD(hour, -5, GETDATE()), 'Orders export', DATEADD(hour, -5, GETDATE()), 'a1000000-0000-0000-0000-000000000002', 'EXPORD', '0', 1, DATEADD(hour, -5, GETDATE()), 0, 0, 0, 'Export failed: no orders folder', 'EXPORD.log', 1, 0, 0);
INSERT INTO UP_OnLine_Notify (NotifyUser, NotifyDate, NotifyGUID, NotifyType, EMailTo, EMailCC, EMailBCC, RequestUser, RequestDate, RequestDescription, RequestRunAtDate, RequestGUID, Task, OldTask, TaskStep, ResponseDate, ResponseRecordCount, ResponseDoneRecord, ResponseBadRecord, ResponseMessage, ResponseLogFile, ResponseLogErrors, ResponseLogWarnings, ResponseLogMessages)
VALUES ('lbianchi', DATEADD(hour, -4, GETDATE()), 'a0000000-0000-0000-0000-000000000003', 5, 'lbianchi@alpha.test', '', '', '', '1799-12-31', '', '1799-12-31', '', '', '', 0, '1799-12-31', 0, 0, 0, '', '', 0, 0, 0);
INSERT INTO UP_OnLine_Notify (NotifyUser, NotifyDate, NotifyGUID, NotifyType, EMailTo, EMailCC, EMailBCC, RequestUser, RequestDate, RequestDescription, RequestRunAtDate, RequestGUID, Task, OldTask, TaskStep, ResponseDate, ResponseRecordCount, ResponseDoneRecord, ResponseBadRecord, ResponseMessage, ResponseLogFile, ResponseLogErrors, ResponseLogWarnings, ResponseLogMessages)
VALUES ('mrossi', DATEADD(hour, -3, GETDATE()), 'a0000000-0000-0000-0000-000000000004', 3, '', '', '', 'mrossi', DATEADD(hour, -3, GETDATE()), 'Price list update', DATEADD(hour, -3, GETDATE()), 'a1000000-0000-0000-0000-000000000004', '', '', 0, DATEADD(hour, -3, GETDATE()), 5, 5, 0, '', '', 0, 0, 0);

-- Requests: done (3) and failed (4) of several ages, and a pending (1) and a running (2) one that the
-- maintenance never deletes. With the default 168 done and 720 failed hours, the 200 and 400 hour old
-- done and the 800 and 1000 hour old failed requests go.
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('mrossi', DATEADD(hour, -24, GETDATE()), 'a2000000-0000-0000-0000-000000000024', 3);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('mrossi', DATEADD(hour, -100, GETDATE()), 'a2000000-0000-0000-0000-000000000100', 3);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('mrossi', DATEADD(hour, -200, GETDATE()), 'a2000000-0000-0000-0000-000000000200', 3);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('lbianchi', DATEADD(hour, -400, GETDATE()), 'a2000000-0000-0000-0000-000000000400', 3);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('mrossi', DATEADD(hour, -48, GETDATE()), 'a4000000-0000-0000-0000-000000000048', 4);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('lbianchi', DATEADD(hour, -500, GETDATE()), 'a4000000-0000-0000-0000-000000000500', 4);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('mrossi', DATEADD(hour, -800, GETDATE()), 'a4000000-0000-0000-0000-000000000800', 4);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('mrossi', DATEADD(hour, -1000, GETDATE()), 'a4000000-0000-0000-0000-000000001000', 4);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('mrossi', DATEADD(hour, -2000, GETDATE()), 'a1000000-0000-0000-0000-000000002000', 1);
INSERT INTO UP_OnLine_Requests (RequestUser, RequestDate, RequestGUID, Status) VALUES ('lbianchi', DATEADD(hour, -900, GETDATE()), 'a2000000-0000-0000-0000-000000000900', 2);
