<%@ Page Inherits="Comment" %>
