<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Student_Report.aspx.cs" Inherits="LMS.Admin_Menu_Pages.Student_Report" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Student Report</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Student Report</h2>
        <asp:Label ID="brnlbl" runat="server" Text="Branch"></asp:Label>
        <asp:DropDownList ID="ddlsbr" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlsbr_TextChanged"></asp:DropDownList>
        <asp:Label ID="snamelbl" runat="server" Text="Student"></asp:Label>
        <asp:DropDownList ID="ddlsnme" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlsnme_TextChanged"></asp:DropDownList>
        <asp:Panel ID="Panel1" runat="server">
            <h3><asp:Label ID="Label1" runat="server" Text="Student Details"></asp:Label></h3>
            <asp:Label ID="Label2" runat="server" Text="Student Id:"></asp:Label> <asp:Label ID="Label13" runat="server"></asp:Label><br />
            <asp:Label ID="Label3" runat="server" Text="Name:"></asp:Label> <asp:Label ID="Label14" runat="server"></asp:Label><br />
            <asp:Label ID="Label12" runat="server" Text="Branch:"></asp:Label> <asp:Label ID="Label15" runat="server"></asp:Label><br />
            <asp:Label ID="Label4" runat="server" Text="Gender:"></asp:Label> <asp:Label ID="Label16" runat="server"></asp:Label><br />
            <asp:Label ID="Label5" runat="server" Text="Date of Birth:"></asp:Label> <asp:Label ID="Label17" runat="server"></asp:Label><br />
            <asp:Label ID="Label6" runat="server" Text="Mobile:"></asp:Label> <asp:Label ID="Label18" runat="server"></asp:Label><br />
            <asp:Label ID="Label7" runat="server" Text="Address:"></asp:Label> <asp:Label ID="Label19" runat="server"></asp:Label><br />
            <asp:Label ID="Label8" runat="server" Text="City:"></asp:Label> <asp:Label ID="Label20" runat="server"></asp:Label><br />
            <asp:Label ID="Label9" runat="server" Text="Pin Code:"></asp:Label> <asp:Label ID="Label21" runat="server"></asp:Label><br />
            <asp:Label ID="Label10" runat="server" Text="Email:"></asp:Label> <asp:Label ID="Label22" runat="server"></asp:Label><br />
            <asp:Label ID="Label11" runat="server" Text="Password:"></asp:Label> <asp:Label ID="Label23" runat="server"></asp:Label>
        </asp:Panel>
    </form>
</body>
</html>
