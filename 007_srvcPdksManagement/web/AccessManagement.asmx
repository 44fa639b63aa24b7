<%@ WebService Class="srvcAccessManagement.AccessManagement" %>
