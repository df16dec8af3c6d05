<%@ Page Title="Add Publication" Language="C#" MasterPageFile="~/lms_master.master" AutoEventWireup="true" CodeBehind="Add_Publication.aspx.cs" Inherits="LMS.Admin_Menu_Pages.Add_Publication" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add Publication</h2>
    <asp:Label ID="addpublbl" runat="server" Text="Publication Name"></asp:Label>
    <asp:TextBox ID="pubtxt" runat="server"></asp:TextBox>
    <asp:RequiredFieldValidator ID="pubameval" runat="server" ControlToValidate="pubtxt" ErrorMessage="Enter the publication name" ForeColor="Red"></asp:RequiredFieldValidator>
    <br />
    <asp:Button ID="apubbtn" runat="server" Text="Add" OnClick="apubbtn_Click" />
    <asp:Label ID="LblSts" runat="server"></asp:Label>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1"></asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="fetchpub" TypeName="LMSBL.Lmsbl"></asp:ObjectDataSource>
</asp:Content>
