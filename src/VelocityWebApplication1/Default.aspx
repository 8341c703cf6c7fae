<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="VelocityWebApplication1._Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Cache Put and Get</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButton ID="optUseSingleServerCluster" runat="server" GroupName="Cluster" Checked="true" Text="use Single-Server cluster" /><br />
        <asp:RadioButton ID="optUseMultipleServerCluster" runat="server" GroupName="Cluster" Text="use 3-Server cluster" /><br />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Button ID="btnPut" runat="server" Text="Put" OnClick="btnPut_Click" />
        <asp:Button ID="Button1" runat="server" Text="Get" OnClick="btnGet_Click" />
        <asp:Label ID="lblResult" runat="server" />
    </form>
</body>
</html>
