<%@ Page Title="فروشگاه" Language="C#" MasterPageFile="~/master.Master" Inherits="foroshgah.WebForm1" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p>به فروشگاه خوش آمدید.</p>
</asp:Content>
