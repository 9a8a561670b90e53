CREATE TABLE Users (UserName varchar(50) PRIMARY KEY, Password varchar(50) NOT NULL);
INSERT INTO Users VALUES ('Euro', 'Euro'), ('Dollar', 'Dollar');
CREATE TABLE "UnitTestLogOnData" (UserNameValue varchar(50), PasswordValue varchar(50), ExpectedValue bit(1));
INSERT INTO "UnitTestLogOnData" VALUES ('Dollar', 'Dollar', B'1'), ('Euro', 'Dollar', B'0'), ('Yen', 'Yen', B'0');
