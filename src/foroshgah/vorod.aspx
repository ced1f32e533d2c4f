<%@ Page Title="مدیریت" Language="C#" MasterPageFile="~/master.Master" Inherits="foroshgah.vorod" %>
<%@ Register Assembly="CKEditor.NET" Namespace="CKEditor.NET" TagPrefix="CKEditor" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:DropDownList ID="DropDownList1" runat="server" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged">
        <asp:ListItem>اطلاعیه</asp:ListItem>
        <asp:ListItem>اخبار</asp:ListItem>
        <asp:ListItem>محصولات</asp:ListItem>
        <asp:ListItem>پیام</asp:ListItem>
    </asp:DropDownList>
    <asp:Button ID="Button4" runat="server" Text="نمایش" OnClick="Button4_Click" /><br />
    <CKEditor:CKEditorControl ID="CKEditorControl1" runat="server" /><br />
    <asp:Button ID="Button5" runat="server" Text="ذخیره" OnClick="Button5_Click" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="LinqDataSource1" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="codekala" HeaderText="کد کالا" />
            <asp:BoundField DataField="meghdar" HeaderText="تعداد" />
            <asp:BoundField DataField="shomarefish" HeaderText="شماره فیش" />
            <asp:BoundField DataField="sharh" HeaderText="توضیح" />
        </Columns>
    </asp:GridView>
    <asp:LinqDataSource ID="LinqDataSource1" runat="server" ContextTypeName="foroshgah.DataClasses1DataContext" TableName="kharids" />
</asp:Content>
