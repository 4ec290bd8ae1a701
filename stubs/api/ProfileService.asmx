<%@ WebService Language="C#" Class="ProfileService" %>
