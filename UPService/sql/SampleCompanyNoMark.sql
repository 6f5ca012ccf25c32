-- Sample company database UPNoMark of company NOMARK (after CompanyDB.sql): another add-on's mark but
-- no UP_OnLine mark, so the company goes to the bad list.
DELETE FROM TB_DBMark;
INSERT INTO TB_DBMark (Application, AddOnModule, DBRelease, Status) VALUES ('SpeedUP', 'UP_Request', 12, '1');
