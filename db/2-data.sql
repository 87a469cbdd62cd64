-- The rows the screens need that no screen here enters.
INSERT INTO sec VALUES (11, 'LOCKER SECTION', 1), (12, 'ROOM SECTION', 1), (21, 'LOCKER SECTION (TOWN)', 2);
INSERT INTO achead VALUES (1, 'LOCKER', '#ACTSLOCKER'), (2, 'ROOM', '#ACTROOM'), (3, 'SAVINGS BANK', '#ACTSB');
INSERT INTO acmast (acmastid, acheadid, acno, acname, closed, disabled) VALUES
  (101, 1, 'L001', 'ANIL KUMAR', 0, 0), (102, 1, 'L002', 'BEENA JOSE', 1, 0), (103, 1, 'L003', 'CHANDRAN P', 0, 1),
  (104, 1, 'L004', 'DEVI MENON', 0, 0), (201, 2, 'R001', 'ELIAS THOMAS', 0, 0), (301, 3, 'S001', 'FATHIMA K', 0, 0);
INSERT INTO plcodemast VALUES (1, 'Days'), (2, 'Months'), (3, 'Years');
INSERT INTO rentitmast VALUES (1, 'SMALL LOCKER', NULL, '#ACTSLOCKER', 1, 'DP102'), (2, 'HALL', NULL, '#ACTROOM', 1, 'DP101');
INSERT INTO acrentmast VALUES (101, 1), (102, 1), (103, 1), (201, 2);
INSERT INTO rentamend VALUES (1, 1, '2026-01-01', 2, 100), (2, 1, '2026-07-01', 2, 150), (3, 1, '2026-01-01', 3, 1500),
  (4, 2, '2026-01-01', 1, 500);
INSERT INTO userright VALUES ('ADMIN', 'DP101'), ('ADMIN', 'DP102'), ('ADMIN', 'DP103');
