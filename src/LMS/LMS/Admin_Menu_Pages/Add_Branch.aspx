<%@ Page Title="Add Branch" Language="C#" MasterPageFile="~/lms_master.master" AutoEventWireup="true" CodeBehind="Add_Branch.aspx.cs" Inherits="LMS.Admin_Menu_Pages.Add_Branch" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add Branch</h2>
    <asp:Label ID="addbranch" runat="server" Text="Branch Name"></asp:Label>
    <asp:TextBox ID="brantxt" runat="server"></asp:TextBox>
    <asp:RequiredFieldValidator ID="brnameval" runat="server" ControlToValidate="brantxt" ErrorMessage="Enter the branch name" ForeColor="Red"></asp:RequiredFieldValidator>
    <br />
    <asp:Button ID="abranbtn" runat="server" Text="Add" OnClick="abranbtn_Click" />
    <asp:Label ID="LblStus" runat="server"></asp:Label>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1"></asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="fetchbranch" TypeName="LMSBL.Lmsbl"></asp:ObjectDataSource>
</asp:Content>
