-- Vellefen's schema and sample data. The build makes App_Data/Pet.db from this file;
-- available times are relative to the day the database is made.
CREATE TABLE Types (id INTEGER PRIMARY KEY, name TEXT NOT NULL, menuOrder INTEGER NOT NULL);
CREATE TABLE VisitReasons (id INTEGER PRIMARY KEY, name TEXT NOT NULL, typeid INTEGER NOT NULL REFERENCES Types(id), duration INTEGER NOT NULL);
CREATE TABLE Places (zip TEXT PRIMARY KEY, city TEXT NOT NULL, state TEXT NOT NULL, latitude REAL NOT NULL, longitude REAL NOT NULL);
CREATE TABLE Offices (id INTEGER PRIMARY KEY, name TEXT NOT NULL, address1 TEXT NOT NULL, address2 TEXT NOT NULL, latitude REAL NOT NULL, longitude REAL NOT NULL);
CREATE TABLE Professionals (id INTEGER PRIMARY KEY, accountid INTEGER NOT NULL REFERENCES Offices(id), typeid INTEGER NOT NULL REFERENCES Types(id), firstname TEXT NOT NULL, lastname TEXT NOT NULL);
CREATE TABLE ProfessionalReasons (professionalid INTEGER NOT NULL REFERENCES Professionals(id), reasonid INTEGER NOT NULL REFERENCES VisitReasons(id), PRIMARY KEY (professionalid, reasonid));
CREATE TABLE AvailableTimes (professionalid INTEGER NOT NULL REFERENCES Professionals(id), start TEXT NOT NULL, finish TEXT NOT NULL);

INSERT INTO Types VALUES (1, 'Veterinarian', 2), (2, 'Groomer', 1), (3, 'Dog Trainer', 3);

INSERT INTO VisitReasons VALUES
  (1, 'Wellness exam', 1, 30), (2, 'Vaccination', 1, 15), (3, 'Dental cleaning', 1, 90),
  (4, 'Bath', 2, 30), (5, 'Full groom', 2, 120),
  (6, 'Obedience class', 3, 60), (7, 'Puppy training', 3, 45);

INSERT INTO Places VALUES
  ('97201', 'Portland', 'OR', 45.5152, -122.6784),
  ('97401', 'Eugene', 'OR', 44.0521, -123.0868),
  ('98101', 'Seattle', 'WA', 47.6062, -122.3321);

INSERT INTO Offices VALUES
  (1, 'Pearl Animal Clinic', '1200 NW Lovejoy St', 'Portland, OR 97209', 45.5300, -122.6840),
  (2, 'Division Street Vet', '3000 SE Division St', 'Portland, OR 97202', 45.5050, -122.6330),
  (3, 'Lake Oswego Pet Care', '100 A Ave', 'Lake Oswego, OR 97034', 45.4200, -122.6700),
  (4, 'Clean Paws Grooming', '800 NE Broadway', 'Portland, OR 97232', 45.5350, -122.6560),
  (5, 'Emerald Vet', '500 Willamette St', 'Eugene, OR 97401', 44.0500, -123.0900);

INSERT INTO Professionals VALUES
  (1, 1, 1, 'Anna', 'Berg'), (2, 1, 1, 'Carl', 'Dunn'), (3, 2, 1, 'Eva', 'Fox'),
  (4, 3, 1, 'Gus', 'Hale'), (5, 5, 1, 'Kim', 'Lee'), (6, 4, 2, 'Ida', 'Jones'), (7, 5, 3, 'Max', 'Nye');

INSERT INTO ProfessionalReasons VALUES
  (1, 1), (1, 2), (2, 1), (2, 2), (3, 1), (3, 3), (4, 1), (5, 1), (6, 4), (6, 5), (7, 6), (7, 7);

-- Each time: its day (days after the day the database is made, or the next Saturday), then its start and finish.
INSERT INTO AvailableTimes
  SELECT professionalid, datetime('now', 'localtime', 'start of day', day, startAt), datetime('now', 'localtime', 'start of day', day, finishAt)
  FROM (SELECT column1 AS professionalid, column2 AS day, column3 AS startAt, column4 AS finishAt FROM (VALUES
    (1, '+1 days', '+09:00', '+12:00'), (1, '+8 days', '+09:00', '+10:00'),
    (2, '+2 days', '+10:00', '+10:20'),
    (3, 'weekday 6', '+11:30', '+13:30'), (3, '+3 days', '+06:00', '+07:00'),
    (4, '+4 days', '+13:00', '+14:00'),
    (5, '+5 days', '+09:00', '+11:00'),
    (6, '+1 days', '+10:00', '+11:00'),
    (7, '+2 days', '+17:00', '+19:00')));
