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

-- Every plug-in screen with a [Plugin] attribute, as the Modules screen registers it: Assembly is
-- the DLL file name, Type the full type name, InstanceId the attribute's id. Edit screens that
-- share the id of their list are opened from the list and not registered apart.
SET @CompanyId = '32dad90e-081a-42e4-9797-f54ace25d441', @RegionId = '66b9fff0-fb1a-43df-93ed-12dd0616aac9',
    @ProjectId = 'd2e986b2-7573-41d7-be7d-df69804ceb78', @AdminId = '0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01';
INSERT INTO SYSTEM_PROGRAMGROUPS (ProgramGroupId, CompanyId, RegionId, ProjectId, ProgramGroupName, Description, OrderBy, CreatedUserId) VALUES
  ('10000000-0000-4000-8000-000000000001', @CompanyId, @RegionId, @ProjectId, 'Geçiş Kontrol', 'Geçiş Kontrol', 1, @AdminId),
  ('10000000-0000-4000-8000-000000000002', @CompanyId, @RegionId, @ProjectId, 'Personel', 'Personel', 2, @AdminId),
  ('10000000-0000-4000-8000-000000000003', @CompanyId, @RegionId, @ProjectId, 'Kart Yönetimi', 'Kart Yönetimi', 3, @AdminId),
  ('10000000-0000-4000-8000-000000000004', @CompanyId, @RegionId, @ProjectId, 'Ziyaretçi', 'Ziyaretçi', 4, @AdminId),
  ('10000000-0000-4000-8000-000000000005', @CompanyId, @RegionId, @ProjectId, 'PDKS', 'PDKS', 5, @AdminId),
  ('10000000-0000-4000-8000-000000000006', @CompanyId, @RegionId, @ProjectId, 'Yemekhane', 'Yemekhane', 6, @AdminId),
  ('10000000-0000-4000-8000-000000000007', @CompanyId, @RegionId, @ProjectId, 'Raporlar', 'Raporlar', 7, @AdminId),
  ('10000000-0000-4000-8000-000000000008', @CompanyId, @RegionId, @ProjectId, 'Sistem Yönetimi', 'Sistem Yönetimi', 8, @AdminId);
INSERT INTO SYSTEM_MODULEGROUPS (ModuleGroupId, ProgramGroupId, CompanyId, RegionId, ProjectId, GroupName, Description, OrderBy, CreatedUserId) VALUES
  ('20000000-0000-4000-8000-000000000001', '10000000-0000-4000-8000-000000000001', @CompanyId, @RegionId, @ProjectId, 'Geçiş Kontrol', 'Geçiş Kontrol', 1, @AdminId),
  ('20000000-0000-4000-8000-000000000002', '10000000-0000-4000-8000-000000000002', @CompanyId, @RegionId, @ProjectId, 'Personel', 'Personel', 2, @AdminId),
  ('20000000-0000-4000-8000-000000000003', '10000000-0000-4000-8000-000000000003', @CompanyId, @RegionId, @ProjectId, 'Kart Yönetimi', 'Kart Yönetimi', 3, @AdminId),
  ('20000000-0000-4000-8000-000000000004', '10000000-0000-4000-8000-000000000004', @CompanyId, @RegionId, @ProjectId, 'Ziyaretçi', 'Ziyaretçi', 4, @AdminId),
  ('20000000-0000-4000-8000-000000000005', '10000000-0000-4000-8000-000000000005', @CompanyId, @RegionId, @ProjectId, 'PDKS', 'PDKS', 5, @AdminId),
  ('20000000-0000-4000-8000-000000000006', '10000000-0000-4000-8000-000000000006', @CompanyId, @RegionId, @ProjectId, 'Yemekhane', 'Yemekhane', 6, @AdminId),
  ('20000000-0000-4000-8000-000000000007', '10000000-0000-4000-8000-000000000007', @CompanyId, @RegionId, @ProjectId, 'Geçiş Raporları', 'Geçiş Raporları', 7, @AdminId),
  ('20000000-0000-4000-8000-000000000008', '10000000-0000-4000-8000-000000000007', @CompanyId, @RegionId, @ProjectId, 'Personel Raporları', 'Personel Raporları', 8, @AdminId),
  ('20000000-0000-4000-8000-000000000009', '10000000-0000-4000-8000-000000000007', @CompanyId, @RegionId, @ProjectId, 'Ziyaretçi Raporları', 'Ziyaretçi Raporları', 9, @AdminId),
  ('20000000-0000-4000-8000-000000000010', '10000000-0000-4000-8000-000000000007', @CompanyId, @RegionId, @ProjectId, 'PDKS Raporları', 'PDKS Raporları', 10, @AdminId),
  ('20000000-0000-4000-8000-000000000011', '10000000-0000-4000-8000-000000000007', @CompanyId, @RegionId, @ProjectId, 'Yemekhane Raporları', 'Yemekhane Raporları', 11, @AdminId),
  ('20000000-0000-4000-8000-000000000012', '10000000-0000-4000-8000-000000000008', @CompanyId, @RegionId, @ProjectId, 'Sistem Yönetimi', 'Sistem Yönetimi', 12, @AdminId);
INSERT INTO SYSTEM_MODULES (ModuleId, ModuleGroupId, InstanceId, ModuleName, Assembly, Type, ModuleType, Description, OrderBy, CreatedUserId) VALUES
  (UUID(), '20000000-0000-4000-8000-000000000001', '64E3ACC3-598E-4304-838E-78E075F53DD1', 'Geçiş Tablosu', 'Access Management.dll',
   'CymeRex.Plugins.AccessManagement.ShiftTable.ShiftTableEdit', 0, 'Geçiş Tablosu Tanımlar ve Görüntüler', 1, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000001', 'DE8A0644-FAD9-401a-AA7C-2990DC47A41E', 'Geçiş Saatleri', 'Access Management.dll',
   'CymeRex.Plugins.AccessManagement.ShiftTime.ShiftTimeEdit', 0, 'Geçiş Saatleri Tanımlar ve Görüntüler', 2, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000002', '5AE8FD75-1A17-4dc7-BF68-5D4BEED5E9AD', 'Firma bilgileri', 'Customer Management.dll',
   'CymeRex.Plugins.CustomerManagement.Companies.CompanyList', 0, 'Firma Bilgileri Tanımlar ve Görüntüler.', 3, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000002', '39D84083-681D-467e-9E56-E0A94B767656', 'Müşteri Grupları', 'Customer Management.dll',
   'CymeRex.Plugins.CustomerManagement.CustomerGroups.CustomerGroupList', 0, 'Müşteri Grupları Tanımlar ve Görüntüler.', 4, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000002', '7E3D0BC5-6A28-40d5-86B0-DA16EF0DD8FA', 'Müşteri Tanımlama', 'Customer Management.dll',
   'CymeRex.Plugins.CustomerManagement.Customers.CustomerList', 0, 'Müşteri Tanımlar ve Görüntüler', 5, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000002', 'C44A3D0B-28E3-47ca-87E3-98D5C790A2E1', 'Personel Görevleri', 'Customer Management.dll',
   'CymeRex.Plugins.CustomerManagement.Tasks.TaskList', 0, 'Personel Görevi Tanımlar ve Görüntüler.', 6, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000003', '8538D46D-B58A-4e15-B606-76AB6F28A411', 'Müşteri Kartları', 'SmartCard Management.dll',
   'CymeRex.Plugins.SmartCardManagement.CustomerCard.CustomerCardList', 0, 'Müşteri Kartları Tanımlar ve Görüntüler.', 7, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000004', '621EE45C-15F9-47e3-8A49-1A5DCCC16CA6', 'Ziyaretci Kartları', 'Guest Management.dll',
   'CymeRex.Plugins.GuestManagement.CardList.CardList', 0, 'Ziyaretci Kartı Tanımlar ve Görüntüler.', 8, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000005', 'E1E4F26D-EA5B-42ce-9FC7-0A24C0806272', 'Tatil Günleri Tanımlama', 'Pdks Management.dll',
   'CymeRex.Plugins.PdksManagement.Holiday.HolidayList', 0, 'Tatil Günleri Tanımlar ve görüntürler', 9, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000005', '1CF3BE86-0D6C-43b4-B1CA-889A36F2D8CF', 'İzin Tanımlama', 'Pdks Management.dll',
   'CymeRex.Plugins.PdksManagement.LetTime.LetTimeList', 0, 'İzinleri Tanımlar ve Görüntüler', 10, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000005', '8A116CAA-947B-49bf-A104-0FD401855897', 'PDKS-Çalışma Planı', 'Pdks Management.dll',
   'CymeRex.Plugins.PdksManagement.TickinOffDaily.TickinOffMonthlyList', 0, 'PDKS-Çalışma Planı', 11, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000006', '1F677EEC-8E34-4dc8-9E11-43B623879A39', 'Yemek Tablosu', 'Refectory Management.dll',
   'CymeRex.Plugins.RefectoryManagement.EatTable.EatTableEdit', 0, 'Yemek Tablosu Tanımlar ve Görüntüler', 12, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000006', 'F5E67A66-9011-49cf-A326-330E5923EF47', 'Yemek Saatleri', 'Refectory Management.dll',
   'CymeRex.Plugins.RefectoryManagement.EatTime.EatTimeList', 0, 'Yemek Saatleri Tanımlar ve Görüntüler', 13, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000006', 'F7102228-70E6-45aa-9452-AF0DE7D1709C', 'Bölgeler', 'Refectory Management.dll',
   'CymeRex.Plugins.RefectoryManagement.Location.LocationEdit', 0, 'Bölge Tanımlar ve Görüntüler.', 14, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', '8E66220E-9D3A-4bc2-9E06-7E999AD7DB49', 'Okuyucu Geçiş Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.RptAccessTransactionList', 0, 'Okuyucu Bazında Geçiş Kayıtlarını yazdırır veya görüntüler', 15, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', '7117F4BA-5241-4823-A1CF-6F4B7B063152', 'Personel Geçiş Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionListByCustomer.RptAccessTransactionListByCustomer', 0, 'Personel Bazında Geçiş Kayıtlarını yazdırır veya görüntüler', 16, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', '24B9F903-B4E6-4dfb-8B3C-FA25EA80BD00', 'Gelmeyenler Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionListNotComming.RptAccessTransactionListNotComming', 0, 'Okuyucu Bazında Gelmeyenleri yazdırır veya görüntüler', 17, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', 'DD8CDE28-630C-4095-900F-C73CFC836DA8', 'Günlük Geçiş Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfDay.AccessTransationListOfDayList', 0, 'Günlük Geçiş Kayıtlarını yazdırır veya görüntüler', 18, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', 'AECA6E69-8A2C-4baf-B912-4BE360A48935', 'Aylık Geçiş Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfDayCustomer.AccessTransationListOfDayList', 0, 'Personel Bazında Günlük Geçiş Kayıtlarını yazdırır veya görüntüler', 19, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', 'E8DA3FF9-7082-4e86-BC0E-082116EEE300', 'Tatil Günleri Geçiş Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfHoliday.AccessTransationListOfHolidayList', 0, 'Tatil Günlerindeki Geçiş Kayıtlarını yazdırır veya görüntüler', 20, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', 'B732B752-0F01-47eb-9234-9394B5735E07', 'Tatil Günleri Geçiş Raporu (Personel)', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfHolidayForCustomer.AccessTransationListOfHolidayList', 0, 'Tatil Günlerindeki Geçiş Kayıtlarını yazdırır veya görüntüler', 21, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', '7E4C0C5B-3B72-420a-A481-13F843B30A6D', 'Tatil Günleri Geçiş Raporu (Departman B.)', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfHolidayForDepartment.AccessTransationListOfHolidayList', 0, 'Tatil Günlerindeki Geçiş Kayıtlarını yazdırır veya görüntüler', 22, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', 'E69AF42E-F223-424c-9381-BA22FF59AB9D', 'Erken Çıkanlar Listesi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounEarlyGoing.RptAccessTransationListOfMounEarlyGoing', 0, 'Erken Çıkanlar Listesi', 23, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', '4E22868E-F47A-4bfd-AB61-20910643F7E0', 'Geç Gelenler Listesi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListOfMounLateComming.RptAccessTransationListOfMounLateComming', 0, 'Geç Gelenler Listesi', 24, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000007', '3F347F64-DB0A-4d6d-9FED-34759CC7B812', 'Tablo Bazında Geçiş Listesi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.AccessReports.AccessTransationListTimeTable.RptAccessTransationListTimeTable', 0, 'Tablo Bazında Geçiş Listesi', 25, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000008', '4C0094A6-1A1F-446e-94F0-41AB10E3A550', 'Aktif Personel Listesi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.CustomerReports.ActiveCustomerList.RptActiveCustomerList', 0, 'Aktif Personel Listesi için rapor yazdırır veya görüntüler', 26, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000008', '979DD647-9A22-4339-969F-2328157C9F66', 'Personel Geçiş İzinleri', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList.RptAccessPermissionList', 0, 'Personel Geçiş İzinleri için rapor yazdırır veya görüntüler', 27, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000008', 'C17B7EC3-EEA1-475a-8FB9-53F5D35B1D92', 'Personel Listesi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList.RptCustomerList', 0, 'Personel Listesi için rapor yazdırır veya görüntüler', 28, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000008', '3D6FC4FD-8E69-458a-B6AC-38B46022EA49', 'Pasif Personel Listesi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.CustomerReports.PasifCustomerList.RptPasifCustomerList', 0, 'Pasif Personel Listesi için rapor yazdırır veya görüntüler', 29, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000009', '836CB512-DE22-49ca-9EB0-F7CE09155B6B', 'Ziyaretçi Defteri', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.GuestReport.GuestRegister.RptGuestRegister', 0, 'Ziyaretçi Kaytıları', 30, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000009', 'BA50CF06-6B93-49e5-8984-C27FAA21C4B8', 'Grup Bazında Ziyaretçi Defteri', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.GuestReport.GuestRegisterGroup.RptGuestRegister', 0, 'Ziyaretçi Defteri', 31, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000009', 'D070C8EE-C828-463e-BE59-CCE555C8BA03', 'Ziyaretçi Geçiş Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.GuestReport.GuestTransactionList.RptGuestTransactionList', 0, 'Ziyaretçi Giriş-Çıkış Raporu', 32, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', 'DFF2E651-D8DA-42c6-BA6B-D3FEDAEF45E9', 'Genel Bazda Devamsızlık Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.AbsenceReport.GeneralReport.RptGeneralReport', 0, 'Genel Bazda Devamsızlık Raporu', 33, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', '28332F01-9DB3-4418-BE10-14755FF7746F', 'Genel Bazda Erken Çıkanlar Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.EarlyGoingReport.GeneralReport.RptGeneralReport', 0, 'Genel Bazda Erken Çıkanlar Raporu', 34, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', '551A3C9D-988A-4b67-865D-F70BFDE38497', 'Genel Bazda Giriş-Çıkış Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.GeneralReport.RptGeneralReport', 0, 'Genel Bazda Giriş-Çıkış Raporu', 35, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', 'C0675818-2480-49fc-AF1A-26965D3F3CFB', 'Genel Bazda Geç Gelenler Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.AccessControlReports.LateComingReport.GeneralReport.RptGeneralReport', 0, 'Genel Bazda Geç Gelenler Raporu', 36, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', '3D56B554-D5E5-4a6e-B1F3-FFEC04373BED', 'Genel Bazda Avans Kullananlar Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerAdvancesReport.GeneralReport.RptGeneralReport', 0, 'Genel Bazda Avans Kullananlar Raporu', 37, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', '3F572070-644F-4e36-8AE1-F1318EE9D453', 'Genel Bazda Prim Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerBonusReport.GeneralReport.RptGeneralReport', 0, 'Genel Bazda Prim Raporu', 38, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', 'B3B7AF90-7C64-4082-832B-1E0BE5A04BC5', 'Kişi Bazında Maaş Ektresi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.CustomerPayrollReport.RptCustomerPayrollReport', 0, 'Kişi Bazında Maaş Ektresi', 39, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', 'CF74768C-57E3-4416-8626-6E88CCE9761C', 'Departman Bazında Maaş Ektresi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.DepartmanPayrollReport.RptGeneralPayrollReport', 0, 'Departman Bazında Maaş Ektresi', 40, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', 'A346877D-9BFD-4219-BE7F-B5152FD4E5C6', 'Genel Bazında Maaş Ektresi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.GeneralPayrollReport.RptGeneralPayrollReport', 0, 'Genel Bazında Maaş Ektresi', 41, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', '7D2EB3A8-2D3D-41f4-A288-5625324F6F1E', 'Personel Çalışma Planı Listesi', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.JobRotations.RptGeneralPayrollReport', 0, 'Personel Çalışma Planı Listesi', 42, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000010', 'E006E36A-94CB-4a20-9095-AB07878A7189', 'Genel Bazda İzin Kullananlar Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.PdksReports.PayrollReports.PermissionUsersReport.GeneralReport.RptGeneralReport', 0, 'Genel Bazda İzin Kullananlar Raporu', 43, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000011', 'D43C9668-F513-458b-8B2F-4941FB006B65', 'Yemekhane Geçiş Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.RefectoryReports.AccessTransactionList.RptAccessTransactionList', 0, 'Okuyucu Bazında Geçiş Kayıtlarını yazdırır veya görüntüler', 44, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000011', '90932ECC-0591-4451-BD99-ED4A06D55CAE', 'YKS Personel Geçiş Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.RefectoryReports.AccessTransactionListByCustomer.RptAccessTransactionListByCustomer', 0, 'Yemekhane Geçiş Kayıtlarını yazdırır veya görüntüler', 45, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000011', 'D634D279-E9F2-4b68-B66F-7D96711C6B58', 'Firma Yemek Sayısı Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionCompanyList.RptRefectoryTransactionCompanyList', 0, 'Firma Yemek Sayılarını yazdırır veya görüntüler', 46, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000011', '726C2CDD-22EA-44bb-B3C2-998296E710AF', 'Departman Bazlı Yemek Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionDepartmentList.RptRefectoryTransactionList', 0, 'Departman Bazlı Yemek Raporu', 47, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000011', '2660D909-EA97-4415-80EA-1F773D5C426A', 'Yemek Hakları', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionList.RptRefectoryPermission', 0, 'Okuyucu Bazında Yemek Haklarını Yazdırır ve Görüntüler', 48, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000011', 'C0B614DC-C191-4237-9FF7-2E6B10A7B1DD', 'Personel Yemek Sayısı Raporu', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionList.RptRefectoryTransactionList', 0, 'Personel Yemek Sayılarını yazdırır veya görüntüler', 49, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000011', '8ED91B87-A029-4857-9D1E-36FDFE17BADB', 'Personel Yemek Sayısı Raporu(Detay)', 'Report Management.dll',
   'CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionListDetay.RptRefectoryTransactionListDetay', 0, 'Personel Yemek Sayılarını Detaylı şekilde yazdırır veya görüntüler', 50, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000012', '00B3074E-B2A8-453f-9759-FCF10331156A', 'Modül Grupları', 'System Management.dll',
   'CymeRex.Plugins.SystemManagement.ModuleGroups.ModuleGroupEdit', 0, 'Modül Grupları Tanımlar ve Görüntüler.', 51, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000012', 'cf6d4e06-448b-4135-8362-c2dcf63ca95d', 'Modül Yükleme', 'System Management.dll',
   'CymeRex.Plugins.SystemManagement.Modules.ModuleList', 0, 'Sistem Moldüllerini Programa Tanıtır', 52, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000012', '721DA95D-B81C-4aff-834F-936B525D26C9', 'Program Grupları', 'System Management.dll',
   'CymeRex.Plugins.SystemManagement.ProgramGroups.ProgramGroupEdit', 0, 'Program Grupları Tanımlar ve Görüntüler.', 53, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000012', '2169F24A-CAAB-4ad1-9300-DB9B2D116C63', 'Kullanıcı Rolleri', 'System Management.dll',
   'CymeRex.Plugins.SystemManagement.SystemUserRoles.SystemUserRoleList', 0, 'Sistem Kullancıları İçin Yetkileri Belirtir.', 54, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000012', 'D0B00BCB-FAC7-470f-B9EF-EAF1E3D57B40', 'Sistem Kullanıcıları', 'System Management.dll',
   'CymeRex.Plugins.SystemManagement.SystemUsers.SystemUserList', 0, 'Sistem Kullancılarını Tanımlar ve Görüntüler.', 55, @AdminId);

-- The rights the personnel card checks to grant door and meal permissions; they open the personnel list.
INSERT INTO SYSTEM_MODULES (ModuleId, ModuleGroupId, InstanceId, ModuleName, Assembly, Type, ModuleType, Description, OrderBy, CreatedUserId) VALUES
  (UUID(), '20000000-0000-4000-8000-000000000002', '4E62F788-EAA2-4ccc-9FE9-0C492EDC6022', 'Geçiş Yetkileri', 'Customer Management.dll',
   'CymeRex.Plugins.CustomerManagement.Customers.CustomerList', 0, 'Personele Geçiş Yetkisi Verir', 56, @AdminId),
  (UUID(), '20000000-0000-4000-8000-000000000002', 'DF0684A4-3B93-419d-A883-D136EC6BF860', 'Yemek Yetkileri', 'Customer Management.dll',
   'CymeRex.Plugins.CustomerManagement.Customers.CustomerList', 0, 'Personele Yemek Yetkisi Verir', 57, @AdminId);

-- The administrators' role may read, write and delete in every module.
INSERT INTO SYSTEM_USERROLES_SECURITY (RoleSecurityId, RoleId, ModuleId, CompanyId, RegionId, ProjectId, IsRead, IsWrite, IsDelete, CreatedUserId)
SELECT UUID(), '8a3e9d4b-2c1f-4b6a-8d7e-6f5a4b3c2d01', ModuleId, @CompanyId, @RegionId, @ProjectId, 1, 1, 1, @AdminId FROM SYSTEM_MODULES;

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
-- The screens pick the permit types (PDKS_PERMITTYPE) by list position, so their Id equals the position.
INSERT INTO PDK_LETTIME_ACCOUNT_TYPE VALUES (0, 'Çalışmadan Düşülür'), (1, 'Çalışmadan Düşülmez'), (2, 'İzinden Düşülür');
INSERT INTO PDKS_PERMITTYPE VALUES (0, 'Ücretli'), (1, 'Ücretsiz');
