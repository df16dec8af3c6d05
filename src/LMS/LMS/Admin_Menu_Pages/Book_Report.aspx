<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Book_Report.aspx.cs" Inherits="LMS.Admin_Menu_Pages.Book_Report" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Book Report</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Book Report</h2>
        <asp:Label ID="Label2" runat="server" Text="Publication"></asp:Label>
        <asp:DropDownList ID="ddlpu" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlpu_TextChanged"></asp:DropDownList>
        <asp:Label ID="Label3" runat="server" Text="Book Name"></asp:Label>
        <asp:DropDownList ID="ddlbnme" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlbnme_TextChanged"></asp:DropDownList>
        <asp:Panel ID="Pan" runat="server">
            <h3><asp:Label ID="Label4" runat="server" Text="Book Details"></asp:Label></h3>
            <asp:Label ID="Label5" runat="server" Text="Book Name:"></asp:Label> <asp:Label ID="Label14" runat="server"></asp:Label><br />
            <asp:Label ID="Label6" runat="server" Text="Detail:"></asp:Label> <asp:Label ID="Label15" runat="server"></asp:Label><br />
            <asp:Label ID="Label7" runat="server" Text="Branch:"></asp:Label> <asp:Label ID="Label16" runat="server"></asp:Label><br />
            <asp:Label ID="Label8" runat="server" Text="Price:"></asp:Label> <asp:Label ID="Label17" runat="server"></asp:Label><br />
            <asp:Label ID="Label9" runat="server" Text="Publication:"></asp:Label> <asp:Label ID="Label18" runat="server"></asp:Label><br />
            <asp:Label ID="Label10" runat="server" Text="Quantity:"></asp:Label> <asp:Label ID="Label19" runat="server"></asp:Label><br />
            <asp:Label ID="Label11" runat="server" Text="Available:"></asp:Label> <asp:Label ID="Label20" runat="server"></asp:Label><br />
            <asp:Label ID="Label12" runat="server" Text="Rented:"></asp:Label> <asp:Label ID="Label21" runat="server"></asp:Label><br />
            <asp:Label ID="Label13" runat="server" Text="Author:"></asp:Label> <asp:Label ID="Label22" runat="server"></asp:Label>
        </asp:Panel>
    </form>
</body>
</html>
