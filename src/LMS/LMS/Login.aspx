<%@ Page Title="Login" Language="C#" MasterPageFile="~/lms_master.master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="LMS.Login" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Login</h2>
    <asp:Label ID="unamelbl" runat="server" Text="User Name"></asp:Label>
    <asp:TextBox ID="unametxt" runat="server"></asp:TextBox>
    <asp:RequiredFieldValidator ID="unameval" runat="server" ControlToValidate="unametxt" ErrorMessage="Enter the user name" ForeColor="Red"></asp:RequiredFieldValidator>
    <br />
    <asp:Label ID="passlbl" runat="server" Text="Password"></asp:Label>
    <asp:TextBox ID="passtxt" runat="server" TextMode="Password"></asp:TextBox>
    <asp:RequiredFieldValidator ID="passval" runat="server" ControlToValidate="passtxt" ErrorMessage="Enter the password" ForeColor="Red"></asp:RequiredFieldValidator>
    <br />
    <asp:Label ID="urolelbl" runat="server" Text="User Role"></asp:Label>
    <asp:DropDownList ID="UserRole" runat="server">
        <asp:ListItem>Admin</asp:ListItem>
        <asp:ListItem>Student</asp:ListItem>
    </asp:DropDownList>
    <br />
    <asp:Button ID="Loginbtn" runat="server" Text="Login" OnClick="Loginbtn_Click" />
</asp:Content>
