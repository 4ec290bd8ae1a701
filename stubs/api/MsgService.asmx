<%@ WebService Language="C#" Class="MsgService" %>
