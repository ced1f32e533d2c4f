<%@ Page Title="درباره ما" Language="C#" MasterPageFile="~/master.Master" Inherits="foroshgah.about" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p>فروشگاه ما کالاهای خود را از راه این سایت می فروشد.</p>
</asp:Content>
