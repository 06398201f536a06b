/*
 * Builds a timestamp string from the local clock: the time as hours, minutes and seconds, an
 * underscore, and then the date, with the date's field order chosen by a format number.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Resources;

namespace ixnolix
{
    public class DateCode
    {
        public DateCode()
        {
        }

        public static string Make(int dateFormat)
        {
            string s = "";
            string sMonth;
            string sDay;
            string sYear;
            string sHour;
            string sMinute;
            string sSecond;
            string sTime;

            sMonth = (DateTime.Now.Month).ToString();
            // One-digit values get a leading zero, so 9 becomes "09"; the year is never padded.
            if (sMonth.Length == 1)
            { sMonth = "0" + sMonth; }
            sDay = (DateTime.Now.Day).ToString();
            if (sDay.Length == 1)
            { sDay = "0" + sDay; }
            sYear = (DateTime.Now.Year).ToString();
            sHour = (DateTime.Now.Hour).ToString();
            if (sHour.Length == 1)
            { sHour = "0" + sHour; }
            sMinute = (DateTime.Now.Minute).ToString();
            if (sMinute.Length == 1)
            { sMinute = "0" + sMinute; }
            sSecond = (DateTime.Now.Second).ToString();
            if (sSecond.Length == 1)
            { sSecond = "0" + sSecond; }
            sTime = sHour + sMinute + sSecond;
            // The default order is month-day-year; for example, 14:05:09 on month 7, day 3 gives
            // 140509_0703 followed by the year.
            s = sTime + "_" + sMonth + sDay + sYear;

            // Format 2 puts the day before the month, format 3 puts the year first, and any other
            // number keeps the default.
            if (dateFormat == 2)
            {
                s = sTime + "_" + sDay + sMonth + sYear;
            }
            if (dateFormat == 3)
            {
                s = sTime + "_" + sYear + sMonth + sDay;
            }
            return s;
        }
    }
}
