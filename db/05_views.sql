-- Views the services read.
USE TELROZO_SYSTEM;

-- Modules with their group's name; SystemManagement also inserts through it.
CREATE OR REPLACE VIEW V_SYSTEM_MODULES AS
SELECT m.ModuleId, m.ModuleGroupId, m.InstanceId, m.ModuleName, m.Assembly, m.Type, m.ModuleType,
       m.Description, m.OrderBy, m.CreatedDate, m.ModifiedDate, m.CreatedUserId, m.Active,
       g.GroupName AS ModuleGroupName
FROM SYSTEM_MODULES m JOIN SYSTEM_MODULEGROUPS g ON g.ModuleGroupId = m.ModuleGroupId;

-- The login check: an active, undeleted user with each of its active roles.
CREATE OR REPLACE VIEW V_SYSTEM_USERS_SECURITY_INFO AS
SELECT u.UserId, u.UserName, u.Password, u.Name, u.LastName, u.Email, r.RoleId, r.RoleName
FROM SYSTEM_USERS u
LEFT JOIN SYSTEM_USERS_ROLES ur ON ur.UserId = u.UserId AND ur.Active = 1
LEFT JOIN SYSTEM_USERROLES r ON r.RoleId = ur.RoleId AND r.Active = 1 AND r.Deleted = 0
WHERE u.Active = 1 AND u.Deleted = 0;

USE TELROZO;

-- A customer's company, group and department for a working year, with their names.
CREATE OR REPLACE VIEW V_CUSTOMER_PUBLIC_DETAIL AS
SELECT d.PublicDetailId, d.WorkingYearId, d.CustomerId, d.CustomerCompanyId, d.CustomerGroupId,
       d.CustomerDepartmentId, c.CompanyName, g.GroupName, p.DepartmentName
FROM CUSTOMER_PUBLIC_DETAIL d
LEFT JOIN CUSTOMER_PUBLIC_COMPANIES c ON c.CompanyId = d.CustomerCompanyId
LEFT JOIN CUSTOMER_PUBLIC_GROUPS g ON g.CustomerGroupId = d.CustomerGroupId
LEFT JOIN CUSTOMER_PUBLIC_DEPARTMENTS p ON p.CustomerDepartmentId = d.CustomerDepartmentId;

-- A customer's automatic vending load type with its name and amount.
CREATE OR REPLACE VIEW V_CUSTOMER_VENDING_LOADINGTYPE AS
SELECT v.CustomerId, v.LoadingTypeId, t.LoadingTypeCode, t.LoadingTypeName, t.Amount
FROM CUSTOMER_VENDING_LOADINGTYPES v
LEFT JOIN VENDING_AUTOLOADINGTYPE t ON t.LoadingTypeId = v.LoadingTypeId;

-- Cards that no active customer card holds.
CREATE OR REPLACE VIEW V_SMARTCARD_NOTUSE AS
SELECT s.* FROM SMARTCARD_CARDS s
WHERE NOT EXISTS (SELECT 1 FROM SMARTCARD_CUSTOMERCARDS cc
                  WHERE cc.CardId = s.CardId AND cc.Active = 1 AND cc.Deleted = 0);

-- Every undeleted customer with its active card, CardId null when it has none.
CREATE OR REPLACE VIEW V_SMARTCARD_CUSTOMERCARDS_SELECT AS
SELECT l.CustomerId, l.CustomerCode, l.CustomerName, l.CustomerLastName,
       CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName, l.CustomerTypeId,
       cc.CustomerCardId, cc.CardId, s.CardNumber, s.CardLabel
FROM CUSTOMER_LIST l
LEFT JOIN SMARTCARD_CUSTOMERCARDS cc ON cc.CustomerId = l.CustomerId AND cc.Active = 1 AND cc.Deleted = 0
LEFT JOIN SMARTCARD_CARDS s ON s.CardId = cc.CardId
WHERE l.Deleted = 0;

-- The buttons of a vending product list with their product.
CREATE OR REPLACE VIEW V_VENDING_PRODUCT_LIST_ITEMS AS
SELECT i.*, p.ProductCode, p.ProductName
FROM VENDING_PRODUCT_LIST_ITEMS i
LEFT JOIN PRODUCTS p ON p.ProductId = i.ProductId
WHERE i.Deleted = 0;
