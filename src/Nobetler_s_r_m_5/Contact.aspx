<%@ Page Title="İletişim" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Contact.aspx.cs" Inherits="Hesaplamalar.Contact" %>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>İletişim</h2>
</asp:Content>
