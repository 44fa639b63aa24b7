<%@ WebService Class="srvcSmartCardManagement.SmartCardManagement" %>
