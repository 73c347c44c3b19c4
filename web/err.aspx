<%@ Page %>
<% string url = System.Text.RegularExpressions.Regex.Replace(new my_basic().tihuan(Request["errurl"], "fzw123", "&"), "^(\\w+):/+", "$1://"); %>
<html>
<head><meta charset="utf-8" /><meta http-equiv="refresh" content="2;url=<%: url %>" /></head>
<body><%: Request["err"] %></body>
</html>
