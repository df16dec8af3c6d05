<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Penalty_Report.aspx.cs" Inherits="LMS.Student_Menu_Pages.Penalty_Report" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>My Penalties</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>My Penalties</h2>
        Student Id: <asp:Label ID="Label1" runat="server"></asp:Label>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1"></asp:GridView>
        <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="fetchpen" TypeName="LMSBL.Lmsbl">
            <SelectParameters>
                <asp:SessionParameter Name="sid" SessionField="STDID" Type="Int32" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </form>
</body>
</html>
