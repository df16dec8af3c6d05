<%@ Page Title="Admin Menu" Language="C#" MasterPageFile="~/lms_master.master" AutoEventWireup="true" CodeBehind="Admin_Home.aspx.cs" Inherits="LMS.Admin_Home" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Admin Menu</h2>
    <ul>
        <li><a href="Admin_Menu_Pages/Add_Publication.aspx">Add Publication</a></li>
        <li><a href="Admin_Menu_Pages/Add_Branch.aspx">Add Branch</a></li>
        <li><a href="Admin_Menu_Pages/Add_Book.aspx">Add Book</a></li>
        <li><a href="Admin_Menu_Pages/Add_Student.aspx">Add Student</a></li>
        <li><a href="Admin_Menu_Pages/Book_Report.aspx">Book Report</a></li>
        <li><a href="Admin_Menu_Pages/Issue_Book.aspx">Issue Book</a></li>
        <li><a href="Admin_Menu_Pages/IssueBook_Report.aspx">Issued Book Report</a></li>
        <li><a href="Admin_Menu_Pages/Return_Book.aspx">Return Book</a></li>
        <li><a href="Admin_Menu_Pages/Penalty.aspx">Penalty</a></li>
        <li><a href="Admin_Menu_Pages/Student_Report.aspx">Student Report</a></li>
    </ul>
    <a href="Login.aspx">Log out</a>
</asp:Content>
