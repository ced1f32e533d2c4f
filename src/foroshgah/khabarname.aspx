<%@ Page Title="خبرنامه" Language="C#" MasterPageFile="~/master.Master" Inherits="foroshgah.khabarname" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    کشور <asp:TextBox ID="TextBox2" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBox2" ErrorMessage="لازم است" /><br />
    استان <asp:TextBox ID="TextBox3" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TextBox3" ErrorMessage="لازم است" /><br />
    نشانی <asp:TextBox ID="TextBox4" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="TextBox4" ErrorMessage="لازم است" /><br />
    کد پستی <asp:TextBox ID="TextBox5" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="TextBox5" ErrorMessage="لازم است" /><br />
    <asp:Button ID="Button2" runat="server" Text="ثبت" OnClick="Button2_Click" />
    <asp:Button ID="Button3" runat="server" Text="پاک کردن" CausesValidation="false" OnClick="Button3_Click" />
    <asp:Label ID="lblmessage" runat="server" Visible="false" Text="نشانی شما ثبت شد" />
</asp:Content>
