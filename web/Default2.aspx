<%@ Page Inherits="Default2" %>
