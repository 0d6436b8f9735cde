<%@ Control Language="C#" Inherits="UserControls_ProjectComment" %>
<p><%: CommentInfo.Content %></p>
