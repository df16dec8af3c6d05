<%@ Page Title="Student Menu" Language="C#" MasterPageFile="~/lms_master.master" AutoEventWireup="true" CodeBehind="Student_Home.aspx.cs" Inherits="LMS.Student_Home" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Student Menu</h2>
    Welcome <asp:Label ID="welcomelbl" runat="server"></asp:Label> <asp:Label ID="lblsid" runat="server"></asp:Label>
    <ul>
        <li><a href="Student_Menu_Pages/Book_Reports.aspx">My Books</a></li>
        <li><a href="Student_Menu_Pages/Penalty_Report.aspx">My Penalties</a></li>
    </ul>
    <a href="Login.aspx">Log out</a>
</asp:Content>
