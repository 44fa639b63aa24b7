<%@ WebService Class="srvcProductManagement.ProductManagement" %>
