<%@ Page Title="Hakkında" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="Hesaplamalar.About" %>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Hakkında</h2>
</asp:Content>
