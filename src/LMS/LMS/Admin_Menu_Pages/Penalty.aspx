<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Penalty.aspx.cs" Inherits="LMS.Admin_Menu_Pages.Penalty" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Penalty</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Penalty</h2>
        <asp:Label ID="Label1" runat="server" Text="Student"></asp:Label>
        <asp:DropDownList ID="ddlsme" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlsme_TextChanged"></asp:DropDownList>
        <asp:Label ID="Label2" runat="server" Text="Book"></asp:Label>
        <asp:DropDownList ID="ddlbme" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlbme_TextChanged"></asp:DropDownList>
        <asp:Panel ID="Pan2" runat="server">
            <h3><asp:Label ID="Label3" runat="server" Text="Book Details"></asp:Label></h3>
            Book Name: <asp:Label ID="Label4" runat="server"></asp:Label><br />
            Detail: <asp:Label ID="Label5" runat="server"></asp:Label><br />
            Branch: <asp:Label ID="Label6" runat="server"></asp:Label><br />
            Price: <asp:Label ID="Label7" runat="server"></asp:Label><br />
            Publication: <asp:Label ID="Label8" runat="server"></asp:Label><br />
            Student: <asp:Label ID="Label9" runat="server"></asp:Label><br />
            Issue Date: <asp:Label ID="Label10" runat="server"></asp:Label><br />
            Days: <asp:Label ID="Label11" runat="server"></asp:Label>
        </asp:Panel>
        <h3><asp:Label ID="Label12" runat="server" Text="Penalty"></asp:Label></h3>
        Charge <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        Remark <asp:TextBox ID="TextBox2" runat="server"></asp:TextBox>
        <asp:Button ID="Button2" runat="server" Text="Save" OnClick="Button2_Click" />
    </form>
</body>
</html>
