-- Stored procedures the services call. Arguments come positionally, as the services pass them:
-- text, with '' (or NULL) for "no filter". SP_GET_* filter by each argument that is given
-- (ids and flags with =, names with LIKE, Start/End dates as a range) and skip deleted rows.
USE TELROZO_SYSTEM;
DELIMITER //

CREATE OR REPLACE PROCEDURE SP_GetUsersRoles(p_UserId VARCHAR(50), p_Active TINYINT)
SELECT ur.UserRolesId, ur.UserId, ur.RoleId, r.RoleName, r.Description, ur.CompanyId, ur.RegionId,
       ur.ProjectId, ur.CreatedDate, ur.CreatedUserId, ur.Active
FROM SYSTEM_USERS_ROLES ur JOIN SYSTEM_USERROLES r ON r.RoleId = ur.RoleId AND r.Deleted = 0
WHERE ur.UserId = p_UserId AND ur.Deleted = 0 AND (p_Active IS NULL OR ur.Active = p_Active)//

-- Every module, with the role's rights on it where the role has them (RoleId empty where not).
-- FN_BIT keeps a right a bit (read as bool) where the role has none on the module.
CREATE OR REPLACE FUNCTION FN_BIT(b INT) RETURNS TINYINT(1) DETERMINISTIC RETURN b//

CREATE OR REPLACE PROCEDURE SP_GetRoleSecurity(p_RoleId VARCHAR(50), p_Active TINYINT)
SELECT s.RoleSecurityId, s.RoleId, m.ModuleId, m.ModuleName, g.GroupName, FN_BIT(IFNULL(s.IsRead, 0)) AS IsRead,
       FN_BIT(IFNULL(s.IsWrite, 0)) AS IsWrite, FN_BIT(IFNULL(s.IsDelete, 0)) AS IsDelete,
       FN_BIT(IFNULL(s.Active, 1)) AS Active
FROM SYSTEM_MODULES m
JOIN SYSTEM_MODULEGROUPS g ON g.ModuleGroupId = m.ModuleGroupId AND g.Deleted = 0
LEFT JOIN SYSTEM_USERROLES_SECURITY s ON s.ModuleId = m.ModuleId AND s.RoleId = p_RoleId AND s.Deleted = 0
WHERE m.Deleted = 0 AND (p_Active IS NULL OR s.Active = p_Active)
ORDER BY g.OrderBy, m.OrderBy//

-- The menu of a user: program groups (Table), module groups (Table1) and modules (Table2) that
-- one of its active roles may read, with the rights of all its roles together.
CREATE OR REPLACE PROCEDURE SP_GetModuleGroupsAndModules(p_UserId VARCHAR(50))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS UserModules;
  CREATE TEMPORARY TABLE UserModules AS
    SELECT m.ModuleId, m.ModuleGroupId, MAX(s.IsRead) AS IsRead, MAX(s.IsWrite) AS IsWrite,
           MAX(s.IsDelete) AS IsDelete
    FROM SYSTEM_USERS_ROLES ur
    JOIN SYSTEM_USERROLES r ON r.RoleId = ur.RoleId AND r.Active = 1 AND r.Deleted = 0
    JOIN SYSTEM_USERROLES_SECURITY s ON s.RoleId = ur.RoleId AND s.Active = 1 AND s.Deleted = 0
    JOIN SYSTEM_MODULES m ON m.ModuleId = s.ModuleId AND m.Active = 1 AND m.Deleted = 0
    WHERE ur.UserId = p_UserId AND ur.Active = 1 AND ur.Deleted = 0
    GROUP BY m.ModuleId, m.ModuleGroupId HAVING MAX(s.IsRead) = 1;
  DROP TEMPORARY TABLE IF EXISTS UserGroups;
  CREATE TEMPORARY TABLE UserGroups AS SELECT DISTINCT ModuleGroupId FROM UserModules;

  SELECT p.ProgramGroupId, p.ProgramGroupName, p.Description, p.OrderBy
  FROM SYSTEM_PROGRAMGROUPS p
  WHERE p.Active = 1 AND p.Deleted = 0 AND p.ProgramGroupId IN
        (SELECT g.ProgramGroupId FROM SYSTEM_MODULEGROUPS g JOIN UserGroups u ON u.ModuleGroupId = g.ModuleGroupId
         WHERE g.Active = 1 AND g.Deleted = 0)
  ORDER BY p.OrderBy;

  SELECT g.ModuleGroupId, g.ProgramGroupId, g.GroupName, g.Description AS ModuleGroupDescription, g.OrderBy
  FROM SYSTEM_MODULEGROUPS g JOIN UserGroups u ON u.ModuleGroupId = g.ModuleGroupId
  WHERE g.Active = 1 AND g.Deleted = 0
  ORDER BY g.OrderBy;

  SELECT m.ModuleId, m.ModuleGroupId, m.InstanceId, m.ModuleName, m.Description AS ModuleDescription,
         m.Assembly, m.Type, m.ModuleType, m.OrderBy, m.Active AS IsActive, u.IsRead, u.IsWrite, u.IsDelete
  FROM SYSTEM_MODULES m JOIN UserModules u ON u.ModuleId = m.ModuleId
  ORDER BY m.OrderBy;
  DROP TEMPORARY TABLE UserModules;
  DROP TEMPORARY TABLE UserGroups;
END//

DELIMITER ;
USE TELROZO;
DELIMITER //

-- ---------------------------------------------------------------- access control

CREATE OR REPLACE PROCEDURE SP_GET_ACCESSCONTROL_LOCATIONS(p_LocationId VARCHAR(50), p_LocationName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_IsRefactory VARCHAR(10), p_Active VARCHAR(10))
SELECT l.* FROM ACCESSCONTROL_LOCATIONS l
WHERE l.Deleted = 0 AND (IFNULL(p_LocationId, '') = '' OR l.LocationId = p_LocationId)
  AND (IFNULL(p_LocationName, '') = '' OR l.LocationName LIKE CONCAT('%', p_LocationName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR l.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR l.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR l.Active = FN_TO_BIT(p_Active))
  -- a location of a kind has a reader of that kind (ReaderType 1 refectory, 0 door), so one with both
  -- kinds is in both lists; one with no reader yet is with the door locations, as before
  AND (FN_TO_BIT(p_IsRefactory) IS NULL OR FN_TO_BIT(p_IsRefactory) =
       (SELECT IFNULL(IF(FN_TO_BIT(p_IsRefactory) = 1, MAX(r.ReaderType), MIN(r.ReaderType)), 0)
        FROM ACCESSCONTROL_TERMINALS t JOIN ACCESSCONTROL_CONNECTIONS c ON c.TerminalId = t.TerminalId
        JOIN ACCESSCONTROL_READERS r ON r.ConnectionId = c.ConnectionId
        WHERE t.LocationId = l.LocationId AND r.Deleted = 0))
ORDER BY l.LocationName//

CREATE OR REPLACE PROCEDURE SP_GET_ACCESSCONTROL_TERMINALS(p_LocationId VARCHAR(50), p_TerminalId VARCHAR(50),
    p_ParentTerminalId VARCHAR(50), p_TerminalName VARCHAR(250), p_StartModifiedDate VARCHAR(64),
    p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT t.*, l.LocationName FROM ACCESSCONTROL_TERMINALS t
LEFT JOIN ACCESSCONTROL_LOCATIONS l ON l.LocationId = t.LocationId
WHERE t.Deleted = 0 AND IFNULL(l.Deleted, 0) = 0
  AND (IFNULL(p_LocationId, '') = '' OR t.LocationId = p_LocationId)
  AND (IFNULL(p_TerminalId, '') = '' OR t.TerminalId = p_TerminalId)
  AND (IFNULL(p_ParentTerminalId, '') = '' OR t.ParentTerminalId = p_ParentTerminalId)
  AND (IFNULL(p_TerminalName, '') = '' OR t.TerminalName LIKE CONCAT('%', p_TerminalName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR t.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR t.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR t.Active = FN_TO_BIT(p_Active))
ORDER BY t.TerminalName//

-- Name is the serial port's name, which the device service opens. A connection of a deleted
-- terminal or site is not listed.
CREATE OR REPLACE PROCEDURE SP_GET_ACCESSCONTROL_CONNECTIONS(p_ConnectionId VARCHAR(50), p_ConnectionName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT c.*, p.Name, t.TerminalName FROM ACCESSCONTROL_CONNECTIONS c
LEFT JOIN GENERAL_COMPORTS p ON p.ComPortId = c.ComPortId
LEFT JOIN ACCESSCONTROL_TERMINALS t ON t.TerminalId = c.TerminalId
LEFT JOIN ACCESSCONTROL_LOCATIONS l ON l.LocationId = t.LocationId
WHERE c.Deleted = 0 AND IFNULL(t.Deleted, 0) = 0 AND IFNULL(l.Deleted, 0) = 0
  AND (IFNULL(p_ConnectionId, '') = '' OR c.ConnectionId = p_ConnectionId)
  AND (IFNULL(p_ConnectionName, '') = '' OR c.ConnectionName LIKE CONCAT('%', p_ConnectionName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR c.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR c.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
ORDER BY c.ConnectionName//

-- RootName is where the reader stands: location / terminal. A reader of a deleted connection,
-- terminal or site is not listed.
CREATE OR REPLACE PROCEDURE SP_GET_ACCESSCONTROL_READERS(p_ReaderId VARCHAR(50), p_ReaderName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_ReaderType VARCHAR(10), p_Active VARCHAR(10))
SELECT r.*, c.ConnectionName, c.TerminalId, t.LocationId, CONCAT_WS(' / ', l.LocationName, t.TerminalName) AS RootName
FROM ACCESSCONTROL_READERS r
LEFT JOIN ACCESSCONTROL_CONNECTIONS c ON c.ConnectionId = r.ConnectionId
LEFT JOIN ACCESSCONTROL_TERMINALS t ON t.TerminalId = c.TerminalId
LEFT JOIN ACCESSCONTROL_LOCATIONS l ON l.LocationId = t.LocationId
WHERE r.Deleted = 0 AND IFNULL(c.Deleted, 0) = 0 AND IFNULL(t.Deleted, 0) = 0 AND IFNULL(l.Deleted, 0) = 0
  AND (IFNULL(p_ReaderId, '') = '' OR r.ReaderId = p_ReaderId)
  AND (IFNULL(p_ReaderName, '') = '' OR r.ReaderName LIKE CONCAT('%', p_ReaderName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR r.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR r.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (IFNULL(p_ReaderType, '') IN ('', '-1') OR r.ReaderType = p_ReaderType)
  AND (FN_TO_BIT(p_Active) IS NULL OR r.Active = FN_TO_BIT(p_Active))
ORDER BY r.ReaderName//

CREATE OR REPLACE PROCEDURE SP_GET_ACCESSCONTROL_SHIFTTIMES(p_ShiftTimeId VARCHAR(50), p_ShiftTimeName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT s.* FROM ACCESSCONTROL_SHIFTTIMES s
WHERE s.Deleted = 0 AND (IFNULL(p_ShiftTimeId, '') = '' OR s.ShiftTimeId = p_ShiftTimeId)
  AND (IFNULL(p_ShiftTimeName, '') = '' OR s.ShiftTimeName LIKE CONCAT('%', p_ShiftTimeName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR s.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR s.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR s.Active = FN_TO_BIT(p_Active))
ORDER BY s.ShiftTimeNo//

CREATE OR REPLACE PROCEDURE SP_GET_ACCESSCONTROL_SHIFTTABLE(p_ShiftTableId VARCHAR(50), p_ShiftTableName VARCHAR(250),
    p_ShiftTableNo VARCHAR(10), p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT s.* FROM ACCESSCONTROL_SHIFTTABLE s
WHERE s.Deleted = 0 AND (IFNULL(p_ShiftTableId, '') = '' OR s.ShiftTableId = p_ShiftTableId)
  AND (IFNULL(p_ShiftTableName, '') = '' OR s.ShiftTableName LIKE CONCAT('%', p_ShiftTableName, '%'))
  AND (IFNULL(p_ShiftTableNo, '') = '' OR s.ShiftTableNo = p_ShiftTableNo)
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR s.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR s.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR s.Active = FN_TO_BIT(p_Active))
ORDER BY s.ShiftTableNo//

-- The time rows of one shift table (NULL: of every table).
CREATE OR REPLACE PROCEDURE SP_GET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES(p_ShiftTableId VARCHAR(50))
SELECT t.*, s.ShiftTimeName, s.ShiftTimeNo, s.StartTime, s.EndTime FROM ACCESSCONTROL_SHIFTTABLE_TIMES t
LEFT JOIN ACCESSCONTROL_SHIFTTIMES s ON s.ShiftTimeId = t.ShiftTimeId
WHERE p_ShiftTableId IS NULL OR t.ShiftTableId = p_ShiftTableId//

CREATE OR REPLACE PROCEDURE SP_GET_ACCESSCONTROL_SHIFTTABLE_PERMISS(p_ShiftTableId VARCHAR(50), p_ReaderId VARCHAR(50),
    p_CardId VARCHAR(50), p_CustomerId VARCHAR(50), p_Active VARCHAR(10), p_Deleted VARCHAR(10))
SELECT p.*, t.ShiftTableNo, t.ShiftTableName, s.CardNumber, l.CustomerCode, l.EndPermissionDate,
       CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName, r.ReaderName
FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS p
LEFT JOIN ACCESSCONTROL_SHIFTTABLE t ON t.ShiftTableId = p.AccessControlTableId
LEFT JOIN SMARTCARD_CARDS s ON s.CardId = p.CardId
LEFT JOIN CUSTOMER_LIST l ON l.CustomerId = p.CustomerId
LEFT JOIN ACCESSCONTROL_READERS r ON r.ReaderId = p.ReaderId
WHERE (IFNULL(p_ShiftTableId, '') = '' OR p.AccessControlTableId = p_ShiftTableId)
  AND (IFNULL(p_ReaderId, '') = '' OR p.ReaderId = p_ReaderId)
  AND (IFNULL(p_CardId, '') = '' OR p.CardId = p_CardId)
  AND (IFNULL(p_CustomerId, '') = '' OR p.CustomerId = p_CustomerId)
  AND (IFNULL(p_Active, '') = '' OR p.Active = p_Active)
  AND (FN_TO_BIT(p_Deleted) IS NULL OR p.Deleted = FN_TO_BIT(p_Deleted))//

-- Grants (or, with Deleted, revokes) a customer's card on a reader through a shift table; one
-- row per reader, customer and card. Returns the permission's id. IsSet is 1 while the card is on
-- the reader: a null IsSet with Active 4 and not Deleted is the device service's report of a card
-- a reader saved (QuavaNiaDataProtocol), so that a cancelled permission is removed from it.
CREATE OR REPLACE PROCEDURE SP_SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(p_ReaderId VARCHAR(50), p_AccessControlTableId VARCHAR(50),
    p_CustomerId VARCHAR(50), p_CardId VARCHAR(50), p_CreatedUserId VARCHAR(50), p_Active INT, p_Deleted TINYINT, p_IsSet TINYINT)
BEGIN
  DECLARE v_Id CHAR(36);
  SELECT AccessControlPermissId INTO v_Id FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS
  WHERE ReaderId = p_ReaderId AND CustomerId <=> p_CustomerId AND CardId <=> p_CardId LIMIT 1;
  IF v_Id IS NULL THEN
    SET v_Id = UUID();
    INSERT INTO ACCESSCONTROL_SHIFTTABLE_PERMISSIONS (AccessControlPermissId, AccessControlTableId, ReaderId, CustomerId,
        CardId, IsSet, CreatedUserId, Active, Deleted)
    VALUES (v_Id, p_AccessControlTableId, p_ReaderId, p_CustomerId, p_CardId,
        COALESCE(p_IsSet, p_Active = 4 AND NOT p_Deleted), p_CreatedUserId, p_Active, p_Deleted);
  ELSE
    UPDATE ACCESSCONTROL_SHIFTTABLE_PERMISSIONS
    SET AccessControlTableId = IFNULL(p_AccessControlTableId, AccessControlTableId),
        IsSet = COALESCE(p_IsSet, IF(p_Active = 4 AND NOT p_Deleted, 1, NULL), IsSet),
        CreatedUserId = p_CreatedUserId, ModifiedDate = NOW(), Active = p_Active, Deleted = p_Deleted
    WHERE AccessControlPermissId = v_Id;
  END IF;
  SELECT v_Id;
END//

-- Customers of a company, group, department or task, for granting them readers.
CREATE OR REPLACE PROCEDURE SP_GET_ACCESSCONTROL_PERMISSION_CUSTOMERS(p_CustomerCompanyId VARCHAR(50),
    p_CustomerGroupId VARCHAR(50), p_CustomerDepartmentId VARCHAR(50), p_CustomerTaskId VARCHAR(50), p_Active VARCHAR(10))
SELECT l.CustomerId, l.CustomerCode, l.CustomerName, l.CustomerLastName,
       CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName, l.EndPermissionDate, l.CustomerTypeId,
       d.CustomerCompanyId, d.CustomerGroupId, d.CustomerDepartmentId, cc.CardId, s.CardNumber
FROM CUSTOMER_LIST l
LEFT JOIN CUSTOMER_PUBLIC_DETAIL d ON d.CustomerId = l.CustomerId AND d.WorkingYearId = l.WorkingYearId
LEFT JOIN SMARTCARD_CUSTOMERCARDS cc ON cc.CustomerId = l.CustomerId AND cc.Active = 1 AND cc.Deleted = 0
LEFT JOIN SMARTCARD_CARDS s ON s.CardId = cc.CardId
WHERE l.Deleted = 0 AND (IFNULL(p_CustomerCompanyId, '') = '' OR d.CustomerCompanyId = p_CustomerCompanyId)
  AND (IFNULL(p_CustomerGroupId, '') = '' OR d.CustomerGroupId = p_CustomerGroupId)
  AND (IFNULL(p_CustomerDepartmentId, '') = '' OR d.CustomerDepartmentId = p_CustomerDepartmentId)
  AND (IFNULL(p_CustomerTaskId, '') = '' OR EXISTS (SELECT 1 FROM CUSTOMER_PUBLIC_CUSTOMERSTASK k
       WHERE k.CustomerId = l.CustomerId AND k.TaskId = p_CustomerTaskId AND k.Deleted = 0))
  AND (FN_TO_BIT(p_Active) IS NULL OR l.Active = FN_TO_BIT(p_Active))
ORDER BY l.CustomerName, l.CustomerLastName//

-- A card at a reader: allowed when its customer holds it as an active card, is active and within
-- its permission date, and has an undeleted permission on the reader whose shift table has a time
-- row covering now on today's weekday. One row for a known card, none for an unknown one.
CREATE OR REPLACE PROCEDURE SP_CHECK_ACCESCONTROL(p_CardNumber VARCHAR(50), p_ReaderId VARCHAR(50))
SELECT CASE WHEN l.Active = 1 AND s.Active = 1 AND (l.EndPermissionDate IS NULL OR l.EndPermissionDate >= NOW())
             AND EXISTS (SELECT 1 FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS p
                 JOIN ACCESSCONTROL_READERS r ON r.ReaderId = p.ReaderId AND r.Active = 1 AND r.Deleted = 0
                 JOIN ACCESSCONTROL_SHIFTTABLE t ON t.ShiftTableId = p.AccessControlTableId AND t.Active = 1 AND t.Deleted = 0
                 JOIN ACCESSCONTROL_SHIFTTABLE_TIMES tt ON tt.ShiftTableId = t.ShiftTableId
                 WHERE p.ReaderId = p_ReaderId AND p.CustomerId = l.CustomerId AND (p.CardId IS NULL OR p.CardId = s.CardId)
                   AND p.Deleted = 0
                   AND FN_IN_TIMES(FN_DAY_TIMES(NOW(), tt.PztTimeS, tt.SalTimeS, tt.CarTimeS, tt.PrsTimeS, tt.CumTimeS,
                       tt.CtsTimeS, tt.PazTimeS), CURTIME()))
            THEN 1 ELSE 0 END AS Permiss,
       l.CustomerId, CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName, s.CardId
FROM SMARTCARD_CARDS s
JOIN SMARTCARD_CUSTOMERCARDS cc ON cc.CardId = s.CardId AND cc.Active = 1 AND cc.Deleted = 0
JOIN CUSTOMER_LIST l ON l.CustomerId = cc.CustomerId AND l.Deleted = 0
WHERE s.CardNumber = p_CardNumber AND s.Deleted = 0
LIMIT 1//

-- Logs a pass (of any reader, the refectory's too) and returns whose card it was.
CREATE OR REPLACE PROCEDURE SP_SET_ACCESSCONTROL_TRANSACTION(p_ReaderId VARCHAR(50), p_ReaderNo INT, p_ReaderType INT,
    p_Direction INT, p_WorkingType INT, p_KeyPad INT, p_MainReader INT, p_AntiPassBack INT, p_TableId VARCHAR(50),
    p_TableNo INT, p_ShiftNo INT, p_nedenKodu INT, p_CardNumber VARCHAR(50), p_CreatedDate VARCHAR(64))
BEGIN
  DECLARE v_CardId CHAR(36);
  DECLARE v_CustomerId CHAR(36);
  SELECT s.CardId, cc.CustomerId INTO v_CardId, v_CustomerId FROM SMARTCARD_CARDS s
  LEFT JOIN SMARTCARD_CUSTOMERCARDS cc ON cc.CardId = s.CardId AND cc.Active = 1 AND cc.Deleted = 0
  WHERE s.CardNumber = p_CardNumber AND s.Deleted = 0 LIMIT 1;
  INSERT INTO CUSTOMER_ACCESS_TRANSACTIONS (TransactionId, CustomerId, CardId, CardNumber, ReaderId, ReaderNo, ReaderType,
      Direction, WorkingType, KeyPad, MainReader, AntiPassBack, TableId, TableNo, ShiftNo, nedenKodu, CreatedDate)
  VALUES (UUID(), v_CustomerId, v_CardId, p_CardNumber, p_ReaderId, p_ReaderNo, p_ReaderType, p_Direction, p_WorkingType,
      p_KeyPad, p_MainReader, p_AntiPassBack, p_TableId, p_TableNo, p_ShiftNo, p_nedenKodu,
      IFNULL(FN_TO_DATE(p_CreatedDate), NOW()));
  SELECT l.CustomerId, CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName
  FROM (SELECT 1) one LEFT JOIN CUSTOMER_LIST l ON l.CustomerId = v_CustomerId;
END//

-- ---------------------------------------------------------------- refectory

CREATE OR REPLACE PROCEDURE SP_GET_REFECTORY_EATTIMES(p_EatTimeId VARCHAR(50), p_EatTimeName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT e.* FROM REFECTORY_EATTIMES e
WHERE e.Deleted = 0 AND (IFNULL(p_EatTimeId, '') = '' OR e.EatTimeId = p_EatTimeId)
  AND (IFNULL(p_EatTimeName, '') = '' OR e.EatTimeName LIKE CONCAT('%', p_EatTimeName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR e.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR e.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR e.Active = FN_TO_BIT(p_Active))
ORDER BY e.EatTimeNo//

CREATE OR REPLACE PROCEDURE SP_GET_REFECTORY_EATTABLE(p_EatTableId VARCHAR(50), p_EatTableName VARCHAR(250),
    p_EatTableNo VARCHAR(10), p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT e.* FROM REFECTORY_EATTABLE e
WHERE e.Deleted = 0 AND (IFNULL(p_EatTableId, '') = '' OR e.EatTableId = p_EatTableId)
  AND (IFNULL(p_EatTableName, '') = '' OR e.EatTableName LIKE CONCAT('%', p_EatTableName, '%'))
  AND (IFNULL(p_EatTableNo, '') = '' OR e.EatTableNo = p_EatTableNo)
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR e.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR e.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR e.Active = FN_TO_BIT(p_Active))
ORDER BY e.EatTableNo//

CREATE OR REPLACE PROCEDURE SP_GET_REFECTORY_EATTABLE_EATTIMES(p_EatTableId VARCHAR(50))
SELECT t.*, e.EatTimeName, e.EatTimeNo, e.StartTime, e.EndTime FROM REFECTORY_EATTABLE_TIMES t
LEFT JOIN REFECTORY_EATTIMES e ON e.EatTimeId = t.EatTimeId
WHERE p_EatTableId IS NULL OR t.EatTableId = p_EatTableId//

CREATE OR REPLACE PROCEDURE SP_GET_REFECTORY_EATTABLE_PERMISS(p_EatTableId VARCHAR(50), p_ReaderId VARCHAR(50),
    p_CardId VARCHAR(50), p_CustomerId VARCHAR(50), p_Active VARCHAR(10), p_Deleted VARCHAR(10))
SELECT p.*, p.RefectoryTableId AS EatTableId, t.EatTableNo, t.EatTableName, s.CardNumber, l.CustomerCode,
       l.EndPermissionDate, CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName, r.ReaderName
FROM REFECTORY_EATTABLE_PERMISSIONS p
LEFT JOIN REFECTORY_EATTABLE t ON t.EatTableId = p.RefectoryTableId
LEFT JOIN SMARTCARD_CARDS s ON s.CardId = p.CardId
LEFT JOIN CUSTOMER_LIST l ON l.CustomerId = p.CustomerId
LEFT JOIN ACCESSCONTROL_READERS r ON r.ReaderId = p.ReaderId
WHERE (IFNULL(p_EatTableId, '') = '' OR p.RefectoryTableId = p_EatTableId)
  AND (IFNULL(p_ReaderId, '') = '' OR p.ReaderId = p_ReaderId)
  AND (IFNULL(p_CardId, '') = '' OR p.CardId = p_CardId)
  AND (IFNULL(p_CustomerId, '') = '' OR p.CustomerId = p_CustomerId)
  AND (IFNULL(p_Active, '') = '' OR p.Active = p_Active)
  AND (FN_TO_BIT(p_Deleted) IS NULL OR p.Deleted = FN_TO_BIT(p_Deleted))//

-- As SP_SET_ACCESSCONTROL_SHIFTTABLE_PERMISS (IsSet too), through an eat table.
CREATE OR REPLACE PROCEDURE SP_SET_REFECTORY_EATTABLE_PERMISS(p_ReaderId VARCHAR(50), p_RefectoryTableId VARCHAR(50),
    p_CustomerId VARCHAR(50), p_CardId VARCHAR(50), p_CreatedUserId VARCHAR(50), p_Active INT, p_Deleted TINYINT, p_IsSet TINYINT)
BEGIN
  DECLARE v_Id CHAR(36);
  SELECT RefectoryPermissId INTO v_Id FROM REFECTORY_EATTABLE_PERMISSIONS
  WHERE ReaderId = p_ReaderId AND CustomerId <=> p_CustomerId AND CardId <=> p_CardId LIMIT 1;
  IF v_Id IS NULL THEN
    SET v_Id = UUID();
    INSERT INTO REFECTORY_EATTABLE_PERMISSIONS (RefectoryPermissId, RefectoryTableId, ReaderId, CustomerId, CardId,
        IsSet, CreatedUserId, Active, Deleted)
    VALUES (v_Id, p_RefectoryTableId, p_ReaderId, p_CustomerId, p_CardId,
        COALESCE(p_IsSet, p_Active = 4 AND NOT p_Deleted), p_CreatedUserId, p_Active, p_Deleted);
  ELSE
    UPDATE REFECTORY_EATTABLE_PERMISSIONS
    SET RefectoryTableId = IFNULL(p_RefectoryTableId, RefectoryTableId),
        IsSet = COALESCE(p_IsSet, IF(p_Active = 4 AND NOT p_Deleted, 1, NULL), IsSet),
        CreatedUserId = p_CreatedUserId, ModifiedDate = NOW(), Active = p_Active, Deleted = p_Deleted
    WHERE RefectoryPermissId = v_Id;
  END IF;
  SELECT v_Id;
END//

-- A card at a refectory reader: as SP_CHECK_ACCESCONTROL, through the eat tables; EatTimeNo is
-- the meal whose row covers now, and each meal is given once a day.
CREATE OR REPLACE PROCEDURE SP_CHECK_REFECTORY(p_CardNumber VARCHAR(50), p_ReaderId VARCHAR(50))
BEGIN
  DECLARE v_CustomerId CHAR(36);
  DECLARE v_CardId CHAR(36);
  DECLARE v_Name VARCHAR(250);
  DECLARE v_Valid TINYINT;
  DECLARE v_EatTimeNo INT;
  SELECT l.CustomerId, s.CardId, CONCAT(l.CustomerName, ' ', l.CustomerLastName),
         l.Active = 1 AND s.Active = 1 AND (l.EndPermissionDate IS NULL OR l.EndPermissionDate >= NOW())
  INTO v_CustomerId, v_CardId, v_Name, v_Valid
  FROM SMARTCARD_CARDS s
  JOIN SMARTCARD_CUSTOMERCARDS cc ON cc.CardId = s.CardId AND cc.Active = 1 AND cc.Deleted = 0
  JOIN CUSTOMER_LIST l ON l.CustomerId = cc.CustomerId AND l.Deleted = 0
  WHERE s.CardNumber = p_CardNumber AND s.Deleted = 0 LIMIT 1;
  IF v_CustomerId IS NOT NULL THEN
    SELECT e.EatTimeNo INTO v_EatTimeNo
    FROM REFECTORY_EATTABLE_PERMISSIONS p
    JOIN ACCESSCONTROL_READERS r ON r.ReaderId = p.ReaderId AND r.Active = 1 AND r.Deleted = 0
    JOIN REFECTORY_EATTABLE t ON t.EatTableId = p.RefectoryTableId AND t.Active = 1 AND t.Deleted = 0
    JOIN REFECTORY_EATTABLE_TIMES tt ON tt.EatTableId = t.EatTableId
    JOIN REFECTORY_EATTIMES e ON e.EatTimeId = tt.EatTimeId AND e.Active = 1 AND e.Deleted = 0
    WHERE p.ReaderId = p_ReaderId AND p.CustomerId = v_CustomerId AND (p.CardId IS NULL OR p.CardId = v_CardId)
      AND p.Deleted = 0
      AND FN_IN_TIMES(FN_DAY_TIMES(NOW(), tt.PztTimeS, tt.SalTimeS, tt.CarTimeS, tt.PrsTimeS, tt.CumTimeS,
          tt.CtsTimeS, tt.PazTimeS), CURTIME())
    ORDER BY e.EatTimeNo LIMIT 1;
    SELECT CASE WHEN v_Valid AND v_EatTimeNo IS NOT NULL AND NOT EXISTS
                (SELECT 1 FROM CUSTOMER_ACCESS_TRANSACTIONS a WHERE a.CustomerId = v_CustomerId AND a.ReaderType = 1
                 AND a.ShiftNo = v_EatTimeNo AND a.CreatedDate >= CURDATE()) THEN 1 ELSE 0 END AS Permiss,
           v_CustomerId AS CustomerId, v_Name AS NameLastName, IFNULL(v_EatTimeNo, 0) AS EatTimeNo;
  END IF;
END//

-- ---------------------------------------------------------------- customers

CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_PUBLIC_COMPANIES(p_CompanyId VARCHAR(50), p_WorkingYearId VARCHAR(50),
    p_CompanyName VARCHAR(250), p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT c.* FROM CUSTOMER_PUBLIC_COMPANIES c
WHERE c.Deleted = 0 AND (IFNULL(p_CompanyId, '') = '' OR c.CompanyId = p_CompanyId)
  AND (IFNULL(p_WorkingYearId, '') = '' OR c.WorkingYearId = p_WorkingYearId)
  AND (IFNULL(p_CompanyName, '') = '' OR c.CompanyName LIKE CONCAT('%', p_CompanyName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR c.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR c.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
ORDER BY c.CompanyName//

CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_PUBLIC_GROUPS(p_CustomerGroupId VARCHAR(50), p_CompanyId VARCHAR(50),
    p_GroupName VARCHAR(250), p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT g.*, c.CompanyName FROM CUSTOMER_PUBLIC_GROUPS g
LEFT JOIN CUSTOMER_PUBLIC_COMPANIES c ON c.CompanyId = g.CustomerCompanyId
WHERE g.Deleted = 0 AND (IFNULL(p_CustomerGroupId, '') = '' OR g.CustomerGroupId = p_CustomerGroupId)
  AND (IFNULL(p_CompanyId, '') = '' OR g.CustomerCompanyId = p_CompanyId)
  AND (IFNULL(p_GroupName, '') = '' OR g.GroupName LIKE CONCAT('%', p_GroupName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR g.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR g.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR g.Active = FN_TO_BIT(p_Active))
ORDER BY g.GroupName//

CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_PUBLIC_DEPARTMENTS(p_CustomerGroupId VARCHAR(50), p_CustomerDepartmentId VARCHAR(50),
    p_DepartmentName VARCHAR(250), p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT d.*, g.GroupName, g.CustomerCompanyId FROM CUSTOMER_PUBLIC_DEPARTMENTS d
LEFT JOIN CUSTOMER_PUBLIC_GROUPS g ON g.CustomerGroupId = d.CustomerGroupId
WHERE d.Deleted = 0 AND (IFNULL(p_CustomerGroupId, '') = '' OR d.CustomerGroupId = p_CustomerGroupId)
  AND (IFNULL(p_CustomerDepartmentId, '') = '' OR d.CustomerDepartmentId = p_CustomerDepartmentId)
  AND (IFNULL(p_DepartmentName, '') = '' OR d.DepartmentName LIKE CONCAT('%', p_DepartmentName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR d.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR d.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR d.Active = FN_TO_BIT(p_Active))
ORDER BY d.DepartmentName//

CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_PUBLIC_TASKS(p_TaskId VARCHAR(50), p_TaskName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT t.* FROM CUSTOMER_PUBLIC_TASKS t
WHERE t.Deleted = 0 AND (IFNULL(p_TaskId, '') = '' OR t.TaskId = p_TaskId)
  AND (IFNULL(p_TaskName, '') = '' OR t.TaskName LIKE CONCAT('%', p_TaskName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR t.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR t.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR t.Active = FN_TO_BIT(p_Active))
ORDER BY t.TaskName//

-- The same tasks, with a Selected column for the selector's check boxes.
CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_PUBLIC_TASKS_FOR_TASK_SELECTOR(p_TaskId VARCHAR(50), p_TaskName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT FALSE AS Selected, t.TaskId, t.TaskCode, t.TaskName, t.Description, t.Active FROM CUSTOMER_PUBLIC_TASKS t
WHERE t.Deleted = 0 AND (IFNULL(p_TaskId, '') = '' OR t.TaskId = p_TaskId)
  AND (IFNULL(p_TaskName, '') = '' OR t.TaskName LIKE CONCAT('%', p_TaskName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR t.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR t.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR t.Active = FN_TO_BIT(p_Active))
ORDER BY t.TaskName//

-- Every job title with the customer's assignment (none for a new customer), Active a bit (read as
-- bool): the personnel card lists them all and saves the ones checked active.
CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_PUBLIC_CUSTOMERTASKS(p_CustomerId VARCHAR(50), p_Active VARCHAR(10))
SELECT k.CustomerTaskId, k.CustomerId, t.TaskId, t.TaskCode, t.TaskName, TELROZO_SYSTEM.FN_BIT(IFNULL(k.Active, 0)) AS Active
FROM CUSTOMER_PUBLIC_TASKS t
LEFT JOIN CUSTOMER_PUBLIC_CUSTOMERSTASK k ON k.TaskId = t.TaskId AND k.Deleted = 0 AND k.CustomerId = p_CustomerId
WHERE t.Deleted = 0 AND (FN_TO_BIT(p_Active) IS NULL OR IFNULL(k.Active, 0) = FN_TO_BIT(p_Active))
ORDER BY t.TaskName//

-- Customers with their working year's company, group and department. The seventh argument
-- (the code passes 'null') is the customer code.
CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_PUBLIC_LIST(p_WorkingYearId VARCHAR(50), p_CustomerId VARCHAR(50),
    p_CustomerTypeId VARCHAR(10), p_NameLastName VARCHAR(250), p_CustomerGroupId VARCHAR(50),
    p_CustomerDepartmentId VARCHAR(50), p_CustomerCode VARCHAR(50), p_StartModifiedDate VARCHAR(64),
    p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT l.*, CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName, x.SexName, d.PublicDetailId,
       d.CustomerCompanyId, d.CustomerGroupId, d.CustomerDepartmentId, c.CompanyName, g.GroupName, p.DepartmentName
FROM CUSTOMER_LIST l
LEFT JOIN CUSTOMER_SEXS x ON x.SexId = l.SexId
LEFT JOIN CUSTOMER_PUBLIC_DETAIL d ON d.CustomerId = l.CustomerId AND d.WorkingYearId = l.WorkingYearId
LEFT JOIN CUSTOMER_PUBLIC_COMPANIES c ON c.CompanyId = d.CustomerCompanyId
LEFT JOIN CUSTOMER_PUBLIC_GROUPS g ON g.CustomerGroupId = d.CustomerGroupId
LEFT JOIN CUSTOMER_PUBLIC_DEPARTMENTS p ON p.CustomerDepartmentId = d.CustomerDepartmentId
WHERE l.Deleted = 0 AND (IFNULL(p_WorkingYearId, '') = '' OR l.WorkingYearId = p_WorkingYearId)
  AND (IFNULL(p_CustomerId, '') = '' OR l.CustomerId = p_CustomerId)
  AND (IFNULL(p_CustomerTypeId, '') = '' OR l.CustomerTypeId = p_CustomerTypeId)
  AND (IFNULL(p_NameLastName, '') = '' OR CONCAT(l.CustomerName, ' ', l.CustomerLastName) LIKE CONCAT('%', p_NameLastName, '%'))
  AND (IFNULL(p_CustomerGroupId, '') = '' OR d.CustomerGroupId = p_CustomerGroupId)
  AND (IFNULL(p_CustomerDepartmentId, '') = '' OR d.CustomerDepartmentId = p_CustomerDepartmentId)
  AND (IFNULL(p_CustomerCode, 'null') IN ('', 'null') OR l.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR l.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR l.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR l.Active = FN_TO_BIT(p_Active))
ORDER BY l.CustomerName, l.CustomerLastName//

CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_PUBLIC_LIST_WITHOUT_PICTURE(p_WorkingYearId VARCHAR(50), p_CustomerId VARCHAR(50),
    p_CustomerTypeId VARCHAR(10), p_NameLastName VARCHAR(250), p_CustomerCompanyId VARCHAR(50), p_CustomerGroupId VARCHAR(50),
    p_CustomerDepartmentId VARCHAR(50), p_CustomerCode VARCHAR(50), p_StartModifiedDate VARCHAR(64),
    p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT l.WorkingYearId, l.CustomerId, l.CustomerTypeId, l.CustomerCode, l.CustomerName, l.CustomerLastName,
       CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName, l.EndPermissionDate, l.SexId, x.SexName,
       l.CardTypeId, l.Description, l.PaymentAmount, l.CreatedDate, l.ModifiedDate, l.CreatedUserId, l.Active, l.Deleted,
       d.PublicDetailId, d.CustomerCompanyId, d.CustomerGroupId, d.CustomerDepartmentId, c.CompanyName, g.GroupName,
       p.DepartmentName
FROM CUSTOMER_LIST l
LEFT JOIN CUSTOMER_SEXS x ON x.SexId = l.SexId
LEFT JOIN CUSTOMER_PUBLIC_DETAIL d ON d.CustomerId = l.CustomerId AND d.WorkingYearId = l.WorkingYearId
LEFT JOIN CUSTOMER_PUBLIC_COMPANIES c ON c.CompanyId = d.CustomerCompanyId
LEFT JOIN CUSTOMER_PUBLIC_GROUPS g ON g.CustomerGroupId = d.CustomerGroupId
LEFT JOIN CUSTOMER_PUBLIC_DEPARTMENTS p ON p.CustomerDepartmentId = d.CustomerDepartmentId
WHERE l.Deleted = 0 AND (IFNULL(p_WorkingYearId, '') = '' OR l.WorkingYearId = p_WorkingYearId)
  AND (IFNULL(p_CustomerId, '') = '' OR l.CustomerId = p_CustomerId)
  AND (IFNULL(p_CustomerTypeId, '') = '' OR l.CustomerTypeId = p_CustomerTypeId)
  AND (IFNULL(p_NameLastName, '') = '' OR CONCAT(l.CustomerName, ' ', l.CustomerLastName) LIKE CONCAT('%', p_NameLastName, '%'))
  AND (IFNULL(p_CustomerCompanyId, '') = '' OR d.CustomerCompanyId = p_CustomerCompanyId)
  AND (IFNULL(p_CustomerGroupId, '') = '' OR d.CustomerGroupId = p_CustomerGroupId)
  AND (IFNULL(p_CustomerDepartmentId, '') = '' OR d.CustomerDepartmentId = p_CustomerDepartmentId)
  AND (IFNULL(p_CustomerCode, 'null') IN ('', 'null') OR l.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR l.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR l.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR l.Active = FN_TO_BIT(p_Active))
ORDER BY l.CustomerName, l.CustomerLastName//

-- ---------------------------------------------------------------- smart cards

CREATE OR REPLACE PROCEDURE SP_GET_SMARTCARD_CARDS(p_CardId VARCHAR(50), p_CardNumber VARCHAR(50), p_CardTypeId VARCHAR(10),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT s.*, t.CardTypeName, CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName FROM SMARTCARD_CARDS s
LEFT JOIN SMARTCARD_CARDTYPES t ON t.CardTypeId = s.CardTypeId
LEFT JOIN CUSTOMER_LIST l ON l.CustomerId = s.CustomerId
WHERE s.Deleted = 0 AND (IFNULL(p_CardId, '') = '' OR s.CardId = p_CardId)
  AND (IFNULL(p_CardNumber, '') = '' OR s.CardNumber LIKE CONCAT('%', p_CardNumber, '%'))
  AND (IFNULL(p_CardTypeId, '') = '' OR s.CardTypeId = p_CardTypeId)
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR s.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR s.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR s.Active = FN_TO_BIT(p_Active))
ORDER BY s.CardNumber//

-- Adds a card by number, or updates the card that has it; returns the card.
CREATE OR REPLACE PROCEDURE SP_SET_SMARTCARD(p_CardNumber VARCHAR(50), p_CardLabel VARCHAR(250), p_Description VARCHAR(250),
    p_UserId VARCHAR(50), p_CardTypeId INT, p_Active TINYINT, p_Deleted TINYINT)
BEGIN
  DECLARE v_CardId CHAR(36);
  SELECT CardId INTO v_CardId FROM SMARTCARD_CARDS WHERE CardNumber = p_CardNumber LIMIT 1;
  IF v_CardId IS NULL THEN
    SET v_CardId = UUID();
    INSERT INTO SMARTCARD_CARDS (CardId, CardNumber, CardLabel, CardTypeId, IsUsing, Description, CreatedUserId, Active, Deleted)
    VALUES (v_CardId, p_CardNumber, p_CardLabel, p_CardTypeId, 0, p_Description, p_UserId, p_Active, p_Deleted);
  ELSE
    UPDATE SMARTCARD_CARDS SET CardLabel = p_CardLabel, CardTypeId = p_CardTypeId, Description = p_Description,
        CreatedUserId = p_UserId, ModifiedDate = NOW(), Active = p_Active, Deleted = p_Deleted
    WHERE CardId = v_CardId;
  END IF;
  SELECT * FROM SMARTCARD_CARDS WHERE CardId = v_CardId;
END//

CREATE OR REPLACE PROCEDURE SP_GET_SMARTCARD_CUSTOMERCARDS(p_CustomerCardId VARCHAR(50), p_CustomerId VARCHAR(50),
    p_CardId VARCHAR(50), p_CardNumber VARCHAR(50), p_CardLabel VARCHAR(250), p_NameLastName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT cc.*, s.CardNumber, s.CardLabel, s.CardTypeId, l.CustomerCode, l.CustomerName, l.CustomerLastName,
       CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName
FROM SMARTCARD_CUSTOMERCARDS cc
JOIN SMARTCARD_CARDS s ON s.CardId = cc.CardId AND s.CustomerId = cc.CustomerId
JOIN CUSTOMER_LIST l ON l.CustomerId = cc.CustomerId
WHERE cc.Deleted = 0 AND (IFNULL(p_CustomerCardId, '') = '' OR cc.CustomerCardId = p_CustomerCardId)
  AND (IFNULL(p_CustomerId, '') = '' OR cc.CustomerId = p_CustomerId)
  AND (IFNULL(p_CardId, '') = '' OR cc.CardId = p_CardId)
  AND (IFNULL(p_CardNumber, '') = '' OR s.CardNumber LIKE CONCAT('%', p_CardNumber, '%'))
  AND (IFNULL(p_CardLabel, '') = '' OR s.CardLabel LIKE CONCAT('%', p_CardLabel, '%'))
  AND (IFNULL(p_NameLastName, '') = '' OR CONCAT(l.CustomerName, ' ', l.CustomerLastName) LIKE CONCAT('%', p_NameLastName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR cc.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR cc.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR cc.Active = FN_TO_BIT(p_Active))
ORDER BY l.CustomerName, l.CustomerLastName//

-- Gives a customer its card (by id, or by number, adding the card when new): the customer's
-- earlier cards are let go. A card another person holds (IsUsing) is not given: nothing changes
-- and OperationType -1 comes with the Error that names the holder. Returns the customer card.
CREATE OR REPLACE PROCEDURE SP_SET_SMARTCARD_CUSTOMERCARD_2(p_CustomerId VARCHAR(50), p_CardId VARCHAR(50),
    p_CardNumber VARCHAR(50), p_CardLabel VARCHAR(250), p_CreatedUserId VARCHAR(50), p_Description VARCHAR(250), p_Active TINYINT)
BEGIN
  DECLARE v_CardId CHAR(36) DEFAULT NULLIF(p_CardId, '');
  DECLARE v_Id CHAR(36) DEFAULT UUID();
  DECLARE v_HolderId CHAR(36);
  DECLARE v_Error VARCHAR(600);
  DECLARE v_OperationType INT DEFAULT 1;
  IF v_CardId IS NULL THEN
    SELECT CardId INTO v_CardId FROM SMARTCARD_CARDS WHERE CardNumber = p_CardNumber LIMIT 1;
  END IF;
  SELECT s.CustomerId, CONCAT('Bu Kart ', IFNULL(CONCAT(l.CustomerName, ' ', l.CustomerLastName), ''), ' Adlı Kişiye Aittir!')
  INTO v_HolderId, v_Error
  FROM SMARTCARD_CARDS s LEFT JOIN CUSTOMER_LIST l ON l.CustomerId = s.CustomerId
  WHERE s.CardId = v_CardId AND s.IsUsing = 1 AND s.CustomerId <> p_CustomerId LIMIT 1;
  IF v_HolderId IS NOT NULL THEN
    SET v_OperationType = -1;
  ELSE
    IF v_CardId IS NULL THEN
      SET v_CardId = UUID();
      INSERT INTO SMARTCARD_CARDS (CardId, CardNumber, CardLabel, CardTypeId, IsUsing, Description, CreatedUserId, Active, Deleted)
      SELECT v_CardId, p_CardNumber, p_CardLabel, CardTypeId, 0, p_Description, p_CreatedUserId, 1, 0
      FROM (SELECT 1) one LEFT JOIN CUSTOMER_LIST ON CustomerId = p_CustomerId;
    END IF;
    UPDATE SMARTCARD_CUSTOMERCARDS SET Active = 0, Deleted = 1, ModifiedDate = NOW() WHERE CustomerId = p_CustomerId;
    UPDATE SMARTCARD_CARDS SET CustomerId = NULL, IsUsing = 0 WHERE CustomerId = p_CustomerId;
    INSERT INTO SMARTCARD_CUSTOMERCARDS (CustomerCardId, CustomerId, CardId, Description, CreatedUserId, Active, Deleted)
    VALUES (v_Id, p_CustomerId, v_CardId, p_Description, p_CreatedUserId, p_Active, 0);
    UPDATE SMARTCARD_CARDS SET CustomerId = p_CustomerId, IsUsing = 1, ModifiedDate = NOW(),
        CardLabel = IF(IFNULL(p_CardLabel, '') = '', CardLabel, p_CardLabel)
    WHERE CardId = v_CardId;
  END IF;
  SELECT cc.*, s.CardNumber, s.CardLabel, v_OperationType AS OperationType, v_Error AS Error
  FROM SMARTCARD_CARDS s LEFT JOIN SMARTCARD_CUSTOMERCARDS cc ON cc.CustomerCardId = v_Id
  WHERE s.CardId = v_CardId;
END//

-- A customer's credit loads, newest first, with the current remainder of the last one.
CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_CREDITLOAD(p_CustomerId VARCHAR(50))
SELECT c.*, m.PricingMethodName, t.PaymentTypeName, s.CardNumber FROM CUSTOMER_CREDIT_LOAD c
LEFT JOIN GENERAL_PRICINGMETHODS m ON m.PricingMethodId = c.PricingMethodId
LEFT JOIN CUSTOMER_CREDIT_PAYMENTTYPES t ON t.PaymentTypeId = c.PaymentTypeId
LEFT JOIN SMARTCARD_CARDS s ON s.CardId = c.CardId
WHERE c.CustomerId = p_CustomerId
ORDER BY c.CreatedDate DESC//

-- ---------------------------------------------------------------- guests

-- Guests with their visit. StateId: 1 inside (not gone yet), 2 gone, NULL every visit.
CREATE OR REPLACE PROCEDURE SP_GET_VISITOR_LIST(p_StateId VARCHAR(10), p_NameLastName VARCHAR(250),
    p_CommingTimeStart VARCHAR(64), p_CommingTimeEnd VARCHAR(64))
SELECT l.CustomerId, l.WorkingYearId, l.CustomerTypeId, l.CustomerCode, l.CustomerName, l.CustomerLastName,
       CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName, l.SexId, x.SexName, l.Description,
       l.CreatedDate, l.CreatedUserId, l.Active, l.Deleted, g.GuestDetailId, g.ForWho,
       CONCAT(w.CustomerName, ' ', w.CustomerLastName) AS forWhoName, g.CompanyName, g.PlakaNo, g.TypeId,
       g.IdentityNumber, g.CommingTime, g.GoingTime, g.Deleted AS GuestDetailDeleted, g.CardId, s.CardNumber,
       s.CardLabel, g.ShiftTableId, g.EatTableId, i.RecordNumber, gr.GroupName, dp.DepartmentName
FROM GUEST_DETAIL g
JOIN CUSTOMER_LIST l ON l.CustomerId = g.CustomerId
LEFT JOIN CUSTOMER_SEXS x ON x.SexId = l.SexId
LEFT JOIN CUSTOMER_LIST w ON w.CustomerId = g.ForWho
LEFT JOIN SMARTCARD_CARDS s ON s.CardId = g.CardId
LEFT JOIN CUSTOMER_IDENTITYCARD i ON i.CustomerId = l.CustomerId
LEFT JOIN CUSTOMER_PUBLIC_DETAIL d ON d.CustomerId = w.CustomerId AND d.WorkingYearId = w.WorkingYearId
LEFT JOIN CUSTOMER_PUBLIC_GROUPS gr ON gr.CustomerGroupId = d.CustomerGroupId
LEFT JOIN CUSTOMER_PUBLIC_DEPARTMENTS dp ON dp.CustomerDepartmentId = d.CustomerDepartmentId
WHERE g.Deleted = 0
  AND (IFNULL(p_StateId, '') = '' OR (p_StateId = '1' AND g.GoingTime IS NULL) OR (p_StateId = '2' AND g.GoingTime IS NOT NULL))
  AND (IFNULL(p_NameLastName, '') = '' OR CONCAT(l.CustomerName, ' ', l.CustomerLastName) LIKE CONCAT('%', p_NameLastName, '%'))
  AND (FN_TO_DATE(p_CommingTimeStart) IS NULL OR g.CommingTime >= FN_TO_DATE(p_CommingTimeStart))
  AND (FN_TO_DATE(p_CommingTimeEnd) IS NULL OR g.CommingTime <= FN_TO_DATE(p_CommingTimeEnd))
ORDER BY g.CommingTime DESC//

-- A guest's record (Table), its visit on the given card (Table1: the open one, none when new)
-- and the free visitor cards (Table2).
CREATE OR REPLACE PROCEDURE SP_GET_VISITOR_LOAD(p_CustomerId VARCHAR(50), p_CustomerCardId VARCHAR(50), p_IsNew TINYINT)
BEGIN
  SELECT l.*, CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName FROM CUSTOMER_LIST l
  WHERE l.CustomerId = p_CustomerId;
  SELECT g.*, s.CardNumber, s.CardLabel FROM GUEST_DETAIL g LEFT JOIN SMARTCARD_CARDS s ON s.CardId = g.CardId
  WHERE NOT p_IsNew AND g.CustomerId = p_CustomerId AND g.Deleted = 0
    AND (p_CustomerCardId IS NULL OR g.CardId = p_CustomerCardId)
  ORDER BY g.CommingTime DESC;
  SELECT s.* FROM SMARTCARD_CARDS s JOIN SMARTCARD_CARDTYPES t ON t.CardTypeId = s.CardTypeId
  WHERE s.CardTypeId = 2 AND s.Active = 1 AND s.Deleted = 0 AND IFNULL(s.IsUsing, 0) = 0
  ORDER BY s.CardNumber;
END//

-- What the visitor screen lists to pick from: hosts (staff), shift tables, eat tables, visitor cards.
CREATE OR REPLACE PROCEDURE SP_GET_VISITOR_LIST_INITIALIZE()
BEGIN
  SELECT l.CustomerId, CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName FROM CUSTOMER_LIST l
  WHERE l.Deleted = 0 AND l.Active = 1 AND l.CustomerTypeId <> 5 ORDER BY l.CustomerName, l.CustomerLastName;
  SELECT ShiftTableId, ShiftTableNo, ShiftTableName FROM ACCESSCONTROL_SHIFTTABLE WHERE Active = 1 AND Deleted = 0
  ORDER BY ShiftTableNo;
  SELECT EatTableId, EatTableNo, EatTableName FROM REFECTORY_EATTABLE WHERE Active = 1 AND Deleted = 0 ORDER BY EatTableNo;
  SELECT CardId, CardNumber, CardLabel, IsUsing FROM SMARTCARD_CARDS WHERE CardTypeId = 2 AND Active = 1 AND Deleted = 0
  ORDER BY CardNumber;
END//

-- ---------------------------------------------------------------- products, POS, vending

CREATE OR REPLACE PROCEDURE SP_GET_PRODUCTS(p_ProductId VARCHAR(50), p_ProductCode VARCHAR(50), p_ProductName VARCHAR(250),
    p_UnitId VARCHAR(10), p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT p.*, u.UnitName FROM PRODUCTS p LEFT JOIN PRODUCTS_UNITS u ON u.UnitId = p.UnitId
WHERE p.Deleted = 0 AND (IFNULL(p_ProductId, '') = '' OR p.ProductId = p_ProductId)
  AND (IFNULL(p_ProductCode, '') = '' OR p.ProductCode LIKE CONCAT('%', p_ProductCode, '%'))
  AND (IFNULL(p_ProductName, '') = '' OR p.ProductName LIKE CONCAT('%', p_ProductName, '%'))
  AND (IFNULL(p_UnitId, '') = '' OR p.UnitId = p_UnitId)
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR p.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR p.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR p.Active = FN_TO_BIT(p_Active))
ORDER BY p.ProductName//

CREATE OR REPLACE PROCEDURE SP_GET_PRODUCTS_GROUPS(p_ProductGroupId VARCHAR(50), p_ProductGroupName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT g.* FROM PRODUCTS_GROUPS g
WHERE g.Deleted = 0 AND (IFNULL(p_ProductGroupId, '') = '' OR g.ProductGroupId = p_ProductGroupId)
  AND (IFNULL(p_ProductGroupName, '') = '' OR g.ProductGroupName LIKE CONCAT('%', p_ProductGroupName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR g.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR g.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR g.Active = FN_TO_BIT(p_Active))
ORDER BY g.ProductGroupName//

CREATE OR REPLACE PROCEDURE SP_GET_PRODUCTS_GROUPS_ITEMS(p_ProductGroupId VARCHAR(50), p_Active VARCHAR(10))
SELECT i.*, p.ProductCode, p.ProductName, p.Price FROM PRODUCTS_GROUPS_ITEMS i JOIN PRODUCTS p ON p.ProductId = i.ProductId
WHERE (IFNULL(p_ProductGroupId, '') = '' OR i.ProductGroupId = p_ProductGroupId)
  AND (FN_TO_BIT(p_Active) IS NULL OR i.Active = FN_TO_BIT(p_Active))
ORDER BY p.ProductName//

-- The groups a product is in.
CREATE OR REPLACE PROCEDURE SP_GET_PRODUCTS_PRODUCTGROUPS(p_ProductId VARCHAR(50), p_Active VARCHAR(10))
SELECT i.*, g.ProductGroupName FROM PRODUCTS_GROUPS_ITEMS i JOIN PRODUCTS_GROUPS g ON g.ProductGroupId = i.ProductGroupId
WHERE g.Deleted = 0 AND (IFNULL(p_ProductId, '') = '' OR i.ProductId = p_ProductId)
  AND (FN_TO_BIT(p_Active) IS NULL OR i.Active = FN_TO_BIT(p_Active))
ORDER BY g.ProductGroupName//

CREATE OR REPLACE PROCEDURE SP_GET_PRODUCTS_PRICELIST(p_PriceListId VARCHAR(50), p_PriceListName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT l.* FROM PRODUCTS_PRICELIST l
WHERE l.Deleted = 0 AND (IFNULL(p_PriceListId, '') = '' OR l.PriceListId = p_PriceListId)
  AND (IFNULL(p_PriceListName, '') = '' OR l.PriceListName LIKE CONCAT('%', p_PriceListName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR l.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR l.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR l.Active = FN_TO_BIT(p_Active))
ORDER BY l.PriceListName//

CREATE OR REPLACE PROCEDURE SP_GET_PRODUCTS_PRICELIST_ITEMS(p_PriceListId VARCHAR(50), p_Active VARCHAR(10))
SELECT i.*, p.ProductCode, p.ProductName, m.PricingMethodName FROM PRODUCTS_PRICELIST_ITEMS i
JOIN PRODUCTS p ON p.ProductId = i.ProductId
LEFT JOIN GENERAL_PRICINGMETHODS m ON m.PricingMethodId = i.PricingMethodId
WHERE (IFNULL(p_PriceListId, '') = '' OR i.PriceListId = p_PriceListId)
  AND (FN_TO_BIT(p_Active) IS NULL OR i.Active = FN_TO_BIT(p_Active))
ORDER BY p.ProductName//

-- POS machines; PosMachineCode is matched against the machine's name (the table holds no code).
CREATE OR REPLACE PROCEDURE SP_GET_POSMACHINE_LIST(p_PosMachineId VARCHAR(50), p_PosMachineCode VARCHAR(50),
    p_PosMachineName VARCHAR(250), p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT m.*, l.PriceListName, t.TerminalName FROM POSMACHINE_LIST m
LEFT JOIN PRODUCTS_PRICELIST l ON l.PriceListId = m.PriceListId
LEFT JOIN ACCESSCONTROL_TERMINALS t ON t.TerminalId = m.TerminalId
WHERE IFNULL(m.[Delete], 0) = 0 AND (IFNULL(p_PosMachineId, '') = '' OR m.PosMachineId = p_PosMachineId)
  AND (IFNULL(p_PosMachineCode, '') = '' OR m.PosMachineName LIKE CONCAT('%', p_PosMachineCode, '%'))
  AND (IFNULL(p_PosMachineName, '') = '' OR m.PosMachineName LIKE CONCAT('%', p_PosMachineName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR m.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR m.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR m.Active = FN_TO_BIT(p_Active))
ORDER BY m.PosMachineName//

CREATE OR REPLACE PROCEDURE SP_GET_POSMACHINE_PRODUCTGROUPS(p_PosMachineId VARCHAR(50))
SELECT pg.*, g.ProductGroupName FROM POSMACHINE_PRODUCTGROUPS pg JOIN PRODUCTS_GROUPS g ON g.ProductGroupId = pg.ProductGroupId
WHERE pg.PosMachineId = p_PosMachineId
ORDER BY g.ProductGroupName//

CREATE OR REPLACE PROCEDURE SP_GET_VENDING_PRODUCT_LIST(p_ProductListId VARCHAR(50), p_ProductListName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT v.* FROM VENDING_PRODUCT_LIST v
WHERE v.Deleted = 0 AND (IFNULL(p_ProductListId, '') = '' OR v.ProductListId = p_ProductListId)
  AND (IFNULL(p_ProductListName, '') = '' OR v.ProductListName LIKE CONCAT('%', p_ProductListName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR v.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR v.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR v.Active = FN_TO_BIT(p_Active))
ORDER BY v.ProductListName//

CREATE OR REPLACE PROCEDURE SP_GET_VENDING_AUTOLOADINGTYPE(p_LoadingTypeId VARCHAR(50), p_LoadingTypeCode VARCHAR(50),
    p_LoadingTypeName VARCHAR(250), p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT v.* FROM VENDING_AUTOLOADINGTYPE v
WHERE v.Deleted = 0 AND (IFNULL(p_LoadingTypeId, '') = '' OR v.LoadingTypeId = p_LoadingTypeId)
  AND (IFNULL(p_LoadingTypeCode, '') = '' OR v.LoadingTypeCode LIKE CONCAT('%', p_LoadingTypeCode, '%'))
  AND (IFNULL(p_LoadingTypeName, '') = '' OR v.LoadingTypeName LIKE CONCAT('%', p_LoadingTypeName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR v.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR v.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR v.Active = FN_TO_BIT(p_Active))
ORDER BY v.LoadingTypeName//

DELIMITER ;

-- What a vending machine reports (sales and loads); SP_SET_VENDING_LOG is its only writer.
CREATE TABLE IF NOT EXISTS VENDING_LOG (
  VendingLogId CHAR(36) PRIMARY KEY,
  LogType INT,
  CardType INT,
  ReaderId INT,
  ProductNo INT,
  CardNumber VARCHAR(50),
  CustomerId CHAR(36),
  FirstRemainder DECIMAL(18,2),
  Amount DECIMAL(18,2),
  LastRemainder DECIMAL(18,2),
  CreatedDate DATETIME,
  CreatedUserId CHAR(36)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE SP_SET_VENDING_LOG(p_LogType INT, p_CardType INT, p_ReaderId INT, p_ProductNo INT,
    p_CardNumber VARCHAR(50), p_CreatedDate DATETIME, p_FirstRemainder DECIMAL(18,2), p_Amount DECIMAL(18,2),
    p_LastRemainder DECIMAL(18,2), p_CreatedUserId VARCHAR(50))
INSERT INTO VENDING_LOG (VendingLogId, LogType, CardType, ReaderId, ProductNo, CardNumber, CustomerId, FirstRemainder,
    Amount, LastRemainder, CreatedDate, CreatedUserId)
SELECT UUID(), p_LogType, p_CardType, p_ReaderId, p_ProductNo, p_CardNumber,
       (SELECT cc.CustomerId FROM SMARTCARD_CARDS s JOIN SMARTCARD_CUSTOMERCARDS cc ON cc.CardId = s.CardId
        AND cc.Active = 1 AND cc.Deleted = 0 WHERE s.CardNumber = p_CardNumber LIMIT 1),
       p_FirstRemainder, p_Amount, p_LastRemainder, IFNULL(p_CreatedDate, NOW()), NULLIF(p_CreatedUserId, '')//
DELIMITER ;
