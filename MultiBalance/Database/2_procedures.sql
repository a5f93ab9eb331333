-- The procedures of the Balance database, as PostgreSQL functions. The SQL Server stand-in runs an RPC "Name" with
-- the arguments @a, @b, ... as SELECT * FROM name(a => ..., b => ...); a function's OUT parameters come back as the
-- RPC's output parameters of the same names. Arguments are int / varchar / timestamp, as the program sends them.

-- 0 operator / 1 administrator (the account's role id); 0x40 the default password "111111" of an account that has
-- not set its own yet; 0x80 unknown login, blocked or deleted account, or wrong password.
CREATE FUNCTION CheckPassword(login varchar, pass varchar, OUT res int) AS $$
  SELECT coalesce((
    SELECT CASE
      WHEN NOT a.actived OR a.deleted THEN 128
      WHEN NOT a.hasParol THEN CASE WHEN CheckPassword.pass = '111111' THEN 64 ELSE 128 END
      WHEN a.password = sha256(convert_to(CheckPassword.pass, 'UTF8')) THEN a.idRole
      ELSE 128 END
    FROM Accounts a WHERE a.login = CheckPassword.login), 128)
$$ LANGUAGE sql;

-- loginS: "fc$d" login "$0S" password "$@Zz" (DBManage.UpdatePassword). Stores the password's SHA-256; the account
-- has its own password from now on.
CREATE FUNCTION UpdatePassword(loginS varchar) RETURNS void AS $$
DECLARE m text[] := regexp_match(loginS, '^fc\$d(.*?)\$0S(.*)\$@Zz$');
BEGIN
  IF m IS NULL THEN RAISE EXCEPTION 'UpdatePassword: malformed argument'; END IF;
  UPDATE Accounts SET password = sha256(convert_to(m[2], 'UTF8')), hasParol = true WHERE login = m[1];
END $$ LANGUAGE plpgsql;

-- weightS: dose "fc$d" timeEnd "$0S" weight "$@Zz" idBalance "Q)7*" timeBegin, the times as yyyy-MM-dd HH:mm:ss
-- (DBManage.WriteWeighing / WriteWeighingTermArch). Adds the finished dose to WeighingS.
CREATE FUNCTION WeighingSInsert(idAssignment int, weightS varchar, weightFrom varchar, weightTo varchar) RETURNS void AS $$
DECLARE m text[] := regexp_match(weightS, '^(\d+)fc\$d(.+)\$0S(\d+)\$@Zz(\d+)Q\)7\*(.+)$');
BEGIN
  IF m IS NULL THEN RAISE EXCEPTION 'WeighingSInsert: malformed weightS "%"', weightS; END IF;
  INSERT INTO WeighingS (idAssignment, timeBegin, timeEnd, weightExecuted, dose, idBalance, weightFrom, weightTo)
  VALUES (WeighingSInsert.idAssignment, m[5]::timestamp, m[2]::timestamp, m[3]::int, m[1]::int, m[4]::smallint,
          coalesce(WeighingSInsert.weightFrom, ''), coalesce(WeighingSInsert.weightTo, ''));
END $$ LANGUAGE plpgsql;

-- Before a terminal's archive is written again: removes the assignment's weighings of that scale that ended in the range.
CREATE FUNCTION WeighingSDelete(idAssignment int, idBalIn int, rangeBegin timestamp, rangeEnd timestamp) RETURNS void AS $$
  DELETE FROM WeighingS w
   WHERE w.idAssignment = WeighingSDelete.idAssignment AND w.idBalance = idBalIn
     AND w.timeEnd BETWEEN rangeBegin AND rangeEnd
$$ LANGUAGE sql;

-- The From / To of one weighing (FrmUpdateWeighing).
CREATE FUNCTION WeighingSUpdate(idWeighingS int, "from" varchar, "to" varchar) RETURNS void AS $$
  UPDATE WeighingS SET weightFrom = $2, weightTo = $3 WHERE id = $1
$$ LANGUAGE sql;

-- Last step of writing a terminal's archive, in the same transaction. This schema keeps no separate archive tables
-- to move the weighings to, so nothing is left to move: it only refuses an assignment that does not exist, which
-- rolls the whole import back.
CREATE FUNCTION TermArchExpFin(idAssignment int) RETURNS void AS $$
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Assignment a WHERE a.id = TermArchExpFin.idAssignment) THEN
    RAISE EXCEPTION 'TermArchExpFin: assignment % does not exist', TermArchExpFin.idAssignment;
  END IF;
END $$ LANGUAGE plpgsql;

-- One shipment of each type 1..7 for the date, numbered by the shift ("08-20" or "20-08"); types that already have
-- that date's shipment of the shift are skipped. Every field the shipment editor reads is set.
CREATE FUNCTION ShipmentBatchInsert(docDate timestamp, docNo varchar, docCreateUser varchar) RETURNS void AS $$
  INSERT INTO Shipment (type, docDate, docNo, weight, dose, docCreateUser, docCreateTime,
                        idCulture, idRecipient, idSender, idClass, year)
  SELECT t, $1, $2, 0, 0, $3, now(), 0, 0, 0, 0, extract(year FROM $1)
    FROM generate_series(1, 7) t
   WHERE NOT EXISTS (SELECT 1 FROM Shipment s WHERE s.type = t AND s.docDate = $1 AND s.docNo = $2)
$$ LANGUAGE sql;

-- The program deletes a shipment only when it has no assignments, and an assignment only when it has no weighings;
-- the foreign keys refuse anything else.
CREATE FUNCTION ShipmentDelete(id int) RETURNS void AS $$
  DELETE FROM Shipment WHERE Shipment.id = $1
$$ LANGUAGE sql;

CREATE FUNCTION AssignmentDelete(id int) RETURNS void AS $$
  DELETE FROM Assignment WHERE Assignment.id = $1
$$ LANGUAGE sql;
