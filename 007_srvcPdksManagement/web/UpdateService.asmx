<%@ WebService Class="srvcUpdateService.UpdateService" %>
