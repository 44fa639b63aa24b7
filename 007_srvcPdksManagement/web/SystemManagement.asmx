<%@ WebService Class="srvcSystemManagement.SystemManagement" %>
