-- Rows for the service tests: db/start.sh tests/data.sql
INSERT INTO WebUser (UserID, Username, PersonID, Site, GroupCode, MainAccountNumber, InboundBillToAccountNumber,
    EnabledDate, FirstName, LastName, Email, Phone, CompanyName, Address1, City, StateProvinceCode, PostalCode, Country, CountryID)
VALUES (1, 'jdoe', 10, 'BRILAZO', NULL, 100, 150, '2026-01-05 08:30:00', 'John', 'Doe', 'jdoe@example.com', '555-0100',
        'Acme Freight', '1 Dock Rd', 'Reno', 'NV', '89501', 'USA', 1),
       (2, 'grpuser', 20, 'BRILAZO', 'G1', 300, NULL, NULL, 'Gail', 'Group', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL),
       (3, 'manual', 30, 'BRILAZO', NULL, 300, NULL, NULL, 'Mary', 'Manual', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);

INSERT INTO Permission (PermissionID, PermissionName) VALUES (1, 'Shipper'), (2, 'BillTo'), (3, 'ManualAccounts');
INSERT INTO WebUserPermission (UserID, PermissionID) VALUES (1, 1), (1, 2), (3, 3);
INSERT INTO PersonMethod (PersonID, Name, Value) VALUES (10, 'Email', 'jdoe@example.com'), (10, 'Mobile', '555-0101');

INSERT INTO AuthUser (Username, SharedSecret, FBAUserID, Mask) VALUES
    ('jdoe', 's3cret', 'fba-1', 1056), ('grpuser', 'g', 'fba-2', 512), ('manual', 'm', 'fba-3', 32800);

INSERT INTO aspnet_ExtendedProperties (Username, PropertyName, PropertyValue) VALUES
    ('jdoe', 'Theme', 'Dark'),
    ('manual', 'AccountGroup', '<AccountGroup><MasterAccountCollection><MasterAccount><Name>old name</Name><AccountNumber>200</AccountNumber></MasterAccount><MasterAccount><Name>Gone Ltd</Name><AccountNumber>999</AccountNumber></MasterAccount></MasterAccountCollection></AccountGroup>');

INSERT INTO Coyote_Cust (`AACST#`, AANAME, AAMAST, AACSTY, AAMSTA, AACCST, AABCST, AAACTV, AAADD1, AACITY, AAST, AAZIP) VALUES
    (100, 'Acme Freight   ', 'Y', 'G1', 100, 150, 160, 'A', ' 1 Dock Rd ', 'Reno', 'NV', '89501'),
    (101, 'Acme East', 'N', 'G1', 100, 0, 0, 'A', '', '', '', ''),
    (102, 'Acme West', 'N', 'G1', 100, 0, 0, 'I', '', '', '', ''),
    (200, 'Beta Supply', 'Y', 'G1', 200, 0, 0, 'A', '', '', '', ''),
    (201, 'Beta North', 'N', 'G1', 200, 0, 0, 'A', '', '', '', ''),
    (300, 'Gamma Parts', 'Y', 'G2', 300, 0, 0, 'A', '', '', '', '');
