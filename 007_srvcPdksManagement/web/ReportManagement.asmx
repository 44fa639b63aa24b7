<%@ WebService Class="srvcReportManagement.ReportManagement" %>
