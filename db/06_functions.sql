-- Scalar functions of the company database, and the helpers its procedures share.
USE TELROZO;
DELIMITER //

-- The services pass dates as text: '' for none, else DateTime.ToString() of the caller's
-- culture or the driver's 'yyyy-MM-dd HH:mm:ss'.
CREATE OR REPLACE FUNCTION FN_TO_DATE(s VARCHAR(64)) RETURNS DATETIME DETERMINISTIC
BEGIN
  DECLARE v VARCHAR(64) DEFAULT TRIM(s);
  IF v IS NULL OR v = '' OR v = 'null' THEN RETURN NULL; END IF;
  RETURN COALESCE(
    IF(v REGEXP '^[0-9]{4}-', CAST(v AS DATETIME), NULL),
    IF(v REGEXP '^[0-9]{4}/', STR_TO_DATE(v, '%Y/%m/%d %H:%i:%s'), NULL),
    IF(v REGEXP '^[0-9]{4}/', STR_TO_DATE(v, '%Y/%m/%d'), NULL),
    IF(v REGEXP '[AaPp][Mm]$', STR_TO_DATE(v, '%m/%d/%Y %h:%i:%s %p'), NULL),
    IF(v REGEXP '^[0-9]+/', STR_TO_DATE(v, '%m/%d/%Y %H:%i:%s'), NULL),
    IF(v REGEXP '^[0-9]+/', STR_TO_DATE(v, '%m/%d/%Y'), NULL),
    IF(v REGEXP '^[0-9]+[.]', STR_TO_DATE(v, '%d.%m.%Y %H:%i:%s'), NULL),
    IF(v REGEXP '^[0-9]+[.]', STR_TO_DATE(v, '%d.%m.%Y'), NULL));
END//

-- Flags arrive as '', '0', '1', 'True' or 'False'.
CREATE OR REPLACE FUNCTION FN_TO_BIT(s VARCHAR(10)) RETURNS TINYINT DETERMINISTIC
  RETURN CASE WHEN s IS NULL OR TRIM(s) IN ('', 'null') THEN NULL
              WHEN LOWER(TRIM(s)) IN ('1', 'true') THEN 1 ELSE 0 END//

-- A day cell of a shift or eat table holds 'HH:mm-HH:mm'; true when t falls in it.
CREATE OR REPLACE FUNCTION FN_IN_TIMES(times VARCHAR(50), t TIME) RETURNS TINYINT DETERMINISTIC
BEGIN
  IF times IS NULL OR LOCATE('-', times) = 0 THEN RETURN 0; END IF;
  RETURN t BETWEEN CAST(TRIM(SUBSTRING_INDEX(times, '-', 1)) AS TIME)
               AND CAST(TRIM(SUBSTRING_INDEX(times, '-', -1)) AS TIME);
END//

-- The day cell of the given date: Pzt(Monday) .. Paz(Sunday).
CREATE OR REPLACE FUNCTION FN_DAY_TIMES(d DATETIME, pzt VARCHAR(50), sal VARCHAR(50), car VARCHAR(50),
    prs VARCHAR(50), cum VARCHAR(50), cts VARCHAR(50), paz VARCHAR(50)) RETURNS VARCHAR(50) DETERMINISTIC
  RETURN ELT(WEEKDAY(d) + 1, pzt, sal, car, prs, cum, cts, paz)//

-- Next free number (1..) of an eat time, eat table, shift time or shift table: a reader keeps
-- tables by number, so a freed number is given again.
CREATE OR REPLACE FUNCTION FN_GET_REFECTORY_EATTIME() RETURNS INT NOT DETERMINISTIC
  RETURN (SELECT MIN(n.No + 1) FROM (SELECT 0 AS No UNION SELECT EatTimeNo FROM REFECTORY_EATTIMES) n
          WHERE n.No + 1 NOT IN (SELECT EatTimeNo FROM REFECTORY_EATTIMES WHERE EatTimeNo IS NOT NULL))//

CREATE OR REPLACE FUNCTION FN_GET_REFECTORY_TABLENO() RETURNS INT NOT DETERMINISTIC
  RETURN (SELECT MIN(n.No + 1) FROM (SELECT 0 AS No UNION SELECT EatTableNo FROM REFECTORY_EATTABLE) n
          WHERE n.No + 1 NOT IN (SELECT EatTableNo FROM REFECTORY_EATTABLE WHERE EatTableNo IS NOT NULL))//

CREATE OR REPLACE FUNCTION FN_GET_ACCESSCTONROL_SHIFTTIME() RETURNS INT NOT DETERMINISTIC
  RETURN (SELECT MIN(n.No + 1) FROM (SELECT 0 AS No UNION SELECT ShiftTimeNo FROM ACCESSCONTROL_SHIFTTIMES) n
          WHERE n.No + 1 NOT IN (SELECT ShiftTimeNo FROM ACCESSCONTROL_SHIFTTIMES WHERE ShiftTimeNo IS NOT NULL))//

CREATE OR REPLACE FUNCTION FN_GET_ACCESSCONTROL_TABLENO() RETURNS INT NOT DETERMINISTIC
  RETURN (SELECT MIN(n.No + 1) FROM (SELECT 0 AS No UNION SELECT ShiftTableNo FROM ACCESSCONTROL_SHIFTTABLE) n
          WHERE n.No + 1 NOT IN (SELECT ShiftTableNo FROM ACCESSCONTROL_SHIFTTABLE WHERE ShiftTableNo IS NOT NULL))//

DELIMITER ;
