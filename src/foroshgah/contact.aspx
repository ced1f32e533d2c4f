<%@ Page Title="تماس با ما" Language="C#" MasterPageFile="~/master.Master" Inherits="foroshgah.contact" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    نام <asp:TextBox ID="TextBox2" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBox2" ErrorMessage="لازم است" /><br />
    نام خانوادگی <asp:TextBox ID="TextBox3" runat="server" /><br />
    موضوع <asp:TextBox ID="TextBox4" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="TextBox4" ErrorMessage="لازم است" /><br />
    ایمیل <asp:TextBox ID="TextBox5" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="TextBox5" ErrorMessage="لازم است" /><br />
    متن <asp:TextBox ID="TextBox6" runat="server" TextMode="MultiLine" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="TextBox6" ErrorMessage="لازم است" /><br />
    <asp:Button ID="Button2" runat="server" Text="ارسال" OnClick="Button2_Click" />
    <asp:Label ID="labelmessage" runat="server" Visible="false" Text="از پیشنهاد شما سپاسگزاریم" />
</asp:Content>
