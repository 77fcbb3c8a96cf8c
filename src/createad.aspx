<%@ Page Language="C#" Inherits="Page_CreateAD" %>
<form runat="server">
<asp:TextBox ID="txtADTitle" runat="server" />
<asp:TextBox ID="txtADContent" runat="server" />
<asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
<asp:GridView ID="gvADList" runat="server" />
</form>
