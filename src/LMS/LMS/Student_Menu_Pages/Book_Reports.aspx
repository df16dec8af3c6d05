<%@ Page Title="My Books" Language="C#" MasterPageFile="~/lms_master.master" AutoEventWireup="true" CodeBehind="Book_Reports.aspx.cs" Inherits="LMS.Student_Menu_Pages.Book_Reports" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>My Books</h2>
    Student Id: <asp:Label ID="Label1" runat="server"></asp:Label>
    <br />
    <asp:Button ID="bbook" runat="server" Text="Borrowed Books" OnClick="bbook_Click" />
    <asp:Button ID="rbook" runat="server" Text="Returned Books" OnClick="rbook_Click" />
    <asp:GridView ID="GridView3" runat="server" DataSourceID="ObjectDataSource2"></asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource2" runat="server" SelectMethod="fetchrbn" TypeName="LMSBL.Lmsbl">
        <SelectParameters>
            <asp:SessionParameter Name="sid" SessionField="STDID" Type="Int32" />
        </SelectParameters>
    </asp:ObjectDataSource>
    <asp:GridView ID="GridView2" runat="server" DataSourceID="ObjectDataSource1"></asp:GridView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="fetchsbn" TypeName="LMSBL.Lmsbl">
        <SelectParameters>
            <asp:SessionParameter Name="sid" SessionField="STDID" Type="Int32" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
