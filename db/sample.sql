-- A few rows for the example: bash db/start.sh db/sample.sql
INSERT INTO WebUser (UserID, Username, PersonID, Site, MainAccountNumber, FirstName, LastName, Email, CompanyName)
VALUES (1, 'jdoe', 10, 'BRILAZO', 100, 'John', 'Doe', 'jdoe@example.com', 'Acme Freight');
INSERT INTO Permission (PermissionID, PermissionName) VALUES (1, 'Shipper'), (2, 'BillTo');
INSERT INTO WebUserPermission (UserID, PermissionID) VALUES (1, 1), (1, 2);
INSERT INTO PersonMethod (PersonID, Name, Value) VALUES (10, 'Email', 'jdoe@example.com');
INSERT INTO AuthUser (Username, SharedSecret, FBAUserID, Mask) VALUES ('jdoe', 's3cret', 'fba-1', 544);
INSERT INTO Coyote_Cust (`AACST#`, AANAME, AAMAST, AACSTY, AAMSTA, AAACTV, AACITY, AAST, AAZIP) VALUES
    (100, 'Acme Freight', 'Y', 'G1', 100, 'A', 'Reno', 'NV', '89501'),
    (101, 'Acme East', 'N', 'G1', 100, 'A', 'Sparks', 'NV', '89431');
