<%@ Application Codebehind="Global.asax.cs" Inherits="Hesaplamalar.Global" Language="C#" %>
