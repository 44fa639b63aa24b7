<%@ WebService Class="srvcCustomerManagement.CustomerManagement" %>
