<%@ Page Title="Nöbet Ücreti" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Nobet.aspx.cs" Inherits="Hesaplamalar.Nobet" %>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Nöbet Ücreti Hesaplama</h2>
    <p>Saatlik ücret (TL):</p>
    <asp:RadioButtonList ID="RadioButtonList1" runat="server">
        <asp:ListItem>65.0526</asp:ListItem>
        <asp:ListItem>58.54734</asp:ListItem>
        <asp:ListItem>52.04208</asp:ListItem>
        <asp:ListItem>39.03156</asp:ListItem>
        <asp:ListItem>32.5263</asp:ListItem>
        <asp:ListItem>23.85262</asp:ListItem>
    </asp:RadioButtonList>
    <p>Nöbet saati: <asp:TextBox ID="TextBox1" runat="server" /></p>
    <asp:Button ID="Button1" runat="server" Text="Hesapla" OnClick="Button1_Click" />
    <p>Net ücret: <asp:Label ID="Label1" runat="server" /></p>
</asp:Content>
