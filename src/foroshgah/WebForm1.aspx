<%@ Page Title="فروشگاه" Language="C#" MasterPageFile="~/master.Master" AutoEventWireup="true" Inherits="foroshgah.WebForm1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p>به فروشگاه خوش آمدید.</p>
</asp:Content>
