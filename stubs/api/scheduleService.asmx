<%@ WebService Language="C#" Class="ScheduleService" %>
