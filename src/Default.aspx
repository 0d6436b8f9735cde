<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="ProjectComment" Src="~/UserControls/ProjectComment.ascx" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e) {
        Comment.CommentId = Convert.ToInt32(Request.QueryString["id"]);
    }
</script>
<form runat="server"><uc:ProjectComment ID="Comment" runat="server" /></form>
