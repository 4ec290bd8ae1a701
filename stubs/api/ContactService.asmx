<%@ WebService Language="C#" Class="ContactService" %>
