-- System database: users, roles, role rights, program/module groups, modules, company databases,
-- working years. SystemManagement (007) reads and writes these with no USE prefix, so this is the
-- connection's Initial Catalog. uniqueidentifier columns are CHAR(36), bit columns TINYINT(1).
CREATE DATABASE IF NOT EXISTS TELROZO_SYSTEM;
USE TELROZO_SYSTEM;

CREATE TABLE SYSTEM_DATABASES (
  DatabaseId INT AUTO_INCREMENT PRIMARY KEY,
  DatabaseName VARCHAR(128),
  CompanyName VARCHAR(200)
);

CREATE TABLE SYSTEM_WORKINGYEARS (
  WorkingYearId CHAR(36) PRIMARY KEY,
  Description VARCHAR(100),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE SYSTEM_USERS (
  UserId CHAR(36) PRIMARY KEY,
  CompanyId CHAR(36),
  RegionId CHAR(36),
  ProjectId CHAR(36),
  UserName VARCHAR(50),
  Password VARCHAR(50),
  Picture LONGBLOB,
  Name VARCHAR(50),
  LastName VARCHAR(50),
  Email VARCHAR(100),
  Description VARCHAR(250),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE SYSTEM_USERROLES (
  RoleId CHAR(36) PRIMARY KEY,
  RoleName VARCHAR(100),
  Description VARCHAR(250),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE SYSTEM_USERS_ROLES (
  UserRolesId CHAR(36) PRIMARY KEY,
  UserId CHAR(36),
  RoleId CHAR(36),
  CompanyId CHAR(36),
  RegionId CHAR(36),
  ProjectId CHAR(36),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE SYSTEM_PROGRAMGROUPS (
  ProgramGroupId CHAR(36) PRIMARY KEY,
  CompanyId CHAR(36),
  RegionId CHAR(36),
  ProjectId CHAR(36),
  ProgramGroupName VARCHAR(100),
  Description VARCHAR(250),
  OrderBy INT DEFAULT 0,
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE SYSTEM_MODULEGROUPS (
  ModuleGroupId CHAR(36) PRIMARY KEY,
  ProgramGroupId CHAR(36),
  CompanyId CHAR(36),
  RegionId CHAR(36),
  ProjectId CHAR(36),
  GroupName VARCHAR(100),
  Description VARCHAR(250),
  OrderBy INT DEFAULT 0,
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

-- Assembly is the plug-in's DLL file name, Type the full name of its screen class,
-- InstanceId the GUID of its [Plugin] attribute.
CREATE TABLE SYSTEM_MODULES (
  ModuleId CHAR(36) PRIMARY KEY,
  ModuleGroupId CHAR(36),
  InstanceId CHAR(36),
  ModuleName VARCHAR(100),
  Assembly VARCHAR(250),
  Type VARCHAR(250),
  ModuleType INT DEFAULT 0,
  Description VARCHAR(250),
  OrderBy INT DEFAULT 0,
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE SYSTEM_USERROLES_SECURITY (
  RoleSecurityId CHAR(36) PRIMARY KEY,
  RoleId CHAR(36),
  ModuleId CHAR(36),
  CompanyId CHAR(36),
  RegionId CHAR(36),
  ProjectId CHAR(36),
  IsRead TINYINT(1) DEFAULT 0,
  IsWrite TINYINT(1) DEFAULT 0,
  IsDelete TINYINT(1) DEFAULT 0,
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE SYSTEM_SMARTCARD_SETTING (
  SettingId INT AUTO_INCREMENT PRIMARY KEY,
  Description VARCHAR(250)
);
