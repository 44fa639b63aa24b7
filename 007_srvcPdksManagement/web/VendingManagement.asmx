<%@ WebService Class="srvcVendingManagement.VendingManagement" %>
