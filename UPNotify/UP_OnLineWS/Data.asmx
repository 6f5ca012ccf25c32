<%@ WebService Language="C#" CodeBehind="Data.asmx.cs" Class="UP_OnLineWS.Data" %>
