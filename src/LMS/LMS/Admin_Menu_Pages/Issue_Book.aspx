<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Issue_Book.aspx.cs" Inherits="LMS.Admin_Menu_Pages.Issue_Book" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Issue Book</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Issue Book</h2>
        <asp:Label ID="spublbl" runat="server" Text="Publication"></asp:Label>
        <asp:DropDownList ID="ddlpubc" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlpubc_TextChanged"></asp:DropDownList>
        <asp:Label ID="sbooklbl" runat="server" Text="Book"></asp:Label>
        <asp:DropDownList ID="ddlbaname" runat="server"></asp:DropDownList>
        <asp:Button ID="selectbtn" runat="server" Text="Select" CausesValidation="False" OnClick="selectbtn_Click" />
        <asp:FormView ID="FormView1" runat="server">
            <ItemTemplate>
                Book Name: <%# Eval("book_name") %><br />
                Detail: <%# Eval("detail") %><br />
                Author: <%# Eval("author") %><br />
                Publication: <%# Eval("publication") %><br />
                Branch: <%# Eval("branch") %><br />
                Price: <%# Eval("price") %><br />
                Available: <%# Eval("availble_qty") %>
            </ItemTemplate>
        </asp:FormView>
        <h3><asp:Label ID="Label5" runat="server" Text="Issue To"></asp:Label></h3>
        <asp:Label ID="Label2" runat="server" Text="Branch"></asp:Label>
        <asp:DropDownList ID="ddlbr" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlbr_TextChanged"></asp:DropDownList>
        <asp:Label ID="Label3" runat="server" Text="Student"></asp:Label>
        <asp:DropDownList ID="ddlsname" runat="server"></asp:DropDownList>
        <br />
        <asp:Label ID="Label4" runat="server" Text="Days"></asp:Label>
        <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="dval" runat="server" ControlToValidate="TextBox1" ErrorMessage="Enter the days" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Button ID="Button1" runat="server" Text="Issue" OnClick="Button1_Click" />
        <asp:Label ID="Label6" runat="server"></asp:Label>
    </form>
</body>
</html>
