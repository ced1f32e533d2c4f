<%@ Page Title="خرید" Language="C#" MasterPageFile="~/master.Master" Inherits="foroshgah.kharid" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    کالا <asp:DropDownList ID="DropDownList1" runat="server">
        <asp:ListItem>کتاب</asp:ListItem>
        <asp:ListItem>دفتر</asp:ListItem>
        <asp:ListItem>خودکار</asp:ListItem>
    </asp:DropDownList><br />
    تعداد <asp:TextBox ID="TextBox3" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TextBox3" ErrorMessage="لازم است" /> <asp:CompareValidator runat="server" ControlToValidate="TextBox3" Operator="DataTypeCheck" Type="Integer" ErrorMessage="عدد لازم است" /><br />
    شماره فیش <asp:TextBox ID="TextBox4" runat="server" /> <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="TextBox4" ErrorMessage="لازم است" /> <asp:CompareValidator runat="server" ControlToValidate="TextBox4" Operator="DataTypeCheck" Type="Integer" ErrorMessage="عدد لازم است" /><br />
    توضیح <asp:TextBox ID="TextBox5" runat="server" /><br />
    <asp:Button ID="Button2" runat="server" Text="خرید" OnClick="Button2_Click" />
    <asp:Label ID="labelmessage" runat="server" Visible="false" Text="خرید شما ثبت شد" />
</asp:Content>
