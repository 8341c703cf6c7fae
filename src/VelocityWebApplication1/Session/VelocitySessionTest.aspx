<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="VelocitySessionTest.aspx.cs" Inherits="VelocityWebApplication1.Session.VelocitySessionTest" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Session Put and Get</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtItemValue" runat="server" />
        <asp:Button ID="btnPut" runat="server" Text="Put" OnClick="btnPut_Click" />
        <asp:Button ID="btnGet" runat="server" Text="Get" OnClick="btnGet_Click" />
    </form>
</body>
</html>
