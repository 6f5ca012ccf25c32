<%@ WebService Language="C#" CodeBehind="Services.asmx.cs" Class="UP_OnLineWS.Services" %>
