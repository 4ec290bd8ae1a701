<%@ WebService Language="C#" Class="SendSMS" %>
