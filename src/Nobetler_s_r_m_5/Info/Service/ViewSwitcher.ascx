<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ViewSwitcher.ascx.cs" Inherits="Hesaplamalar.ViewSwitcher" %>
<div id="viewSwitcher">
    <%: CurrentView %> görünüm | <a href="<%: SwitchUrl %>"><%: AlternateView %> görünüme geç</a>
</div>
