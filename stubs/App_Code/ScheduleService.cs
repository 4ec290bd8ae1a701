// Gateway replacement (stubs/): the stand-in of the gateway's ScheduleService. It keeps the
// schedules; sending one when it falls due needs the gateway's operator, which isn't here.
using System;
using System.Globalization;
using System.Linq;
using System.Web.Services;

[WebService(Namespace = "http://BelsaNo.com")]
public class ScheduleService : WebService
{
    static int Keep(string signature, string kind, string when, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            if (account == null || when == null || hour < 0 || hour > 23 || minute < 0 || minute > 59 || to == null || to.Length == 0)
                return -1;
            var schedule = new Schedule { Id = Store.NewId(), AccountId = account.Id, Kind = kind, When = (when + " " + hour.ToString("00") + ":" + minute.ToString("00")).Trim(), Body = body, To = to, From = from };
            Store.Schedules.Add(schedule);
            ScheduleIdEncrypt = schedule.Id;
            return 1;
        }
    }

    static string Persian(int month, int day)
    {
        return month < 1 || month > 12 || day < 1 || day > 31 ? null : month + "/" + day;
    }

    [WebMethod]
    public int RegSchdeule(string signature, DateTime dateTime, string body, string[] to, string from, ref string ScheduleIdEncrypt)
    {
        return Keep(signature, "once", dateTime.ToString("yyyy-MM-dd"), dateTime.Hour, dateTime.Minute, body, to, from, ref ScheduleIdEncrypt);
    }

    [WebMethod]
    public int RegSchdeule_Extend(string signature, int yearfa, int monthOfYearFa, int dayOfMonthFa, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt)
    {
        DateTime at;
        try
        {
            at = new PersianCalendar().ToDateTime(yearfa, monthOfYearFa, dayOfMonthFa, hour, minute, 0, 0);
        }
        catch (ArgumentOutOfRangeException)
        {
            return -1;
        }
        return Keep(signature, "once", at.ToString("yyyy-MM-dd"), hour, minute, body, to, from, ref ScheduleIdEncrypt);
    }

    [WebMethod]
    public int RegSchdeuleDaily(string signature, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt)
    {
        return Keep(signature, "daily", "", hour, minute, body, to, from, ref ScheduleIdEncrypt);
    }

    [WebMethod]
    public int RegSchdeuleMonthly(string signature, int dayOfMonthFa, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt)
    {
        return Keep(signature, "monthly", Persian(1, dayOfMonthFa) == null ? null : "day " + dayOfMonthFa, hour, minute, body, to, from, ref ScheduleIdEncrypt);
    }

    [WebMethod]
    public int RegSchdeuleYearly(string signature, int monthOfYearFa, int dayOfMonthFa, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt)
    {
        return Keep(signature, "yearly", Persian(monthOfYearFa, dayOfMonthFa), hour, minute, body, to, from, ref ScheduleIdEncrypt);
    }

    [WebMethod]
    public int DeleteSchedule(string signature, string ScheduleIdEncrypt)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            return Store.Schedules.Remove(Store.FindOwned(Store.Schedules, account, ScheduleIdEncrypt)) ? 1 : -1;
        }
    }
}
