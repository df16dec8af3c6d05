<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Add_Student.aspx.cs" Inherits="LMS.Admin_Menu_Pages.Add_Student" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Add Student</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Add Student</h2>
        <asp:Label ID="snamelbl" runat="server" Text="Student Name"></asp:Label>
        <asp:TextBox ID="snametxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="snameval" runat="server" ControlToValidate="snametxt" ErrorMessage="Enter the student name" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="bn" runat="server" Text="Branch"></asp:Label>
        <asp:DropDownList ID="branch" runat="server"></asp:DropDownList>
        <br />
        <asp:Label ID="gd" runat="server" Text="Gender"></asp:Label>
        <asp:RadioButton ID="male" runat="server" GroupName="gender" Text="Male" Checked="True" />
        <asp:RadioButton ID="female" runat="server" GroupName="gender" Text="Female" />
        <br />
        <asp:Label ID="gd0" runat="server" Text="Date of Birth"></asp:Label>
        <asp:TextBox ID="dobtxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="dobval" runat="server" ControlToValidate="dobtxt" ErrorMessage="Enter the date of birth" ForeColor="Red" Display="Dynamic"></asp:RequiredFieldValidator>
        <asp:RegularExpressionValidator ID="dval" runat="server" ControlToValidate="dobtxt" ErrorMessage="Date as dd/mm/yyyy" ForeColor="Red" ValidationExpression="\d{2}/\d{2}/\d{4}"></asp:RegularExpressionValidator>
        <br />
        <asp:Label ID="mblbl" runat="server" Text="Mobile"></asp:Label>
        <asp:TextBox ID="mbltxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="mblval" runat="server" ControlToValidate="mbltxt" ErrorMessage="Enter the mobile number" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="address" runat="server" Text="Address"></asp:Label>
        <asp:TextBox ID="addrtxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="addrval" runat="server" ControlToValidate="addrtxt" ErrorMessage="Enter the address" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="citylbl" runat="server" Text="City"></asp:Label>
        <asp:TextBox ID="citytxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="cityval" runat="server" ControlToValidate="citytxt" ErrorMessage="Enter the city" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="pinlbl" runat="server" Text="Pin Code"></asp:Label>
        <asp:TextBox ID="pintxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="pinval" runat="server" ControlToValidate="pintxt" ErrorMessage="Enter the pin code" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="Label1" runat="server" Text="Image"></asp:Label>
        <asp:FileUpload ID="FileUpload1" runat="server" />
        <br />
        <asp:Label ID="email" runat="server" Text="Email"></asp:Label>
        <asp:TextBox ID="emtxt" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="emailval" runat="server" ControlToValidate="emtxt" ErrorMessage="Enter the email" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="passlbl" runat="server" Text="Password"></asp:Label>
        <asp:TextBox ID="passtxt" runat="server" TextMode="Password"></asp:TextBox>
        <asp:RequiredFieldValidator ID="passval" runat="server" ControlToValidate="passtxt" ErrorMessage="Enter the password" ForeColor="Red"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="Label2" runat="server"></asp:Label>
        <br />
        <asp:Button ID="addstudbtn" runat="server" Text="Add Student" OnClick="addstudbtn_Click" />
    </form>
</body>
</html>
