<%@ WebService Class="srvcRefectoryManagement.RefectoryManagement" %>
