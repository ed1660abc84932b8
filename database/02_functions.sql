-- Helpers for the procedures: a function's declared return type is the type of its result
-- column, so a computed flag reaches SqlDataReader.GetBoolean as bit, a computed count reaches
-- GetInt32 as int, and so on (MariaDB would otherwise hand back bigint).
DELIMITER //
CREATE FUNCTION dpms_bit(v BIGINT) RETURNS TINYINT(1) DETERMINISTIC RETURN IF(v IS NULL, NULL, v <> 0) //
CREATE FUNCTION dpms_smallint(v BIGINT) RETURNS SMALLINT DETERMINISTIC RETURN v //
CREATE FUNCTION dpms_int(v BIGINT) RETURNS INT DETERMINISTIC RETURN v //
CREATE FUNCTION dpms_byte(v BIGINT) RETURNS TINYINT UNSIGNED DETERMINISTIC RETURN v //
-- A non-negative count or rank read as bigint (GetInt64): the stand-in sends INT UNSIGNED as bigint,
-- while a computed BIGINT whose values fit goes out as int.
CREATE FUNCTION dpms_bigint(v BIGINT) RETURNS INT UNSIGNED DETERMINISTIC RETURN v //
CREATE FUNCTION dpms_money(v DECIMAL(38,4)) RETURNS DECIMAL(19,4) DETERMINISTIC RETURN v //
CREATE FUNCTION dpms_date(v DATETIME) RETURNS DATETIME DETERMINISTIC RETURN v //
-- A date stored as text the way the program writes it (ToShortDateString, M/d/yyyy); empty is NULL.
CREATE FUNCTION dpms_textdate(v VARCHAR(255)) RETURNS DATETIME DETERMINISTIC RETURN STR_TO_DATE(NULLIF(v, ''), '%m/%d/%Y') //
-- Whole years between a birth date and a day, as the age columns show it.
CREATE FUNCTION dpms_age(birth DATETIME, onday DATETIME) RETURNS SMALLINT DETERMINISTIC
    RETURN IF(birth IS NULL, NULL, TIMESTAMPDIFF(YEAR, birth, onday)) //
DELIMITER ;
