-- Company database: customers (staff, guests), smart cards, readers and their connections,
-- shift and refectory tables, attendance (PDKS), products and vending. The services reach it
-- through the "USE [name] " prefix of SecurityHeader.DataBase; SYSTEM_DATABASES names it.
-- uniqueidentifier columns are CHAR(36), bit columns TINYINT(1), images LONGBLOB. Time-of-day
-- values that the code hands over as text (e.g. "08:30") are VARCHAR, those it hands over as
-- DateTime are DATETIME.
CREATE DATABASE IF NOT EXISTS TELROZO;
USE TELROZO;

-- Lookups
CREATE TABLE CUSTOMER_SEXS (SexId INT PRIMARY KEY, SexName VARCHAR(50));
CREATE TABLE CUSTOMER_IDENTITYCARD_BLOODGROUPS (BloodGroupId INT PRIMARY KEY, BloodGroupName VARCHAR(50));
CREATE TABLE CUSTOMER_IDENTITYCARD_MARITALSTATUS (MaritalStatuId INT PRIMARY KEY, MaritalStatuName VARCHAR(50));
CREATE TABLE CUSTOMER_IDENTITYCARD_RELIGIONS (ReligionId INT PRIMARY KEY, ReligionName VARCHAR(50));
CREATE TABLE CUSTOMER_IDENTITYCARD_WHYGIVES (WhyGiveId INT PRIMARY KEY, WhyGiveName VARCHAR(50));
CREATE TABLE GENERAL_COUNTRY (CountryId INT PRIMARY KEY, CountryName VARCHAR(100));
CREATE TABLE GENERAL_COUNTY (CountyId INT PRIMARY KEY, CountryId INT, CountyName VARCHAR(100));
CREATE TABLE GENERAL_COMPORTS (ComPortId VARCHAR(10) PRIMARY KEY, Name VARCHAR(20));
CREATE TABLE GENERAL_PRICINGMETHODS (
  PricingMethodId INT PRIMARY KEY, PricingMethodName VARCHAR(100),
  Active TINYINT(1) DEFAULT 1, Deleted TINYINT(1) DEFAULT 0
);
CREATE TABLE CUSTOMER_CREDIT_PAYMENTTYPES (
  PaymentTypeId INT PRIMARY KEY, PaymentTypeName VARCHAR(100),
  Active TINYINT(1) DEFAULT 1, Deleted TINYINT(1) DEFAULT 0
);
CREATE TABLE SMARTCARD_CARDTYPES (CardTypeId INT PRIMARY KEY, CardTypeName VARCHAR(100), StateId INT DEFAULT 1);
CREATE TABLE PRODUCTS_UNITS (UnitId INT PRIMARY KEY, UnitName VARCHAR(50));
CREATE TABLE PDKS_PAYROLL (PayrollId INT PRIMARY KEY, PayrollName VARCHAR(100));
CREATE TABLE PDK_LETTIME_ACCOUNT_TYPE (Id INT PRIMARY KEY, Description VARCHAR(100));
CREATE TABLE PDKS_PERMITTYPE (Id INT PRIMARY KEY, Description VARCHAR(100));

-- Customers
CREATE TABLE CUSTOMER_LIST (
  CustomerId CHAR(36) PRIMARY KEY,
  WorkingYearId CHAR(36),
  CustomerTypeId INT,
  CustomerCode VARCHAR(50),
  CustomerName VARCHAR(100),
  CustomerLastName VARCHAR(100),
  EndPermissionDate DATETIME,
  SexId INT,
  CardTypeId INT,
  Picture LONGBLOB,
  Description VARCHAR(500),
  PaymentAmount DECIMAL(18,2),
  PaymentDescription VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE CUSTOMER_IDENTITYCARD (
  IdentityCardId CHAR(36) PRIMARY KEY,
  WorkingYearId CHAR(36),
  CustomerId CHAR(36),
  Series VARCHAR(20),
  Number VARCHAR(20),
  TCIdentityId VARCHAR(20),
  FatherName VARCHAR(100),
  ModherName VARCHAR(100),
  Birthplace VARCHAR(100),
  Birthday DATETIME,
  MaritalStatus INT,
  Religion INT,
  BloodGroup INT,
  Country INT,
  County INT,
  Village VARCHAR(100),
  BindingNumber VARCHAR(20),
  FamilyOrderNumber VARCHAR(20),
  OrderNumber VARCHAR(20),
  Giveplace VARCHAR(100),
  GiveDate DATETIME,
  WhyGive INT,
  RecordNumber VARCHAR(20),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36)
);

CREATE TABLE CUSTOMER_COMMUNICATION (
  CommunicationId CHAR(36) PRIMARY KEY,
  WorkingYearId CHAR(36),
  CustomerId CHAR(36),
  Country INT,
  County INT,
  PocketPhoneNumber VARCHAR(30),
  HomePhoneNumber VARCHAR(30),
  FaxNumber VARCHAR(30),
  EMail VARCHAR(100),
  Address VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36)
);

CREATE TABLE CUSTOMER_PUBLIC_COMPANIES (
  CompanyId CHAR(36) PRIMARY KEY,
  WorkingYearId CHAR(36),
  CompanyCode VARCHAR(50),
  CompanyName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE CUSTOMER_PUBLIC_GROUPS (
  CustomerGroupId CHAR(36) PRIMARY KEY,
  CustomerCompanyId CHAR(36),
  GroupCode VARCHAR(50),
  GroupName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE CUSTOMER_PUBLIC_DEPARTMENTS (
  CustomerDepartmentId CHAR(36) PRIMARY KEY,
  CustomerGroupId CHAR(36),
  DepartmentCode VARCHAR(50),
  DepartmentName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE CUSTOMER_PUBLIC_DETAIL (
  PublicDetailId CHAR(36) PRIMARY KEY,
  WorkingYearId CHAR(36),
  CustomerId CHAR(36),
  CustomerCompanyId CHAR(36),
  CustomerGroupId CHAR(36),
  CustomerDepartmentId CHAR(36),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36)
);

CREATE TABLE CUSTOMER_PUBLIC_TASKS (
  TaskId CHAR(36) PRIMARY KEY,
  TaskCode VARCHAR(50),
  TaskName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE CUSTOMER_PUBLIC_CUSTOMERSTASK (
  CustomerTaskId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  TaskId CHAR(36),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE CUSTOMER_WORKING_INFO (
  CustomerId CHAR(36),
  StartWorkingDate DATETIME,
  FinishWorkingDate DATETIME,
  MountlyPrice DECIMAL(18,2),
  DailyPrice DECIMAL(18,2),
  HourPrice1 DECIMAL(18,2),
  HourPrice2 DECIMAL(18,2),
  HourPrice3 DECIMAL(18,2),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifedDate DATETIME,
  CreatedUserId CHAR(36),
  KEY (CustomerId)
);

-- Day-of-week lesson times as text, Monday (Pzt) to Sunday (Paz).
CREATE TABLE CUSTOMER_TIMETABLE (
  CustomerId CHAR(36),
  LessonId INT,
  LessonName VARCHAR(100),
  PztTimeS VARCHAR(50),
  SalTimeS VARCHAR(50),
  CarTimeS VARCHAR(50),
  PrsTimeS VARCHAR(50),
  CumTimeS VARCHAR(50),
  CtsTimeS VARCHAR(50),
  PazTimeS VARCHAR(50),
  KEY (CustomerId)
);

CREATE TABLE CUSTOMER_VENDING_LOADINGTYPES (
  CustomerId CHAR(36),
  LoadingTypeId CHAR(36),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  KEY (CustomerId)
);

CREATE TABLE CUSTOMER_CREDIT_LOAD (
  CreditLoadId CHAR(36) PRIMARY KEY,
  CardId CHAR(36),
  CustomerId CHAR(36),
  FirstRemainder DECIMAL(18,2),
  Amount DECIMAL(18,2),
  LastRemainder DECIMAL(18,2),
  PricingMethodId INT,
  PaymentTypeId INT,
  OperationId INT,
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  CreatedUserId CHAR(36)
);

CREATE TABLE CUSTOMER_ORDERS (
  OrderId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  ProductId CHAR(36),
  CardId CHAR(36),
  PricingMethodId INT,
  ReaderId CHAR(36),
  FirstRemainder DECIMAL(18,2),
  Price DECIMAL(18,2),
  LastRemainder DECIMAL(18,2),
  Quantity INT,
  Total DECIMAL(18,2),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  CreatedUserId CHAR(36)
);

-- Guests (visitors are CUSTOMER_LIST rows with CustomerTypeId 5)
CREATE TABLE GUEST_DETAIL (
  GuestDetailId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  ForWho VARCHAR(200),
  CompanyName VARCHAR(200),
  CardId CHAR(36),
  ShiftTableId CHAR(36),
  EatTableId CHAR(36),
  PlakaNo VARCHAR(20),
  TypeId INT,
  IdentityNumber VARCHAR(20),
  CommingTime DATETIME,
  GoingTime DATETIME,
  Deleted TINYINT(1) DEFAULT 0
);

-- Smart cards
CREATE TABLE SMARTCARD_CARDS (
  CardId CHAR(36) PRIMARY KEY,
  CardNumber VARCHAR(50),
  CardLabel VARCHAR(100),
  CardTypeId INT,
  CustomerId CHAR(36),
  IsUsing TINYINT(1) DEFAULT 0,
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE SMARTCARD_CUSTOMERCARDS (
  CustomerCardId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  CardId CHAR(36),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

-- Access control: locations > terminals > connections > readers
CREATE TABLE ACCESSCONTROL_LOCATIONS (
  LocationId CHAR(36) PRIMARY KEY,
  LocationName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE ACCESSCONTROL_TERMINALS (
  TerminalId CHAR(36) PRIMARY KEY,
  LocationId CHAR(36),
  ParentTerminalId CHAR(36),
  TerminalName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE ACCESSCONTROL_CONNECTIONS (
  ConnectionId CHAR(36) PRIMARY KEY,
  TerminalId CHAR(36),
  ConnectionName VARCHAR(200),
  Protocol INT,
  ComPortId INT,
  [TCP/IP] VARCHAR(50),
  TCPIPPort INT,
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE ACCESSCONTROL_READERS (
  ReaderId CHAR(36) PRIMARY KEY,
  -- The reader's own number, given by the database: the report screens filter passes by it.
  PermissionNo INT NOT NULL AUTO_INCREMENT UNIQUE,
  ConnectionId CHAR(36),
  ReaderName VARCHAR(200),
  ReaderType INT,
  IdentityNumber VARCHAR(20),
  Online INT,
  Direction INT,
  TimeOut INT,
  MainReader INT,
  KeyPad INT,
  AntiPassBack INT,
  RoleTime INT,
  IsAutoMoneyLoading TINYINT(1) DEFAULT 0,
  AutoMoneyZeroType INT,
  -- Arg_1 (emergency input) and Arg_2 (reader version) are numbers: the device service reads them so.
  Arg_1 INT,
  Arg_2 INT,
  Arg_3 VARCHAR(250),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE ACCESSCONTROL_EXCUSE (
  ExcuseId CHAR(36) PRIMARY KEY,
  ExcuseCode INT,
  ExcuseName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  ModifiedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

-- Shift times, shift tables (times per weekday) and who may pass at which reader
CREATE TABLE ACCESSCONTROL_SHIFTTIMES (
  ShiftTimeId CHAR(36) PRIMARY KEY,
  ShiftTimeNo INT,
  ShiftTimeName VARCHAR(200),
  StartTime VARCHAR(20),
  EndTime VARCHAR(20),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE ACCESSCONTROL_SHIFTTABLE (
  ShiftTableId CHAR(36) PRIMARY KEY,
  ShiftTableNo INT,
  ShiftTableName VARCHAR(200),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE ACCESSCONTROL_SHIFTTABLE_TIMES (
  ShiftTableTimeId CHAR(36) PRIMARY KEY,
  ShiftTableId CHAR(36),
  ShiftTimeId CHAR(36),
  PztTimeS VARCHAR(50), PztCount INT,
  SalTimeS VARCHAR(50), SalCount INT,
  CarTimeS VARCHAR(50), CarCount INT,
  PrsTimeS VARCHAR(50), PrsCount INT,
  CumTimeS VARCHAR(50), CumCount INT,
  CtsTimeS VARCHAR(50), CtsCount INT,
  PazTimeS VARCHAR(50), PazCount INT
);

-- Active here is a state number (the device service selects Active in (0,2,3,4,5)).
CREATE TABLE ACCESSCONTROL_SHIFTTABLE_PERMISSIONS (
  AccessControlPermissId CHAR(36) PRIMARY KEY,
  AccessControlTableId CHAR(36),
  ReaderId CHAR(36),
  CustomerId CHAR(36),
  CardId CHAR(36),
  IsSet TINYINT(1) DEFAULT 0,
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active INT DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE CUSTOMER_ACCESS_TRANSACTIONS (
  TransactionId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  CardId CHAR(36),
  CardNumber VARCHAR(50),
  ReaderId CHAR(36),
  ReaderNo INT,
  ReaderType INT,
  Direction INT,
  WorkingType INT,
  KeyPad INT,
  MainReader INT,
  AntiPassBack INT,
  TableId CHAR(36),
  TableNo INT,
  ShiftNo INT,
  nedenKodu INT,
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  KEY (CustomerId, CreatedDate)
);

-- Refectory: eat times, eat tables (times per weekday), permissions
CREATE TABLE REFECTORY_EATTIMES (
  EatTimeId CHAR(36) PRIMARY KEY,
  EatTimeNo INT,
  EatTimeName VARCHAR(200),
  StartTime VARCHAR(20),
  EndTime VARCHAR(20),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE REFECTORY_EATTABLE (
  EatTableId CHAR(36) PRIMARY KEY,
  EatTableNo INT,
  EatTableName VARCHAR(200),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE REFECTORY_EATTABLE_TIMES (
  EatTableTimeId CHAR(36) PRIMARY KEY,
  EatTableId CHAR(36),
  EatTimeId CHAR(36),
  PztTimeS VARCHAR(50), PztCount INT,
  SalTimeS VARCHAR(50), SalCount INT,
  CarTimeS VARCHAR(50), CarCount INT,
  PrsTimeS VARCHAR(50), PrsCount INT,
  CumTimeS VARCHAR(50), CumCount INT,
  CtsTimeS VARCHAR(50), CtsCount INT,
  PazTimeS VARCHAR(50), PazCount INT
);

-- Active here is a state number, as in ACCESSCONTROL_SHIFTTABLE_PERMISSIONS.
CREATE TABLE REFECTORY_EATTABLE_PERMISSIONS (
  RefectoryPermissId CHAR(36) PRIMARY KEY,
  RefectoryTableId CHAR(36),
  ReaderId CHAR(36),
  CustomerId CHAR(36),
  CardId CHAR(36),
  IsSet TINYINT(1) DEFAULT 0,
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active INT DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

-- Attendance (PDKS)
CREATE TABLE PDKS_LETTIMES (
  LetTimeId CHAR(36) PRIMARY KEY,
  LetTimeName VARCHAR(200),
  IsPrice TINYINT(1) DEFAULT 0,
  IsDaily TINYINT(1) DEFAULT 0,
  DeserveTime DATETIME,
  Payroll INT,
  AccountType INT,
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PDKS_PERSONEL_LETS (
  LetId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  LetTimeId CHAR(36),
  StartDate DATETIME,
  StartTime DATETIME,
  EndTime DATETIME,
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36)
);

CREATE TABLE PDKS_ADVANCES (
  AdvanceId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  AdvanceDate DATETIME,
  Amount DECIMAL(18,2),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36)
);

CREATE TABLE PDKS_CUSTOMER_BONUS (
  BonusId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  BonusDate DATETIME,
  Amount DECIMAL(18,2),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36)
);

CREATE TABLE PDKS_CUSTOMER_PREMIUMS (
  PremiumId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  Amount DECIMAL(18,2),
  Date DATETIME,
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PDKS_JOB_ROTATIONS (
  JobRotationId CHAR(36) PRIMARY KEY,
  JobRotationName VARCHAR(200),
  StartTime VARCHAR(20),
  EndTime VARCHAR(20),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PDKS_JOP_ROTATION_DETAIL (
  JopRotationDetailId CHAR(36) PRIMARY KEY,
  JobRotationId CHAR(36),
  StartTime DATETIME,
  EndTime DATETIME,
  DailyTickingoffId CHAR(36),
  LetTimeId CHAR(36),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PDKS_CUSTOMER_JOB_ROTATIONS (
  CustomerJobRotationId CHAR(36) PRIMARY KEY,
  JobRotationId CHAR(36),
  CustomerId CHAR(36),
  JobRotationStartTime VARCHAR(20),
  JobRotationEndTime VARCHAR(20),
  StartDate DATETIME,
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

-- Monthly and daily time sheets: the daily one's times arrive as text.
CREATE TABLE PDKS_TICKINGOFF_MONTHLY (
  TickingoffId CHAR(36) PRIMARY KEY,
  TickingoffName VARCHAR(200),
  HourCountOfDay VARCHAR(20),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PDKS_TICKINGOFF_DAILY (
  DailyTickingoffId CHAR(36) PRIMARY KEY,
  DailyTickingoffName VARCHAR(200),
  SolstitialTime VARCHAR(20),
  LetTimeId CHAR(36),
  StartWorkingTime VARCHAR(20),
  EndWorkingTime VARCHAR(20),
  EarlyTolerans VARCHAR(20),
  LateTolerans VARCHAR(20),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PDKS_TICKINGOFF_DAILY_LETS (
  TickinOfDailyLetId CHAR(36) PRIMARY KEY,
  DailyTickingoffId CHAR(36),
  Description VARCHAR(500),
  StartTime DATETIME,
  EndTime DATETIME
);

CREATE TABLE PDKS_TICKINGOFF_DAILY_PAYROLL (
  DailyPayrollId CHAR(36) PRIMARY KEY,
  DailyTickingoffId CHAR(36),
  PayrollId INT,
  StartTime DATETIME,
  EndTime DATETIME,
  MinWorkingTime DATETIME,
  MaxJobRotation DATETIME,
  AddTime DATETIME,
  Multiplier INT,
  Price INT
);

CREATE TABLE PDKS_WORKPLANS (
  WorkPlanId CHAR(36) PRIMARY KEY,
  WorkPlanName VARCHAR(200),
  TickingoffId CHAR(36),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PDKS_WORKPLANS_DETAIL (
  WorkPlanDetailId CHAR(36) PRIMARY KEY,
  WorkPlanId CHAR(36),
  WorkPlanDate DATETIME,
  JopRotationId CHAR(36),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PDKS_CUSTOMER_ROTATIONS (
  CustomerRotationId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  WorkPlanId CHAR(36),
  RotationDate DATETIME,
  RotationId CHAR(36),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36)
);

CREATE TABLE PDKS_TRANSACTION_LIST (
  PdksTransactionId CHAR(36) PRIMARY KEY,
  CustomerId CHAR(36),
  ReaderId CHAR(36),
  TransactionDate DATETIME,
  InTransactionDate DATETIME,
  OutTransactionDate DATETIME,
  InManuelData TINYINT(1) DEFAULT 0,
  OutManuelData TINYINT(1) DEFAULT 0,
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36)
);

CREATE TABLE PDKS_HOLIDAYS (
  HolidayId CHAR(36) PRIMARY KEY,
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36)
);

CREATE TABLE PDKS_HOLIDAYS_DETAIL (
  DetailId CHAR(36) PRIMARY KEY,
  HolidayId CHAR(36),
  Description VARCHAR(500),
  StartHoliday DATETIME,
  EndHoliday DATETIME,
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  -- A holiday's delete (DELETE_PDKS_HOLIDAYS) takes its date ranges with it.
  FOREIGN KEY (HolidayId) REFERENCES PDKS_HOLIDAYS (HolidayId) ON DELETE CASCADE
);

-- Products, price lists, point-of-sale machines, vending
CREATE TABLE PRODUCTS (
  ProductId CHAR(36) PRIMARY KEY,
  ProductCode INT,
  ProductName VARCHAR(200),
  UnitId INT,
  Price DECIMAL(18,2),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PRODUCTS_GROUPS (
  ProductGroupId CHAR(36) PRIMARY KEY,
  ProductGroupName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PRODUCTS_GROUPS_ITEMS (
  ProductGroupItemId CHAR(36) PRIMARY KEY,
  ProductGroupId CHAR(36),
  ProductId CHAR(36),
  Arg_1 VARCHAR(250),
  Arg_2 VARCHAR(250),
  Arg_3 VARCHAR(250),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1
);

CREATE TABLE PRODUCTS_PRICELIST (
  PriceListId CHAR(36) PRIMARY KEY,
  PriceListName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE PRODUCTS_PRICELIST_ITEMS (
  PriceListItemId CHAR(36) PRIMARY KEY,
  PriceListId CHAR(36),
  ProductId CHAR(36),
  PricingMethodId INT,
  Price DECIMAL(18,2),
  Arg_1 VARCHAR(250),
  Arg_2 VARCHAR(250),
  Arg_3 VARCHAR(250),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1
);

CREATE TABLE POSMACHINE_LIST (
  PosMachineId CHAR(36) PRIMARY KEY,
  PosMachineName VARCHAR(200),
  PosMachineTypeId INT,
  TerminalId CHAR(36),
  PriceListId CHAR(36),
  Arg_1 VARCHAR(250),
  Arg_2 VARCHAR(250),
  Arg_3 VARCHAR(250),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  [Delete] TINYINT(1) DEFAULT 0
);

CREATE TABLE POSMACHINE_PRODUCTGROUPS (
  PosMachineGroupId CHAR(36) PRIMARY KEY,
  PosMachineId CHAR(36),
  ProductGroupId CHAR(36),
  Arg_1 VARCHAR(250),
  Arg_2 VARCHAR(250),
  Arg_3 VARCHAR(250),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  CreatedUserId CHAR(36)
);

CREATE TABLE VENDING_AUTOLOADINGTYPE (
  LoadingTypeId CHAR(36) PRIMARY KEY,
  LoadingTypeCode INT,
  LoadingTypeName VARCHAR(200),
  Amount DECIMAL(18,2),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE VENDING_PRODUCT_LIST (
  ProductListId CHAR(36) PRIMARY KEY,
  ProductListName VARCHAR(200),
  Description VARCHAR(500),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

CREATE TABLE VENDING_PRODUCT_LIST_ITEMS (
  ProductListItemId CHAR(36) PRIMARY KEY,
  ProductListId CHAR(36),
  ProductId CHAR(36),
  ButtonNo INT,
  CardPrice DECIMAL(18,2),
  MoneyPrice DECIMAL(18,2),
  CreatedDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  ModifiedDate DATETIME,
  CreatedUserId CHAR(36),
  Active TINYINT(1) DEFAULT 1,
  Deleted TINYINT(1) DEFAULT 0
);

-- Per-plug-in saved settings (ReportManagement keeps column layouts here).
CREATE TABLE PLUGIN_CUSTOMIZE (
  PluginId VARCHAR(100),
  OperationId INT,
  Value LONGTEXT,
  PRIMARY KEY (PluginId, OperationId)
);
