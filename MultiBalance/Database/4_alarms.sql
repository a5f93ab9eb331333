-- Alarms of the scales: AlarmInsert writes one event of a weighing terminal (connection lost / back, an assignment
-- broken off); MultiBalance's Terminal calls it as a stored procedure with named arguments.
CREATE FUNCTION AlarmInsert(idBalance int, eventStatus boolean, type varchar, message varchar) RETURNS void AS $$
  INSERT INTO Alarms (eventTime, idBalance, eventStatus, type, message)
  VALUES (localtimestamp, AlarmInsert.idBalance, AlarmInsert.eventStatus, AlarmInsert.type, AlarmInsert.message)
$$ LANGUAGE sql;
