<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Return_Book.aspx.cs" Inherits="LMS.Admin_Menu_Pages.Return_Book" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Return Book</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Return Book</h2>
        <asp:Label ID="Label1" runat="server" Text="Student"></asp:Label>
        <asp:DropDownList ID="ddls" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddls_TextChanged"></asp:DropDownList>
        <asp:Label ID="Label2" runat="server" Text="Book"></asp:Label>
        <asp:DropDownList ID="ddlb" runat="server"></asp:DropDownList>
        <asp:Button ID="Button2" runat="server" Text="Show" OnClick="Button2_Click" />
        <asp:Panel ID="Pan5" runat="server">
            <h3><asp:Label ID="Label3" runat="server" Text="Book Details"></asp:Label></h3>
            Book Name: <asp:Label ID="Label4" runat="server"></asp:Label><br />
            Detail: <asp:Label ID="Label5" runat="server"></asp:Label><br />
            Branch: <asp:Label ID="Label12" runat="server"></asp:Label><br />
            Price: <asp:Label ID="Label6" runat="server"></asp:Label><br />
            Publication: <asp:Label ID="Label7" runat="server"></asp:Label><br />
            Student: <asp:Label ID="Label8" runat="server"></asp:Label><br />
            Issue Date: <asp:Label ID="Label9" runat="server"></asp:Label><br />
            Days: <asp:Label ID="Label10" runat="server"></asp:Label><br />
            Overdue: <asp:Label ID="Label11" runat="server"></asp:Label>
        </asp:Panel>
        <br />
        <asp:Button ID="Button1" runat="server" Text="Return" OnClick="Button1_Click" />
    </form>
</body>
</html>
