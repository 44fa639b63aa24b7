<%@ WebService Class="srvcPdksManagement.PdksManagement" %>
