-- The "Balance" database of MultiBalance, as PostgreSQL SQL. The SQL Server stand-in (stubs/SqlServerStandIn) loads
-- the files of this folder in name order into a fresh database. Names are unquoted, so PostgreSQL folds them to lower
-- case; the DataSets map them back by name.

CREATE TABLE Category (
  id smallint PRIMARY KEY,
  name varchar(100) NOT NULL
);

CREATE TABLE Variant (
  id smallint PRIMARY KEY,
  name varchar(100) NOT NULL
);

CREATE TABLE Class (
  id serial PRIMARY KEY,
  name varchar(100) NOT NULL
);

CREATE TABLE Culture (
  id serial PRIMARY KEY,
  name varchar(100) NOT NULL,
  inLookup boolean NOT NULL DEFAULT true
);

CREATE TABLE Firm (
  id serial PRIMARY KEY,
  name varchar(200) NOT NULL,
  inLookup boolean NOT NULL DEFAULT true
);

CREATE TABLE Roles (
  id smallint PRIMARY KEY,
  name varchar(50) NOT NULL
);

-- password: SHA-256 of the UTF-8 password, set by UpdatePassword; hasParol: the user has set his own password
-- (until then the default password "111111" signs in and a new one is asked for); actived: not blocked.
CREATE TABLE Accounts (
  id serial PRIMARY KEY,
  login varchar(50) NOT NULL UNIQUE,
  password bytea,
  description varchar(200),
  idRole smallint NOT NULL DEFAULT 0 REFERENCES Roles(id),
  actived boolean NOT NULL DEFAULT true,
  hasParol boolean NOT NULL DEFAULT false,
  deleted boolean NOT NULL DEFAULT false
);

-- type: the Category of the shipment (1..7). idCulture, idRecipient, idSender, idClass: 0 or NULL for none.
CREATE TABLE Shipment (
  id serial PRIMARY KEY,
  type smallint REFERENCES Category(id),
  docDate timestamp NOT NULL,
  docNo varchar(50) NOT NULL,
  weight numeric(18,0) NOT NULL DEFAULT 0,
  dose numeric(18,0),
  docCreateUser varchar(50),
  docCreateTime timestamp NOT NULL DEFAULT now(),
  idCulture int,
  idRecipient int,
  idSender int,
  idClass int,
  year smallint
);

CREATE TABLE Assignment (
  id serial PRIMARY KEY,
  idShipment int NOT NULL REFERENCES Shipment(id),
  idVariant smallint REFERENCES Variant(id),
  docNo varchar(50) NOT NULL,
  weight numeric(18,0) NOT NULL DEFAULT 0,
  dose numeric(18,0) NOT NULL DEFAULT 0,
  docCreateUser varchar(50),
  docCreateTime timestamp NOT NULL DEFAULT now(),
  idCulture int,
  idClass int,
  year smallint,
  fromIdent varchar(100),
  toIdent varchar(100)
);

-- One finished dose of a scale (idBalance 1..5); weightFrom / weightTo: where it came from and went to.
CREATE TABLE WeighingS (
  id serial PRIMARY KEY,
  idAssignment int NOT NULL REFERENCES Assignment(id),
  timeBegin timestamp NOT NULL,
  timeEnd timestamp NOT NULL,
  weightExecuted int NOT NULL,
  dose int NOT NULL,
  idBalance smallint NOT NULL,
  weightFrom varchar(100) NOT NULL DEFAULT '',
  weightTo varchar(100) NOT NULL DEFAULT ''
);

-- The weighing terminals, one a scale (id 1..6).
CREATE TABLE Terminal (
  id int PRIMARY KEY,
  Ip varchar(15) NOT NULL,
  Port int NOT NULL,
  Enabled boolean NOT NULL DEFAULT false
);

-- Weight corrections of a scale per culture (the dose is closed this much before the target).
CREATE TABLE CorrWeight (
  id serial PRIMARY KEY,
  idBalance smallint NOT NULL,
  idCulture int NOT NULL REFERENCES Culture(id),
  weight int NOT NULL DEFAULT 0
);

-- Events of the scales: eventStatus true for an alarm, false when it is over (shown red / green).
CREATE TABLE Alarms (
  id serial PRIMARY KEY,
  eventTime timestamp NOT NULL DEFAULT now(),
  idBalance smallint NOT NULL,
  eventStatus boolean NOT NULL,
  type varchar(50) NOT NULL,
  message varchar(500) NOT NULL
);
