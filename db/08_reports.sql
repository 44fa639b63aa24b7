-- Report and attendance (PDKS) procedures of the company database. Several return more than one
-- result set; the services read them by position (Table, Table1, ...).
USE TELROZO;
DELIMITER //

-- Customers with their working year's company, group and department (the base of most reports).
CREATE OR REPLACE VIEW V_CUSTOMER_PUBLIC_LIST AS
SELECT l.CustomerId, l.WorkingYearId, l.CustomerTypeId, l.CustomerCode, l.CustomerName, l.CustomerLastName,
       CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName, l.EndPermissionDate, l.SexId, x.SexName,
       l.Description, l.CreatedDate, l.ModifiedDate, l.CreatedUserId, l.Active, l.Deleted,
       d.CustomerCompanyId, d.CustomerGroupId, d.CustomerDepartmentId, c.CompanyName, g.GroupName, p.DepartmentName,
       w.StartWorkingDate, w.FinishWorkingDate, w.MountlyPrice, w.DailyPrice, w.HourPrice1, w.HourPrice2, w.HourPrice3
FROM CUSTOMER_LIST l
LEFT JOIN CUSTOMER_SEXS x ON x.SexId = l.SexId
LEFT JOIN CUSTOMER_PUBLIC_DETAIL d ON d.CustomerId = l.CustomerId AND d.WorkingYearId = l.WorkingYearId
LEFT JOIN CUSTOMER_PUBLIC_COMPANIES c ON c.CompanyId = d.CustomerCompanyId
LEFT JOIN CUSTOMER_PUBLIC_GROUPS g ON g.CustomerGroupId = d.CustomerGroupId
LEFT JOIN CUSTOMER_PUBLIC_DEPARTMENTS p ON p.CustomerDepartmentId = d.CustomerDepartmentId
LEFT JOIN CUSTOMER_WORKING_INFO w ON w.CustomerId = l.CustomerId//

-- ---------------------------------------------------------------- passes

-- Passes of customers through readers (ReaderTypeId '' or -1: every reader; PermissionNumbers
-- '' or 0: every reader, else a comma list of the readers' PermissionNo).
CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION(p_CustomerId VARCHAR(50), p_NameLastName VARCHAR(250),
    p_CustomerCode VARCHAR(50), p_ReaderId VARCHAR(50), p_ReaderTypeId VARCHAR(10), p_PermissionNumbers VARCHAR(250),
    p_CompanyId VARCHAR(50), p_CompanyName VARCHAR(250), p_GroupId VARCHAR(50), p_GroupName VARCHAR(250),
    p_DepartmentId VARCHAR(50), p_DepartmentName VARCHAR(250), p_TaskId VARCHAR(50), p_StartCreatedDate VARCHAR(64),
    p_EndCreatedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT a.TransactionId, a.CreatedDate, a.CustomerId, c.CustomerCode, c.NameLastName, c.CustomerTypeId,
       c.CustomerCompanyId, c.CompanyName, c.CustomerGroupId, c.GroupName, c.CustomerDepartmentId, c.DepartmentName,
       a.ReaderId, r.ReaderName, a.ReaderType AS ReaderTypeId,
       CASE a.ReaderType WHEN 1 THEN 'Yemekhane' ELSE 'Geçiş Kontrol' END AS ReaderTypeName,
       CONCAT_WS(' / ', lo.LocationName, t.TerminalName) AS RootName, r.PermissionNo,
       a.Direction, CASE a.Direction WHEN 1 THEN 'Giriş' WHEN 2 THEN 'Çıkış' ELSE 'Giriş-Çıkış' END AS DirectionName,
       a.WorkingType AS AccessControlTypeId, CASE a.WorkingType WHEN 1 THEN 'Online' ELSE 'Offline' END AS AccessControlTypeName,
       e.ExcuseCode, e.ExcuseName, a.CardNumber, r.IdentityNumber
FROM CUSTOMER_ACCESS_TRANSACTIONS a
JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = a.CustomerId
LEFT JOIN ACCESSCONTROL_READERS r ON r.ReaderId = a.ReaderId
LEFT JOIN ACCESSCONTROL_CONNECTIONS cn ON cn.ConnectionId = r.ConnectionId
LEFT JOIN ACCESSCONTROL_TERMINALS t ON t.TerminalId = cn.TerminalId
LEFT JOIN ACCESSCONTROL_LOCATIONS lo ON lo.LocationId = t.LocationId
LEFT JOIN ACCESSCONTROL_EXCUSE e ON e.ExcuseCode = a.nedenKodu AND e.Deleted = 0
WHERE IFNULL(a.ReaderType, 0) <> 1
  AND (IFNULL(p_CustomerId, '') = '' OR a.CustomerId = p_CustomerId)
  AND (IFNULL(p_NameLastName, '') = '' OR c.NameLastName LIKE CONCAT('%', p_NameLastName, '%'))
  AND (IFNULL(p_CustomerCode, '') = '' OR c.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
  AND (IFNULL(p_ReaderId, '') = '' OR a.ReaderId = p_ReaderId)
  AND (IFNULL(p_ReaderTypeId, '') IN ('', '-1') OR a.ReaderType = p_ReaderTypeId)
  AND (IFNULL(p_PermissionNumbers, '') IN ('', '0') OR FIND_IN_SET(r.PermissionNo, REPLACE(p_PermissionNumbers, ' ', '')))
  AND (IFNULL(p_CompanyId, '') = '' OR c.CustomerCompanyId = p_CompanyId)
  AND (IFNULL(p_CompanyName, '') = '' OR c.CompanyName LIKE CONCAT('%', p_CompanyName, '%'))
  AND (IFNULL(p_GroupId, '') = '' OR c.CustomerGroupId = p_GroupId)
  AND (IFNULL(p_GroupName, '') = '' OR c.GroupName LIKE CONCAT('%', p_GroupName, '%'))
  AND (IFNULL(p_DepartmentId, '') = '' OR c.CustomerDepartmentId = p_DepartmentId)
  AND (IFNULL(p_DepartmentName, '') = '' OR c.DepartmentName LIKE CONCAT('%', p_DepartmentName, '%'))
  AND (IFNULL(p_TaskId, '') = '' OR EXISTS (SELECT 1 FROM CUSTOMER_PUBLIC_CUSTOMERSTASK k
       WHERE k.CustomerId = a.CustomerId AND k.TaskId = p_TaskId AND k.Deleted = 0))
  AND (FN_TO_DATE(p_StartCreatedDate) IS NULL OR a.CreatedDate >= FN_TO_DATE(p_StartCreatedDate))
  AND (FN_TO_DATE(p_EndCreatedDate) IS NULL OR a.CreatedDate <= FN_TO_DATE(p_EndCreatedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
ORDER BY a.CreatedDate//

-- The customers of the same filters who did not pass at all in the period.
CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION_NOT_COMMING(p_CustomerId VARCHAR(50),
    p_NameLastName VARCHAR(250), p_CustomerCode VARCHAR(50), p_ReaderId VARCHAR(50), p_ReaderTypeId VARCHAR(10),
    p_PermissionNumbers VARCHAR(250), p_CompanyId VARCHAR(50), p_CompanyName VARCHAR(250), p_GroupId VARCHAR(50),
    p_GroupName VARCHAR(250), p_DepartmentId VARCHAR(50), p_DepartmentName VARCHAR(250), p_TaskId VARCHAR(50),
    p_StartCreatedDate VARCHAR(64), p_EndCreatedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT c.* FROM V_CUSTOMER_PUBLIC_LIST c
WHERE c.Deleted = 0 AND c.CustomerTypeId <> 5
  AND (IFNULL(p_CustomerId, '') = '' OR c.CustomerId = p_CustomerId)
  AND (IFNULL(p_NameLastName, '') = '' OR c.NameLastName LIKE CONCAT('%', p_NameLastName, '%'))
  AND (IFNULL(p_CustomerCode, '') = '' OR c.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
  AND (IFNULL(p_CompanyId, '') = '' OR c.CustomerCompanyId = p_CompanyId)
  AND (IFNULL(p_CompanyName, '') = '' OR c.CompanyName LIKE CONCAT('%', p_CompanyName, '%'))
  AND (IFNULL(p_GroupId, '') = '' OR c.CustomerGroupId = p_GroupId)
  AND (IFNULL(p_GroupName, '') = '' OR c.GroupName LIKE CONCAT('%', p_GroupName, '%'))
  AND (IFNULL(p_DepartmentId, '') = '' OR c.CustomerDepartmentId = p_DepartmentId)
  AND (IFNULL(p_DepartmentName, '') = '' OR c.DepartmentName LIKE CONCAT('%', p_DepartmentName, '%'))
  AND (IFNULL(p_TaskId, '') = '' OR EXISTS (SELECT 1 FROM CUSTOMER_PUBLIC_CUSTOMERSTASK k
       WHERE k.CustomerId = c.CustomerId AND k.TaskId = p_TaskId AND k.Deleted = 0))
  AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
  AND NOT EXISTS (SELECT 1 FROM CUSTOMER_ACCESS_TRANSACTIONS a WHERE a.CustomerId = c.CustomerId
      AND (IFNULL(p_ReaderId, '') = '' OR a.ReaderId = p_ReaderId)
      AND (IFNULL(p_ReaderTypeId, '') IN ('', '-1') OR a.ReaderType = p_ReaderTypeId)
      AND (IFNULL(p_PermissionNumbers, '') IN ('', '0') OR FIND_IN_SET((SELECT PermissionNo
           FROM ACCESSCONTROL_READERS WHERE ReaderId = a.ReaderId), REPLACE(p_PermissionNumbers, ' ', '')))
      AND (FN_TO_DATE(p_StartCreatedDate) IS NULL OR a.CreatedDate >= FN_TO_DATE(p_StartCreatedDate))
      AND (FN_TO_DATE(p_EndCreatedDate) IS NULL OR a.CreatedDate <= FN_TO_DATE(p_EndCreatedDate)))
ORDER BY c.CustomerName, c.CustomerLastName//

-- Meals taken at refectory readers; ShiftId is the meal (eat time).
CREATE OR REPLACE PROCEDURE SP_GET_CUSTOMER_REFECTORY_TRANSACTION(p_CustomerId VARCHAR(50), p_NameLastName VARCHAR(250),
    p_CustomerCode VARCHAR(50), p_ReaderId VARCHAR(50), p_ReaderTypeId VARCHAR(10), p_PermissionNumbers VARCHAR(250),
    p_CompanyId VARCHAR(50), p_CompanyName VARCHAR(250), p_GroupId VARCHAR(50), p_GroupName VARCHAR(250),
    p_DepartmentId VARCHAR(50), p_DepartmentName VARCHAR(250), p_TaskId VARCHAR(50), p_ShiftId VARCHAR(50),
    p_StartCreatedDate VARCHAR(64), p_EndCreatedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT a.TransactionId, DATE(a.CreatedDate) AS CreatedDate, a.CreatedDate AS CreatedDateTime, a.CustomerId,
       c.CustomerCode, c.NameLastName, c.CustomerTypeId, c.CustomerCompanyId, c.CompanyName, c.CustomerGroupId,
       c.GroupName, c.CustomerDepartmentId, c.DepartmentName, c.CompanyName AS MainGroup,
       (SELECT GROUP_CONCAT(tk.TaskName SEPARATOR ', ') FROM CUSTOMER_PUBLIC_CUSTOMERSTASK k
        JOIN CUSTOMER_PUBLIC_TASKS tk ON tk.TaskId = k.TaskId WHERE k.CustomerId = a.CustomerId AND k.Deleted = 0) AS Tasks,
       a.ReaderId, r.ReaderName, a.ReaderType AS ReaderTypeId, 'Yemekhane' AS ReaderTypeName,
       CONCAT_WS(' / ', lo.LocationName, t.TerminalName) AS RootName, a.TableId, a.TableNo, r.PermissionNo,
       a.ShiftNo, e.EatTimeName, a.Direction,
       CASE a.Direction WHEN 1 THEN 'Giriş' WHEN 2 THEN 'Çıkış' ELSE 'Giriş-Çıkış' END AS DirectionName,
       a.WorkingType AS AccessControlTypeId, CASE a.WorkingType WHEN 1 THEN 'Online' ELSE 'Offline' END AS AccessControlTypeName
FROM CUSTOMER_ACCESS_TRANSACTIONS a
JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = a.CustomerId
LEFT JOIN REFECTORY_EATTIMES e ON e.EatTimeNo = a.ShiftNo AND e.Deleted = 0
LEFT JOIN ACCESSCONTROL_READERS r ON r.ReaderId = a.ReaderId
LEFT JOIN ACCESSCONTROL_CONNECTIONS cn ON cn.ConnectionId = r.ConnectionId
LEFT JOIN ACCESSCONTROL_TERMINALS t ON t.TerminalId = cn.TerminalId
LEFT JOIN ACCESSCONTROL_LOCATIONS lo ON lo.LocationId = t.LocationId
WHERE a.ReaderType = 1
  AND (IFNULL(p_CustomerId, '') = '' OR a.CustomerId = p_CustomerId)
  AND (IFNULL(p_NameLastName, '') = '' OR c.NameLastName LIKE CONCAT('%', p_NameLastName, '%'))
  AND (IFNULL(p_CustomerCode, '') = '' OR c.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
  AND (IFNULL(p_ReaderId, '') = '' OR a.ReaderId = p_ReaderId)
  AND (IFNULL(p_PermissionNumbers, '') IN ('', '0') OR FIND_IN_SET(r.PermissionNo, REPLACE(p_PermissionNumbers, ' ', '')))
  AND (IFNULL(p_CompanyId, '') = '' OR c.CustomerCompanyId = p_CompanyId)
  AND (IFNULL(p_CompanyName, '') = '' OR c.CompanyName LIKE CONCAT('%', p_CompanyName, '%'))
  AND (IFNULL(p_GroupId, '') = '' OR c.CustomerGroupId = p_GroupId)
  AND (IFNULL(p_GroupName, '') = '' OR c.GroupName LIKE CONCAT('%', p_GroupName, '%'))
  AND (IFNULL(p_DepartmentId, '') = '' OR c.CustomerDepartmentId = p_DepartmentId)
  AND (IFNULL(p_DepartmentName, '') = '' OR c.DepartmentName LIKE CONCAT('%', p_DepartmentName, '%'))
  AND (IFNULL(p_TaskId, '') = '' OR EXISTS (SELECT 1 FROM CUSTOMER_PUBLIC_CUSTOMERSTASK k
       WHERE k.CustomerId = a.CustomerId AND k.TaskId = p_TaskId AND k.Deleted = 0))
  AND (IFNULL(p_ShiftId, '') = '' OR e.EatTimeId = p_ShiftId)
  AND (FN_TO_DATE(p_StartCreatedDate) IS NULL OR a.CreatedDate >= FN_TO_DATE(p_StartCreatedDate))
  AND (FN_TO_DATE(p_EndCreatedDate) IS NULL OR a.CreatedDate <= FN_TO_DATE(p_EndCreatedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
ORDER BY a.CreatedDate//

-- Passes of guests (customer type 5).
CREATE OR REPLACE PROCEDURE SP_GET_GUEST_ACCESSCONTROL_TRANSACTION(p_CustomerId VARCHAR(50), p_NameLastName VARCHAR(250),
    p_CustomerCode VARCHAR(50), p_ReaderId VARCHAR(50), p_ReaderTypeId VARCHAR(10), p_PermissionNumbers VARCHAR(250),
    p_StartCreatedDate VARCHAR(64), p_EndCreatedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT a.TransactionId, a.CreatedDate, a.CustomerId, l.CustomerCode, CONCAT(l.CustomerName, ' ', l.CustomerLastName) AS NameLastName,
       g.CompanyName, g.PlakaNo, CONCAT(w.CustomerName, ' ', w.CustomerLastName) AS forWhoName, a.ReaderId, r.ReaderName,
       a.ReaderType AS ReaderTypeId, r.PermissionNo, a.Direction,
       CASE a.Direction WHEN 1 THEN 'Giriş' WHEN 2 THEN 'Çıkış' ELSE 'Giriş-Çıkış' END AS DirectionName, a.CardNumber
FROM CUSTOMER_ACCESS_TRANSACTIONS a
JOIN CUSTOMER_LIST l ON l.CustomerId = a.CustomerId AND l.CustomerTypeId = 5
LEFT JOIN GUEST_DETAIL g ON g.CustomerId = l.CustomerId AND g.CardId = a.CardId AND g.CommingTime <= a.CreatedDate
     AND (g.GoingTime IS NULL OR g.GoingTime >= a.CreatedDate)
LEFT JOIN CUSTOMER_LIST w ON w.CustomerId = g.ForWho
LEFT JOIN ACCESSCONTROL_READERS r ON r.ReaderId = a.ReaderId
WHERE (IFNULL(p_CustomerId, '') = '' OR a.CustomerId = p_CustomerId)
  AND (IFNULL(p_NameLastName, '') = '' OR CONCAT(l.CustomerName, ' ', l.CustomerLastName) LIKE CONCAT('%', p_NameLastName, '%'))
  AND (IFNULL(p_CustomerCode, '') = '' OR l.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
  AND (IFNULL(p_ReaderId, '') = '' OR a.ReaderId = p_ReaderId)
  AND (IFNULL(p_ReaderTypeId, '') IN ('', '-1') OR a.ReaderType = p_ReaderTypeId)
  AND (IFNULL(p_PermissionNumbers, '') IN ('', '0') OR FIND_IN_SET(r.PermissionNo, REPLACE(p_PermissionNumbers, ' ', '')))
  AND (FN_TO_DATE(p_StartCreatedDate) IS NULL OR a.CreatedDate >= FN_TO_DATE(p_StartCreatedDate))
  AND (FN_TO_DATE(p_EndCreatedDate) IS NULL OR a.CreatedDate <= FN_TO_DATE(p_EndCreatedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR l.Active = FN_TO_BIT(p_Active))
ORDER BY a.CreatedDate//

-- Who may pass which reader, through which table (Permissions: the table's name).
CREATE OR REPLACE PROCEDURE SP_RPT_GET_ACCESSCONTROL_PERMISSION(p_ReaderId VARCHAR(50), p_ReaderTypeId VARCHAR(10),
    p_PermissionNumbers VARCHAR(250), p_Active VARCHAR(10))
SELECT r.ReaderId, r.ReaderName, r.ReaderType, CONCAT_WS(' / ', lo.LocationName, t.TerminalName) AS RootName,
       r.PermissionNo, s.ShiftTableName AS Permissions, c.CustomerId, c.CustomerCode, c.CustomerName,
       c.NameLastName, c.CustomerTypeId, c.CompanyName, c.GroupName, c.DepartmentName
FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS p
JOIN ACCESSCONTROL_READERS r ON r.ReaderId = p.ReaderId AND r.Deleted = 0
JOIN ACCESSCONTROL_SHIFTTABLE s ON s.ShiftTableId = p.AccessControlTableId
JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = p.CustomerId AND c.Deleted = 0
LEFT JOIN ACCESSCONTROL_CONNECTIONS cn ON cn.ConnectionId = r.ConnectionId
LEFT JOIN ACCESSCONTROL_TERMINALS t ON t.TerminalId = cn.TerminalId
LEFT JOIN ACCESSCONTROL_LOCATIONS lo ON lo.LocationId = t.LocationId
WHERE p.Deleted = 0 AND (IFNULL(p_ReaderId, '') = '' OR p.ReaderId = p_ReaderId)
  AND (IFNULL(p_ReaderTypeId, '') IN ('', '-1') OR r.ReaderType = p_ReaderTypeId)
  AND (IFNULL(p_PermissionNumbers, '') IN ('', '0') OR FIND_IN_SET(r.PermissionNo, REPLACE(p_PermissionNumbers, ' ', '')))
  AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
ORDER BY r.ReaderName, c.CustomerName, c.CustomerLastName//

CREATE OR REPLACE PROCEDURE SP_RPT_GET_REFECTORY_PERMISSION(p_ReaderId VARCHAR(50), p_ReaderTypeId VARCHAR(10),
    p_PermissionNumbers VARCHAR(250), p_Active VARCHAR(10))
SELECT r.ReaderId, r.ReaderName, r.ReaderType, CONCAT_WS(' / ', lo.LocationName, t.TerminalName) AS RootName,
       r.PermissionNo, e.EatTableName AS Permissions, c.CustomerId, c.CustomerCode, c.CustomerName,
       c.NameLastName, c.CustomerTypeId, c.CompanyName, c.GroupName, c.DepartmentName
FROM REFECTORY_EATTABLE_PERMISSIONS p
JOIN ACCESSCONTROL_READERS r ON r.ReaderId = p.ReaderId AND r.Deleted = 0
JOIN REFECTORY_EATTABLE e ON e.EatTableId = p.RefectoryTableId
JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = p.CustomerId AND c.Deleted = 0
LEFT JOIN ACCESSCONTROL_CONNECTIONS cn ON cn.ConnectionId = r.ConnectionId
LEFT JOIN ACCESSCONTROL_TERMINALS t ON t.TerminalId = cn.TerminalId
LEFT JOIN ACCESSCONTROL_LOCATIONS lo ON lo.LocationId = t.LocationId
WHERE p.Deleted = 0 AND (IFNULL(p_ReaderId, '') = '' OR p.ReaderId = p_ReaderId)
  AND (IFNULL(p_ReaderTypeId, '') IN ('', '-1') OR r.ReaderType = p_ReaderTypeId)
  AND (IFNULL(p_PermissionNumbers, '') IN ('', '0') OR FIND_IN_SET(r.PermissionNo, REPLACE(p_PermissionNumbers, ' ', '')))
  AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
ORDER BY r.ReaderName, c.CustomerName, c.CustomerLastName//

-- A row per customer and day: first entry, last exit, and lateness against JobTime (work
-- start) and leaving early against JobOutTime (work end), both 'HH:mm'; IsEarly / IsLate = 1
-- keep only such days.
CREATE OR REPLACE PROCEDURE SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION(p_CustomerId VARCHAR(50), p_NameLastName VARCHAR(250),
    p_CustomerCode VARCHAR(50), p_ReaderId VARCHAR(50), p_ReaderTypeId VARCHAR(10), p_PermissionNumbers VARCHAR(250),
    p_CompanyId VARCHAR(50), p_CompanyName VARCHAR(250), p_GroupId VARCHAR(50), p_GroupName VARCHAR(250),
    p_DepartmentId VARCHAR(50), p_DepartmentName VARCHAR(250), p_TaskId VARCHAR(50), p_StartCreatedDate VARCHAR(64),
    p_EndCreatedDate VARCHAR(64), p_JobTime VARCHAR(64), p_JobOutTime VARCHAR(64), p_IsEarly VARCHAR(10),
    p_IsLate VARCHAR(10), p_Active VARCHAR(10))
SELECT d.*, IF(d.InTime > TIME(d.JobTime), 1, 0) AS Late,
       IF(d.InTime > TIME(d.JobTime), TIMEDIFF(d.InTime, TIME(d.JobTime)), NULL) AS LateTime,
       IF(d.OutTime < TIME(d.JobOutTime), 1, 0) AS Early,
       IF(d.OutTime < TIME(d.JobOutTime), TIMEDIFF(TIME(d.JobOutTime), d.OutTime), NULL) AS EarlyTime,
       NULL AS LetTimeId, NULL AS LetTimeName
FROM (SELECT a.CustomerId, c.CustomerCode, c.NameLastName, c.CustomerCompanyId AS CompanyId, c.CompanyName,
             c.CustomerGroupId, c.GroupName, DATE(a.CreatedDate) AS Date,
             TIME(MIN(IF(a.Direction <> 2, a.CreatedDate, NULL))) AS InTime,
             TIME(MAX(IF(a.Direction <> 1, a.CreatedDate, NULL))) AS OutTime,
             COALESCE(FN_TO_DATE(p_JobTime), CAST(CONCAT('2000-01-01 ', IFNULL(NULLIF(p_JobTime, ''), '00:00')) AS DATETIME)) AS JobTime,
             COALESCE(FN_TO_DATE(p_JobOutTime), CAST(CONCAT('2000-01-01 ', IFNULL(NULLIF(p_JobOutTime, ''), '23:59')) AS DATETIME)) AS JobOutTime
      FROM CUSTOMER_ACCESS_TRANSACTIONS a
      JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = a.CustomerId
      WHERE IFNULL(a.ReaderType, 0) <> 1
        AND (IFNULL(p_CustomerId, '') = '' OR a.CustomerId = p_CustomerId)
        AND (IFNULL(p_NameLastName, '') = '' OR c.NameLastName LIKE CONCAT('%', p_NameLastName, '%'))
        AND (IFNULL(p_CustomerCode, '') = '' OR c.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
        AND (IFNULL(p_ReaderId, '') = '' OR a.ReaderId = p_ReaderId)
        AND (IFNULL(p_ReaderTypeId, '') IN ('', '-1') OR a.ReaderType = p_ReaderTypeId)
        AND (IFNULL(p_PermissionNumbers, '') IN ('', '0') OR FIND_IN_SET((SELECT PermissionNo
             FROM ACCESSCONTROL_READERS WHERE ReaderId = a.ReaderId), REPLACE(p_PermissionNumbers, ' ', '')))
        AND (IFNULL(p_CompanyId, '') = '' OR c.CustomerCompanyId = p_CompanyId)
        AND (IFNULL(p_CompanyName, '') = '' OR c.CompanyName LIKE CONCAT('%', p_CompanyName, '%'))
        AND (IFNULL(p_GroupId, '') = '' OR c.CustomerGroupId = p_GroupId)
        AND (IFNULL(p_GroupName, '') = '' OR c.GroupName LIKE CONCAT('%', p_GroupName, '%'))
        AND (IFNULL(p_DepartmentId, '') = '' OR c.CustomerDepartmentId = p_DepartmentId)
        AND (IFNULL(p_DepartmentName, '') = '' OR c.DepartmentName LIKE CONCAT('%', p_DepartmentName, '%'))
        AND (IFNULL(p_TaskId, '') = '' OR EXISTS (SELECT 1 FROM CUSTOMER_PUBLIC_CUSTOMERSTASK k
             WHERE k.CustomerId = a.CustomerId AND k.TaskId = p_TaskId AND k.Deleted = 0))
        AND (FN_TO_DATE(p_StartCreatedDate) IS NULL OR a.CreatedDate >= FN_TO_DATE(p_StartCreatedDate))
        AND (FN_TO_DATE(p_EndCreatedDate) IS NULL OR a.CreatedDate <= FN_TO_DATE(p_EndCreatedDate))
        AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
      GROUP BY a.CustomerId, c.CustomerCode, c.NameLastName, c.CustomerCompanyId, c.CompanyName, c.CustomerGroupId,
               c.GroupName, DATE(a.CreatedDate)) d
WHERE (FN_TO_BIT(p_IsLate) IS NULL OR FN_TO_BIT(p_IsLate) = 0 OR d.InTime > TIME(d.JobTime))
  AND (FN_TO_BIT(p_IsEarly) IS NULL OR FN_TO_BIT(p_IsEarly) = 0 OR d.OutTime < TIME(d.JobOutTime))
ORDER BY d.Date, d.NameLastName//

-- ---------------------------------------------------------------- customer reports

CREATE OR REPLACE PROCEDURE SP_RPT_GET_CUSTOMER_PUBLIC_LIST(p_WorkingYearId VARCHAR(50), p_CustomerId VARCHAR(50),
    p_CustomerTypeId VARCHAR(10), p_NameLastName VARCHAR(250), p_CompanyName VARCHAR(250), p_CustomerGroupName VARCHAR(250),
    p_CustomerDepartmentName VARCHAR(250), p_CustomerCode VARCHAR(50), p_StartModifiedDate VARCHAR(64),
    p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT c.*, l.Picture FROM V_CUSTOMER_PUBLIC_LIST c JOIN CUSTOMER_LIST l ON l.CustomerId = c.CustomerId
WHERE c.Deleted = 0 AND (IFNULL(p_WorkingYearId, '') = '' OR c.WorkingYearId = p_WorkingYearId)
  AND (IFNULL(p_CustomerId, '') = '' OR c.CustomerId = p_CustomerId)
  AND (IFNULL(p_CustomerTypeId, '') = '' OR c.CustomerTypeId = p_CustomerTypeId)
  AND (IFNULL(p_NameLastName, '') = '' OR c.NameLastName LIKE CONCAT('%', p_NameLastName, '%'))
  AND (IFNULL(p_CompanyName, '') = '' OR c.CompanyName LIKE CONCAT('%', p_CompanyName, '%'))
  AND (IFNULL(p_CustomerGroupName, '') = '' OR c.GroupName LIKE CONCAT('%', p_CustomerGroupName, '%'))
  AND (IFNULL(p_CustomerDepartmentName, '') = '' OR c.DepartmentName LIKE CONCAT('%', p_CustomerDepartmentName, '%'))
  AND (IFNULL(p_CustomerCode, 'null') IN ('', 'null') OR c.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR c.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR c.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
ORDER BY c.CustomerName, c.CustomerLastName//

-- Customers with identity and contact details.
CREATE OR REPLACE PROCEDURE SP_RPT_GET_CUSTOMER_LIST_DETAIL(p_WorkingYearId VARCHAR(50), p_CustomerId VARCHAR(50),
    p_NameLastName VARCHAR(250), p_CustomerCode VARCHAR(50), p_CustomerTypeId VARCHAR(10), p_CompanyId VARCHAR(50),
    p_CompanyName VARCHAR(250), p_CustomerGroupId VARCHAR(50), p_CustomerGroupName VARCHAR(250),
    p_CustomerDepartmentId VARCHAR(50), p_CustomerDepartmentName VARCHAR(250), p_TaskId VARCHAR(50),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT c.*, i.TCIdentityId, i.FatherName, i.ModherName, i.Birthplace, i.Birthday, i.RecordNumber, m.PocketPhoneNumber,
       m.HomePhoneNumber, m.FaxNumber, m.EMail, m.Address
FROM V_CUSTOMER_PUBLIC_LIST c
LEFT JOIN CUSTOMER_IDENTITYCARD i ON i.CustomerId = c.CustomerId AND i.WorkingYearId = c.WorkingYearId
LEFT JOIN CUSTOMER_COMMUNICATION m ON m.CustomerId = c.CustomerId AND m.WorkingYearId = c.WorkingYearId
WHERE c.Deleted = 0 AND (IFNULL(p_WorkingYearId, '') = '' OR c.WorkingYearId = p_WorkingYearId)
  AND (IFNULL(p_CustomerId, '') = '' OR c.CustomerId = p_CustomerId)
  AND (IFNULL(p_NameLastName, '') = '' OR c.NameLastName LIKE CONCAT('%', p_NameLastName, '%'))
  AND (IFNULL(p_CustomerCode, '') = '' OR c.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
  AND (IFNULL(p_CustomerTypeId, '') = '' OR c.CustomerTypeId = p_CustomerTypeId)
  AND (IFNULL(p_CompanyId, '') = '' OR c.CustomerCompanyId = p_CompanyId)
  AND (IFNULL(p_CompanyName, '') = '' OR c.CompanyName LIKE CONCAT('%', p_CompanyName, '%'))
  AND (IFNULL(p_CustomerGroupId, '') = '' OR c.CustomerGroupId = p_CustomerGroupId)
  AND (IFNULL(p_CustomerGroupName, '') = '' OR c.GroupName LIKE CONCAT('%', p_CustomerGroupName, '%'))
  AND (IFNULL(p_CustomerDepartmentId, '') = '' OR c.CustomerDepartmentId = p_CustomerDepartmentId)
  AND (IFNULL(p_CustomerDepartmentName, '') = '' OR c.DepartmentName LIKE CONCAT('%', p_CustomerDepartmentName, '%'))
  AND (IFNULL(p_TaskId, '') = '' OR EXISTS (SELECT 1 FROM CUSTOMER_PUBLIC_CUSTOMERSTASK k
       WHERE k.CustomerId = c.CustomerId AND k.TaskId = p_TaskId AND k.Deleted = 0))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR c.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR c.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR c.Active = FN_TO_BIT(p_Active))
ORDER BY c.CustomerName, c.CustomerLastName//

-- Staff (Table), their passes with the day in TransactionDate (Table1) and their leaves (Table2).
-- The time table report counts the passes whose Arg_1 is 1: every pass here is.
CREATE OR REPLACE PROCEDURE SP_RPT_GET_CUSTOMER_TRANSACTION_LETS(p_StartDate VARCHAR(64), p_EndDate VARCHAR(64),
    p_CustomerCompanyId VARCHAR(50), p_CustomerGroupId VARCHAR(50), p_CustomerDepartmentId VARCHAR(50))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS RptCustomers;
  CREATE TEMPORARY TABLE RptCustomers AS
  SELECT c.* FROM V_CUSTOMER_PUBLIC_LIST c
  WHERE c.Deleted = 0 AND c.CustomerTypeId <> 5
    AND (IFNULL(p_CustomerCompanyId, '') = '' OR c.CustomerCompanyId = p_CustomerCompanyId)
    AND (IFNULL(p_CustomerGroupId, '') = '' OR c.CustomerGroupId = p_CustomerGroupId)
    AND (IFNULL(p_CustomerDepartmentId, '') = '' OR c.CustomerDepartmentId = p_CustomerDepartmentId);
  SELECT * FROM RptCustomers ORDER BY CustomerName, CustomerLastName;
  SELECT a.CustomerId, a.ReaderId, a.Direction, a.CreatedDate, CAST(DATE(a.CreatedDate) AS DATETIME) AS TransactionDate, 1 AS Arg_1
  FROM CUSTOMER_ACCESS_TRANSACTIONS a JOIN RptCustomers c ON c.CustomerId = a.CustomerId
  WHERE IFNULL(a.ReaderType, 0) <> 1
    AND (FN_TO_DATE(p_StartDate) IS NULL OR a.CreatedDate >= DATE(FN_TO_DATE(p_StartDate)))
    AND (FN_TO_DATE(p_EndDate) IS NULL OR a.CreatedDate < DATE(FN_TO_DATE(p_EndDate)) + INTERVAL 1 DAY)
  ORDER BY a.CreatedDate;
  SELECT p.*, t.LetTimeName, t.IsPrice, t.IsDaily FROM PDKS_PERSONEL_LETS p
  JOIN RptCustomers c ON c.CustomerId = p.CustomerId
  LEFT JOIN PDKS_LETTIMES t ON t.LetTimeId = p.LetTimeId
  WHERE (FN_TO_DATE(p_StartDate) IS NULL OR p.StartDate >= DATE(FN_TO_DATE(p_StartDate)))
    AND (FN_TO_DATE(p_EndDate) IS NULL OR p.StartDate < DATE(FN_TO_DATE(p_EndDate)) + INTERVAL 1 DAY)
  ORDER BY p.StartDate;
  DROP TEMPORARY TABLE RptCustomers;
END//

-- ---------------------------------------------------------------- PDKS lists

CREATE OR REPLACE PROCEDURE SP_GET_PDKS_LETTIMES_EX(p_LetTimeId VARCHAR(50), p_LetTimeName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT t.*, p.PayrollName, a.Description AS AccountTypeName FROM PDKS_LETTIMES t
LEFT JOIN PDKS_PAYROLL p ON p.PayrollId = t.Payroll
LEFT JOIN PDK_LETTIME_ACCOUNT_TYPE a ON a.Id = t.AccountType
WHERE t.Deleted = 0 AND (IFNULL(p_LetTimeId, '') = '' OR t.LetTimeId = p_LetTimeId)
  AND (IFNULL(p_LetTimeName, '') = '' OR t.LetTimeName LIKE CONCAT('%', p_LetTimeName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR t.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR t.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR t.Active = FN_TO_BIT(p_Active))
ORDER BY t.LetTimeName//

CREATE OR REPLACE PROCEDURE SP_GET_PDKS_JOB_ROTATIONS(p_JobRotationId VARCHAR(50), p_JobRotationName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT j.* FROM PDKS_JOB_ROTATIONS j
WHERE j.Deleted = 0 AND (IFNULL(p_JobRotationId, '') = '' OR j.JobRotationId = p_JobRotationId)
  AND (IFNULL(p_JobRotationName, '') = '' OR j.JobRotationName LIKE CONCAT('%', p_JobRotationName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR j.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR j.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR j.Active = FN_TO_BIT(p_Active))
ORDER BY j.JobRotationName//

CREATE OR REPLACE PROCEDURE SP_GET_PDKS_TICKINGOFF_DAILY(p_DailyTickingoffId VARCHAR(50), p_DailyTickingoffName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT d.*, t.LetTimeName FROM PDKS_TICKINGOFF_DAILY d LEFT JOIN PDKS_LETTIMES t ON t.LetTimeId = d.LetTimeId
WHERE d.Deleted = 0 AND (IFNULL(p_DailyTickingoffId, '') = '' OR d.DailyTickingoffId = p_DailyTickingoffId)
  AND (IFNULL(p_DailyTickingoffName, '') = '' OR d.DailyTickingoffName LIKE CONCAT('%', p_DailyTickingoffName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR d.ModifedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR d.ModifedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR d.Active = FN_TO_BIT(p_Active))
ORDER BY d.DailyTickingoffName//

CREATE OR REPLACE PROCEDURE SP_GET_PDKS_TICKINGOFF_MONTHLY(p_TickingoffId VARCHAR(50), p_TickingoffName VARCHAR(250),
    p_HourCountOfDay VARCHAR(10), p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT m.* FROM PDKS_TICKINGOFF_MONTHLY m
WHERE m.Deleted = 0 AND (IFNULL(p_TickingoffId, '') = '' OR m.TickingoffId = p_TickingoffId)
  AND (IFNULL(p_TickingoffName, '') = '' OR m.TickingoffName LIKE CONCAT('%', p_TickingoffName, '%'))
  AND (IFNULL(p_HourCountOfDay, '') = '' OR m.HourCountOfDay = p_HourCountOfDay)
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR m.ModifedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR m.ModifedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR m.Active = FN_TO_BIT(p_Active))
ORDER BY m.TickingoffName//

CREATE OR REPLACE PROCEDURE SP_GET_PDKS_WORKPLAN(p_WorkPlanId VARCHAR(50), p_WorkPlanName VARCHAR(250),
    p_StartModifiedDate VARCHAR(64), p_EndModifiedDate VARCHAR(64), p_Active VARCHAR(10))
SELECT w.*, m.TickingoffName FROM PDKS_WORKPLANS w LEFT JOIN PDKS_TICKINGOFF_MONTHLY m ON m.TickingoffId = w.TickingoffId
WHERE w.Deleted = 0 AND (IFNULL(p_WorkPlanId, '') = '' OR w.WorkPlanId = p_WorkPlanId)
  AND (IFNULL(p_WorkPlanName, '') = '' OR w.WorkPlanName LIKE CONCAT('%', p_WorkPlanName, '%'))
  AND (FN_TO_DATE(p_StartModifiedDate) IS NULL OR w.ModifiedDate >= FN_TO_DATE(p_StartModifiedDate))
  AND (FN_TO_DATE(p_EndModifiedDate) IS NULL OR w.ModifiedDate <= FN_TO_DATE(p_EndModifiedDate))
  AND (FN_TO_BIT(p_Active) IS NULL OR w.Active = FN_TO_BIT(p_Active))
ORDER BY w.WorkPlanName//

-- Leaves, advances and bonuses of a period, each with its customer (the screens filter on its
-- Deleted, company, group and department).
CREATE OR REPLACE PROCEDURE SP_GET_PDKS_CUSTOMER_LETTIMES(p_StartTransactionDate VARCHAR(64), p_EndTransactionDate VARCHAR(64))
SELECT p.*, t.LetTimeName, t.IsPrice, c.CustomerCode, c.CustomerName, c.CustomerLastName, c.NameLastName,
       c.CustomerTypeId, c.EndPermissionDate, c.Deleted, c.CustomerCompanyId, c.CustomerGroupId, c.CustomerDepartmentId
FROM PDKS_PERSONEL_LETS p JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = p.CustomerId
LEFT JOIN PDKS_LETTIMES t ON t.LetTimeId = p.LetTimeId
WHERE (FN_TO_DATE(p_StartTransactionDate) IS NULL OR p.StartDate >= FN_TO_DATE(p_StartTransactionDate))
  AND (FN_TO_DATE(p_EndTransactionDate) IS NULL OR p.StartDate <= FN_TO_DATE(p_EndTransactionDate))
ORDER BY p.StartDate, c.NameLastName//

CREATE OR REPLACE PROCEDURE SP_GET_PDKS_CUSTOMER_ADVANCES(p_StartTransactionDate VARCHAR(64), p_EndTransactionDate VARCHAR(64))
SELECT a.*, c.CustomerCode, c.CustomerName, c.CustomerLastName, c.NameLastName, c.StartWorkingDate, c.FinishWorkingDate,
       c.MountlyPrice, c.DailyPrice, c.HourPrice1, c.HourPrice2, c.HourPrice3,
       c.Deleted, c.CustomerCompanyId, c.CustomerGroupId, c.CustomerDepartmentId
FROM PDKS_ADVANCES a JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = a.CustomerId
WHERE (FN_TO_DATE(p_StartTransactionDate) IS NULL OR a.AdvanceDate >= FN_TO_DATE(p_StartTransactionDate))
  AND (FN_TO_DATE(p_EndTransactionDate) IS NULL OR a.AdvanceDate <= FN_TO_DATE(p_EndTransactionDate))
ORDER BY a.AdvanceDate, c.NameLastName//

CREATE OR REPLACE PROCEDURE SP_GET_PDKS_CUSTOMER_BONUS(p_StartTransactionDate VARCHAR(64), p_EndTransactionDate VARCHAR(64))
SELECT b.*, c.CustomerCode, c.CustomerName, c.CustomerLastName, c.NameLastName, c.StartWorkingDate, c.FinishWorkingDate,
       c.MountlyPrice, c.DailyPrice, c.HourPrice1, c.HourPrice2, c.HourPrice3,
       c.Deleted, c.CustomerCompanyId, c.CustomerGroupId, c.CustomerDepartmentId
FROM PDKS_CUSTOMER_BONUS b JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = b.CustomerId
WHERE (FN_TO_DATE(p_StartTransactionDate) IS NULL OR b.BonusDate >= FN_TO_DATE(p_StartTransactionDate))
  AND (FN_TO_DATE(p_EndTransactionDate) IS NULL OR b.BonusDate <= FN_TO_DATE(p_EndTransactionDate))
ORDER BY b.BonusDate, c.NameLastName//

-- Attendance records of a customer (or all) in a period.
CREATE OR REPLACE PROCEDURE SP_GET_PDKS_TRANSATION_LIST(p_CustomerId VARCHAR(50), p_StartTransactionDate VARCHAR(64),
    p_EndTransactionDate VARCHAR(64))
SELECT t.*, c.CustomerCode, c.NameLastName, r.ReaderName FROM PDKS_TRANSACTION_LIST t
JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = t.CustomerId
LEFT JOIN ACCESSCONTROL_READERS r ON r.ReaderId = t.ReaderId
WHERE (IFNULL(p_CustomerId, '') = '' OR t.CustomerId = p_CustomerId)
  AND (FN_TO_DATE(p_StartTransactionDate) IS NULL OR t.TransactionDate >= FN_TO_DATE(p_StartTransactionDate))
  AND (FN_TO_DATE(p_EndTransactionDate) IS NULL OR t.TransactionDate <= FN_TO_DATE(p_EndTransactionDate))
ORDER BY t.TransactionDate, t.InTransactionDate//

-- Puts a customer on a shift (daily tick-off) for a day, replacing that day's; returns its id.
CREATE OR REPLACE PROCEDURE SP_SET_PDKS_CUSTOMER_JOBROTATION(p_CustomerId VARCHAR(50), p_RotationDate DATETIME,
    p_RotationId VARCHAR(50), p_Description VARCHAR(250), p_CreatedUserId VARCHAR(50))
BEGIN
  DECLARE v_Id CHAR(36) DEFAULT UUID();
  DELETE FROM PDKS_CUSTOMER_ROTATIONS WHERE CustomerId = p_CustomerId AND RotationDate = DATE(p_RotationDate);
  INSERT INTO PDKS_CUSTOMER_ROTATIONS (CustomerRotationId, CustomerId, RotationDate, RotationId, Description, CreatedUserId)
  VALUES (v_Id, p_CustomerId, DATE(p_RotationDate), p_RotationId, p_Description, p_CreatedUserId);
  SELECT v_Id;
END//

-- Job rotations of customers in a period.
CREATE OR REPLACE PROCEDURE SP_RPT_CUSTOMER_JOBROTATIONS(p_CustomerCode VARCHAR(50), p_NameLastName VARCHAR(250),
    p_CustomerCompanyId VARCHAR(50), p_CustomerGroupId VARCHAR(50), p_CustomerDepartmentId VARCHAR(50),
    p_StartJobRotation VARCHAR(64), p_EndJobRotation VARCHAR(64))
SELECT r.CustomerRotationId, r.CustomerId, r.RotationDate, r.RotationId, r.Description, d.DailyTickingoffName,
       d.StartWorkingTime, d.EndWorkingTime, c.CustomerCode, c.CustomerName, c.CustomerLastName, c.NameLastName,
       c.CustomerCompanyId, c.CompanyName, c.CustomerGroupId, c.GroupName, c.CustomerDepartmentId, c.DepartmentName, c.Deleted
FROM PDKS_CUSTOMER_ROTATIONS r
JOIN V_CUSTOMER_PUBLIC_LIST c ON c.CustomerId = r.CustomerId
LEFT JOIN PDKS_TICKINGOFF_DAILY d ON d.DailyTickingoffId = r.RotationId
WHERE (IFNULL(p_CustomerCode, '') = '' OR c.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
  AND (IFNULL(p_NameLastName, '') = '' OR c.NameLastName LIKE CONCAT('%', p_NameLastName, '%'))
  AND (IFNULL(p_CustomerCompanyId, '') = '' OR c.CustomerCompanyId = p_CustomerCompanyId)
  AND (IFNULL(p_CustomerGroupId, '') = '' OR c.CustomerGroupId = p_CustomerGroupId)
  AND (IFNULL(p_CustomerDepartmentId, '') = '' OR c.CustomerDepartmentId = p_CustomerDepartmentId)
  AND (FN_TO_DATE(p_StartJobRotation) IS NULL OR r.RotationDate >= DATE(FN_TO_DATE(p_StartJobRotation)))
  AND (FN_TO_DATE(p_EndJobRotation) IS NULL OR r.RotationDate <= FN_TO_DATE(p_EndJobRotation))
ORDER BY r.RotationDate, c.NameLastName//

-- ---------------------------------------------------------------- PDKS reports

-- The rows GenerateReport (PdksManagement.GenerateReport.cs) reads by position: 0 customers, 1 attendance
-- records, 2 pay categories, 3 breaks of the daily tick-offs, 4 their pay windows (with the category's
-- name), 5 leaves,
-- 6 advances, 7 bonuses, 8 leave kinds, 9 the customers' shifts by day, 10 the daily tick-offs.
CREATE OR REPLACE PROCEDURE SP_RPT_GET_PDKS_REPORT(p_StartTransactionDate VARCHAR(64), p_EndTransactionDate VARCHAR(64),
    p_CustomerCode VARCHAR(50), p_NameLastName VARCHAR(250), p_CustomerCompanyId VARCHAR(50), p_CustomerGroupId VARCHAR(50),
    p_CustomerDeparmentId VARCHAR(50), p_Deleted VARCHAR(10))
BEGIN
  DECLARE v_Start DATETIME DEFAULT FN_TO_DATE(p_StartTransactionDate);
  DECLARE v_End DATETIME DEFAULT FN_TO_DATE(p_EndTransactionDate);
  DROP TEMPORARY TABLE IF EXISTS RptCustomers;
  CREATE TEMPORARY TABLE RptCustomers AS
  SELECT c.* FROM V_CUSTOMER_PUBLIC_LIST c
  WHERE c.CustomerTypeId <> 5 AND (FN_TO_BIT(p_Deleted) IS NULL OR c.Deleted = FN_TO_BIT(p_Deleted))
    AND (IFNULL(p_CustomerCode, '') = '' OR c.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
    AND (IFNULL(p_NameLastName, '') = '' OR c.NameLastName LIKE CONCAT('%', p_NameLastName, '%'))
    AND (IFNULL(p_CustomerCompanyId, '') = '' OR c.CustomerCompanyId = p_CustomerCompanyId)
    AND (IFNULL(p_CustomerGroupId, '') = '' OR c.CustomerGroupId = p_CustomerGroupId)
    AND (IFNULL(p_CustomerDeparmentId, '') = '' OR c.CustomerDepartmentId = p_CustomerDeparmentId);
  SELECT * FROM RptCustomers ORDER BY CustomerName, CustomerLastName;
  SELECT t.* FROM PDKS_TRANSACTION_LIST t JOIN RptCustomers c ON c.CustomerId = t.CustomerId
  WHERE (v_Start IS NULL OR t.TransactionDate >= DATE(v_Start)) AND (v_End IS NULL OR t.TransactionDate <= v_End)
  ORDER BY t.InTransactionDate;
  SELECT * FROM PDKS_PAYROLL ORDER BY PayrollId;
  SELECT * FROM PDKS_TICKINGOFF_DAILY_LETS;
  SELECT d.*, p.PayrollName FROM PDKS_TICKINGOFF_DAILY_PAYROLL d LEFT JOIN PDKS_PAYROLL p ON p.PayrollId = d.PayrollId
  ORDER BY d.StartTime;
  SELECT p.*, t.LetTimeName, t.IsPrice, t.IsDaily, t.Payroll, t.AccountType
  FROM PDKS_PERSONEL_LETS p JOIN RptCustomers c ON c.CustomerId = p.CustomerId
  LEFT JOIN PDKS_LETTIMES t ON t.LetTimeId = p.LetTimeId
  WHERE (v_Start IS NULL OR p.StartDate >= DATE(v_Start)) AND (v_End IS NULL OR p.StartDate <= v_End);
  SELECT a.* FROM PDKS_ADVANCES a JOIN RptCustomers c ON c.CustomerId = a.CustomerId
  WHERE (v_Start IS NULL OR a.AdvanceDate >= DATE(v_Start)) AND (v_End IS NULL OR a.AdvanceDate <= v_End);
  SELECT b.* FROM PDKS_CUSTOMER_BONUS b JOIN RptCustomers c ON c.CustomerId = b.CustomerId
  WHERE (v_Start IS NULL OR b.BonusDate >= DATE(v_Start)) AND (v_End IS NULL OR b.BonusDate <= v_End);
  SELECT * FROM PDKS_LETTIMES WHERE Deleted = 0;
  SELECT r.* FROM PDKS_CUSTOMER_ROTATIONS r JOIN RptCustomers c ON c.CustomerId = r.CustomerId
  WHERE (v_Start IS NULL OR r.RotationDate >= DATE(v_Start)) AND (v_End IS NULL OR r.RotationDate <= v_End);
  SELECT * FROM PDKS_TICKINGOFF_DAILY WHERE Deleted = 0;
  DROP TEMPORARY TABLE RptCustomers;
END//

-- The rows CalculateEx (PdksManagement.CalculateEx.cs) reads by position: 0 customers, 1 attendance records
-- of each day with the customer and the day's shift, 2 pay categories, 3 breaks of the daily
-- tick-offs, 4 the pay windows of the daily tick-offs, 5 leaves of job-rotation kind, 6 advances, 7 bonuses,
-- 8 the customers' other leaves, 9 the pay windows by leave kind.
CREATE OR REPLACE PROCEDURE SP_RPT_GET_PDKS_TRANSACTION_LIST(p_StartTransactionDate VARCHAR(64), p_EndTransactionDate VARCHAR(64),
    p_CustomerCode VARCHAR(50), p_NameLastName VARCHAR(250), p_CustomerCompanyId VARCHAR(50), p_CustomerGroupId VARCHAR(50),
    p_CustomerDeparmentId VARCHAR(50))
BEGIN
  DECLARE v_Start DATETIME DEFAULT FN_TO_DATE(p_StartTransactionDate);
  DECLARE v_End DATETIME DEFAULT FN_TO_DATE(p_EndTransactionDate);
  DROP TEMPORARY TABLE IF EXISTS RptCustomers;
  CREATE TEMPORARY TABLE RptCustomers AS
  SELECT c.* FROM V_CUSTOMER_PUBLIC_LIST c
  WHERE c.CustomerTypeId <> 5 AND c.Deleted = 0
    AND (IFNULL(p_CustomerCode, '') = '' OR c.CustomerCode LIKE CONCAT('%', p_CustomerCode, '%'))
    AND (IFNULL(p_NameLastName, '') = '' OR c.NameLastName LIKE CONCAT('%', p_NameLastName, '%'))
    AND (IFNULL(p_CustomerCompanyId, '') = '' OR c.CustomerCompanyId = p_CustomerCompanyId)
    AND (IFNULL(p_CustomerGroupId, '') = '' OR c.CustomerGroupId = p_CustomerGroupId)
    AND (IFNULL(p_CustomerDeparmentId, '') = '' OR c.CustomerDepartmentId = p_CustomerDeparmentId);
  SELECT * FROM RptCustomers ORDER BY CustomerName, CustomerLastName;
  SELECT t.PdksTransactionId, CAST(DATE(t.TransactionDate) AS DATETIME) AS TransactionDate, t.InTransactionDate,
         t.OutTransactionDate, t.ReaderId, c.CustomerId, c.CustomerCode, c.CustomerName, c.CustomerLastName, c.NameLastName,
         c.CustomerCompanyId, c.CompanyName, c.CustomerGroupId, c.GroupName, c.CustomerDepartmentId, c.DepartmentName,
         c.StartWorkingDate, c.FinishWorkingDate, c.MountlyPrice, IFNULL(c.HourPrice1, 0) AS HourPrice, IFNULL(c.HourPrice1, 0) AS HourPrice1,
         IFNULL(c.HourPrice2, 0) AS HourPrice2, IFNULL(c.HourPrice3, 0) AS HourPrice3, w.WorkPlanName, d.DailyTickingoffId AS DailyTickingOffId, d.DailyTickingoffName AS JobRotationName,
         d.LetTimeId AS JobRotationLetTimeId, d.StartWorkingTime AS InCommingTime, d.EndWorkingTime AS OutGoingTime,
         TIME_TO_SEC(TIMEDIFF(TIME(t.InTransactionDate), d.StartWorkingTime)) AS LateTimeINT,
         TIME_TO_SEC(TIMEDIFF(d.EndWorkingTime, TIME(t.OutTransactionDate))) AS EarlyTimeINT,
         TIME_TO_SEC(d.LateTolerans) AS LateToleransINT, TIME_TO_SEC(d.EarlyTolerans) AS EarlyToleransINT,
         (SELECT MIN(m.InTransactionDate) FROM PDKS_TRANSACTION_LIST m WHERE m.CustomerId = t.CustomerId AND DATE(m.TransactionDate) = DATE(t.TransactionDate)) AS MinInTransactionDate,
         (SELECT MAX(m.OutTransactionDate) FROM PDKS_TRANSACTION_LIST m WHERE m.CustomerId = t.CustomerId AND DATE(m.TransactionDate) = DATE(t.TransactionDate)) AS MaxOutTransactionDate
  FROM PDKS_TRANSACTION_LIST t JOIN RptCustomers c ON c.CustomerId = t.CustomerId
  LEFT JOIN PDKS_CUSTOMER_ROTATIONS r ON r.CustomerId = t.CustomerId AND r.RotationDate = DATE(t.TransactionDate)
  LEFT JOIN PDKS_WORKPLANS w ON w.WorkPlanId = r.WorkPlanId
  LEFT JOIN PDKS_TICKINGOFF_DAILY d ON d.DailyTickingoffId = r.RotationId
  WHERE (v_Start IS NULL OR t.TransactionDate >= DATE(v_Start)) AND (v_End IS NULL OR t.TransactionDate <= v_End)
  ORDER BY t.InTransactionDate;
  SELECT * FROM PDKS_PAYROLL ORDER BY PayrollId;
  SELECT DailyTickingoffId AS DailyTickingOffId, StartTime, EndTime, Description FROM PDKS_TICKINGOFF_DAILY_LETS;
  SELECT DailyTickingoffId AS DailyTickingOffId, PayrollId AS PayRollId, StartTime, EndTime, Multiplier, Price FROM PDKS_TICKINGOFF_DAILY_PAYROLL;
  SELECT p.CustomerId, p.StartDate, p.StartTime, p.EndTime, t.LetTimeName, t.IsPrice, t.AccountType,
         IF(t.AccountType = 1, 0, 1) AS IsCalculate
  FROM PDKS_PERSONEL_LETS p JOIN RptCustomers c ON c.CustomerId = p.CustomerId
  JOIN PDKS_LETTIMES t ON t.LetTimeId = p.LetTimeId
  WHERE (v_Start IS NULL OR p.StartDate >= DATE(v_Start)) AND (v_End IS NULL OR p.StartDate <= v_End);
  SELECT a.* FROM PDKS_ADVANCES a JOIN RptCustomers c ON c.CustomerId = a.CustomerId
  WHERE (v_Start IS NULL OR a.AdvanceDate >= DATE(v_Start)) AND (v_End IS NULL OR a.AdvanceDate <= v_End);
  SELECT b.* FROM PDKS_CUSTOMER_BONUS b JOIN RptCustomers c ON c.CustomerId = b.CustomerId
  WHERE (v_Start IS NULL OR b.BonusDate >= DATE(v_Start)) AND (v_End IS NULL OR b.BonusDate <= v_End);
  SELECT p.*, t.LetTimeName, t.IsPrice, TIMESTAMPDIFF(MINUTE, p.StartTime, p.EndTime) AS TotalTime FROM PDKS_PERSONEL_LETS p
  JOIN RptCustomers c ON c.CustomerId = p.CustomerId LEFT JOIN PDKS_LETTIMES t ON t.LetTimeId = p.LetTimeId
  WHERE (v_Start IS NULL OR p.StartDate >= DATE(v_Start)) AND (v_End IS NULL OR p.StartDate <= v_End);
  SELECT t.LetTimeId, t.LetTimeName, t.IsPrice, t.Payroll, t.DeserveTime, y.PayrollId AS PayRollId, y.Multiplier, y.Price, y.StartTime, y.EndTime
  FROM PDKS_LETTIMES t JOIN PDKS_TICKINGOFF_DAILY d ON d.LetTimeId = t.LetTimeId
  JOIN PDKS_TICKINGOFF_DAILY_PAYROLL y ON y.DailyTickingoffId = d.DailyTickingoffId
  WHERE t.Deleted = 0;
  DROP TEMPORARY TABLE RptCustomers;
END//

DELIMITER ;
