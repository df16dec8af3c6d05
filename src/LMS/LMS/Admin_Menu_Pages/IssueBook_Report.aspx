<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="IssueBook_Report.aspx.cs" Inherits="LMS.Admin_Menu_Pages.IssueBook_Report" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Issued Book Report</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Issued Book Report</h2>
        <asp:Label ID="Label1" runat="server" Text="Branch"></asp:Label>
        <asp:DropDownList ID="brddl" runat="server" AutoPostBack="True" OnSelectedIndexChanged="brddl_TextChanged"></asp:DropDownList>
        <asp:Label ID="Label2" runat="server" Text="Student"></asp:Label>
        <asp:DropDownList ID="snddl" runat="server"></asp:DropDownList>
        <asp:Button ID="Button1" runat="server" Text="Show" OnClick="Button1_Click" />
        <asp:GridView ID="GridView1" runat="server"></asp:GridView>
    </form>
</body>
</html>
