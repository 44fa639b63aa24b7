<%@ WebService Class="srvcPosManagement.PosManagement" %>
