-- The plainest seed a first start needs: the administrator (admin/admin) with a role, the one
-- company database, the current working year, and the few lookup rows the screens list.
-- CompanyId/RegionId/ProjectId are the constant ids the System Management screens send.
USE TELROZO_SYSTEM;

INSERT INTO SYSTEM_DATABASES (DatabaseName, CompanyName) VALUES ('TELROZO', 'TELROZO');

INSERT INTO SYSTEM_WORKINGYEARS (WorkingYearId, Description, Active, Deleted)
VALUES ('5c1f2d7e-0b3a-4e57-9a61-2f4d8c9e1a01', CAST(YEAR(CURDATE()) AS CHAR), 1, 0);

INSERT INTO SYSTEM_USERS (UserId, CompanyId, RegionId, ProjectId, UserName, Password, Name, LastName, Email, CreatedUserId, Active, Deleted)
VALUES ('0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01', '32dad90e-081a-42e4-9797-f54ace25d441', '66b9fff0-fb1a-43df-93ed-12dd0616aac9',
        'd2e986b2-7573-41d7-be7d-df69804ceb78', 'admin', 'admin', 'System', 'Administrator', '',
        '0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01', 1, 0);

INSERT INTO SYSTEM_USERROLES (RoleId, RoleName, Description, CreatedUserId, Active, Deleted)
VALUES ('8a3e9d4b-2c1f-4b6a-8d7e-6f5a4b3c2d01', 'Administrators', 'All modules, read, write and delete',
        '0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01', 1, 0);

INSERT INTO SYSTEM_USERS_ROLES (UserRolesId, UserId, RoleId, CompanyId, RegionId, ProjectId, CreatedUserId, Active, Deleted)
VALUES ('b7d4e2f1-9a8c-4d3b-a6e5-4c3b2a1f0e01', '0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01', '8a3e9d4b-2c1f-4b6a-8d7e-6f5a4b3c2d01',
        '32dad90e-081a-42e4-9797-f54ace25d441', '66b9fff0-fb1a-43df-93ed-12dd0616aac9', 'd2e986b2-7573-41d7-be7d-df69804ceb78',
        '0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01', 1, 0);

USE TELROZO;

INSERT INTO CUSTOMER_SEXS VALUES (0, 'Erkek'), (1, 'Kadın');
INSERT INTO CUSTOMER_IDENTITYCARD_BLOODGROUPS VALUES
  (1, 'A Rh+'), (2, 'A Rh-'), (3, 'B Rh+'), (4, 'B Rh-'), (5, 'AB Rh+'), (6, 'AB Rh-'), (7, '0 Rh+'), (8, '0 Rh-');
INSERT INTO CUSTOMER_IDENTITYCARD_MARITALSTATUS VALUES (1, 'Bekar'), (2, 'Evli');
INSERT INTO CUSTOMER_IDENTITYCARD_RELIGIONS VALUES (1, 'İslam'), (2, 'Diğer');
INSERT INTO CUSTOMER_IDENTITYCARD_WHYGIVES VALUES (1, 'İlk Verilen'), (2, 'Kayıp'), (3, 'Değişiklik');
INSERT INTO GENERAL_COUNTRY VALUES (1, 'Türkiye');
INSERT INTO GENERAL_COUNTY VALUES (1, 1, 'Ankara'), (2, 1, 'İstanbul'), (3, 1, 'İzmir');
INSERT INTO GENERAL_COMPORTS VALUES (1, 'COM1'), (2, 'COM2'), (3, 'COM3'), (4, 'COM4');
INSERT INTO GENERAL_PRICINGMETHODS (PricingMethodId, PricingMethodName) VALUES (1, 'Kart'), (2, 'Nakit');
INSERT INTO CUSTOMER_CREDIT_PAYMENTTYPES (PaymentTypeId, PaymentTypeName) VALUES (1, 'Nakit'), (2, 'Kredi Kartı');
INSERT INTO SMARTCARD_CARDTYPES VALUES (1, 'Personel Kartı', 1), (2, 'Ziyaretçi Kartı', 1);
INSERT INTO PRODUCTS_UNITS VALUES (1, 'Adet');
-- PayrollId n is the report's column Field_n (0..10).
INSERT INTO PDKS_PAYROLL VALUES (0, 'Normal Çalışma'), (1, 'Fazla Mesai'), (2, 'Tatil Çalışması');
-- The screens pick these by list position, so Id equals the position.
INSERT INTO PDK_LETTIME_ACCOUNT_TYPE VALUES (0, 'Çalışmadan Düşülür'), (1, 'Çalışmadan Düşülmez'), (2, 'İzinden Düşülür');
INSERT INTO PDKS_PERMITTYPE VALUES (0, 'Ücretli'), (1, 'Ücretsiz');
