<%@ WebService Class="srvcGuestManagement.GuestManagement" %>
