<%@ Page Title="ثبت نام" Language="C#" MasterPageFile="~/master.Master" Inherits="foroshgah.sabtenam" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    نام کاربری <asp:TextBox ID="TextBox2" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBox2" ErrorMessage="لازم است" /><br />
    رمز عبور <asp:TextBox ID="TextBox3" runat="server" TextMode="Password" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TextBox3" ErrorMessage="لازم است" /><br />
    تکرار رمز <asp:TextBox ID="TextBox4" runat="server" TextMode="Password" /> <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="TextBox4" ControlToCompare="TextBox3" ErrorMessage="تکرار رمز یکسان نیست" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="TextBox4" ErrorMessage="لازم است" /><br />
    نام <asp:TextBox ID="TextBox5" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="TextBox5" ErrorMessage="لازم است" /><br />
    نام خانوادگی <asp:TextBox ID="TextBox6" runat="server" /><br />
    ایمیل <asp:TextBox ID="TextBox7" runat="server" /> <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="TextBox7" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="ایمیل درست نیست" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="TextBox7" ErrorMessage="لازم است" /><br />
    تلفن <asp:TextBox ID="TextBox8" runat="server" /><br />
    موبایل <asp:TextBox ID="TextBox9" runat="server" /><br />
    <asp:Button ID="buttonsave" runat="server" Text="ثبت نام" OnClick="buttonsave_Click" />
    <asp:Label ID="lblmessage" runat="server" Visible="false" Text="ثبت نام شما انجام شد" />
</asp:Content>
