-- Sample company database UPOldRel of company OLDREL (after CompanyDB.sql): a UP_OnLine mark at release 50,
-- older than the 51 the service needs, so the company goes to the bad list.
DELETE FROM TB_DBMark;
INSERT INTO TB_DBMark (Application, AddOnModule, DBRelease, Status) VALUES ('SpeedUP', 'UP_OnLine', 50, '1');
