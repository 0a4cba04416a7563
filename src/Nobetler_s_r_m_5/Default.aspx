<%@ Page Title="Ana Sayfa" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Hesaplamalar._Default" %>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Hesaplamalar</h2>
</asp:Content>
