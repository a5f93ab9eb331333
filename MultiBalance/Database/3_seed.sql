-- Seed data of the Balance database.

INSERT INTO Category (id, name) VALUES
  (1, 'Перемещения'), (2, 'Приём с автомобиля'), (3, 'Приём с ж/д транспорта'), (4, 'Приём с воды'),
  (5, 'Отгрузка на автомобиль'), (6, 'Отгрузка на ж/д транспорт'), (7, 'Отгрузка на воду');

INSERT INTO Variant (id, name) VALUES
  (1, 'Судно - Силос'), (2, 'Автомобиль - Силос'), (3, 'Вагон - Силос'), (4, 'Силос - Силос'),
  (5, 'Силос - Автомобиль'), (6, 'Силос - Вагон'), (7, 'Автомобиль - Судно'), (8, 'Вагон - Судно'),
  (9, 'Силос - Судно'), (10, 'Откуда - Судно');

INSERT INTO Roles (id, name) VALUES (0, 'Оператор'), (1, 'Администратор');

-- The administrator signs in first with the default password "111111" and is asked for a new one.
INSERT INTO Accounts (id, login, password, description, idRole, actived, hasParol, deleted)
  VALUES (1, 'admin', NULL, 'Администратор', 1, true, false, false);
SELECT setval(pg_get_serial_sequence('accounts', 'id'), 1);

INSERT INTO Terminal (id, Ip, Port, Enabled) VALUES
  (1, '127.0.0.1', 10001, true), (2, '127.0.0.1', 10002, true), (3, '127.0.0.1', 10003, true),
  (4, '127.0.0.1', 10004, true), (5, '127.0.0.1', 10005, true), (6, '127.0.0.1', 10006, false);

INSERT INTO Culture (name, inLookup) VALUES ('Пшеница', true), ('Ячмень', true), ('Кукуруза', true);
INSERT INTO Class (name) VALUES ('1 класс'), ('2 класс'), ('3 класс'), ('4 класс');
INSERT INTO Firm (name, inLookup) VALUES ('Элеватор', true), ('Порт', true);
