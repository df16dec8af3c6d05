<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Add_Book.aspx.cs" Inherits="LMS.Admin_Menu_Pages.Add_Book" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Add Book</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Add Book</h2>
        <asp:Label ID="bnamelbl" runat="server" Text="Book Name"></asp:Label>
        <asp:TextBox ID="txtbname" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="bnameval" runat="server" ControlToValidate="txtbname" ErrorMessage="Enter the book name" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="detaillbl" runat="server" Text="Detail"></asp:Label>
        <asp:TextBox ID="dettxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="detval" runat="server" ControlToValidate="dettxt" ErrorMessage="Enter the detail" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="authlbl" runat="server" Text="Author"></asp:Label>
        <asp:TextBox ID="authtxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="authval" runat="server" ControlToValidate="authtxt" ErrorMessage="Enter the author" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="authlbl0" runat="server" Text="Publication"></asp:Label>
        <asp:DropDownList ID="ddlpub" runat="server"></asp:DropDownList>
        <br />
        Branch
        <asp:RadioButton ID="itcbx" runat="server" GroupName="branch" Text="IT" Checked="True" />
        <asp:RadioButton ID="csccbx" runat="server" GroupName="branch" Text="CSE" />
        <asp:RadioButton ID="eeecbx" runat="server" GroupName="branch" Text="EEE" />
        <asp:RadioButton ID="ececbx" runat="server" GroupName="branch" Text="ECE" />
        <br />
        <asp:Label ID="prlbl" runat="server" Text="Price"></asp:Label>
        <asp:TextBox ID="prtxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="prval" runat="server" ControlToValidate="prtxt" ErrorMessage="Enter the price" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="qlbl" runat="server" Text="Quantity"></asp:Label>
        <asp:TextBox ID="qtxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="qval" runat="server" ControlToValidate="qtxt" ErrorMessage="Enter the quantity" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="qlbl0" runat="server" Text="Image"></asp:Label>
        <asp:FileUpload ID="FileUpload1" runat="server" />
        <br />
        <asp:Label ID="ists" runat="server"></asp:Label>
        <br />
        <asp:Button ID="abookbtn" runat="server" Text="Add Book" OnClick="abookbtn_Click" />
    </form>
</body>
</html>
