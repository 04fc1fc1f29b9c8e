/*
 * Builds Vietnamese display strings for dates and times. The date methods map DayOfWeek to a
 * Vietnamese weekday name and append the day, month and year without zero padding. The
 * parameterless overload uses today's date and puts a comma after the weekday. The time methods
 * use fixed two-digit fields on a 24-hour clock.
 */
using System;

namespace TaltaLix.Information
{
    public class VietNamTimeDisplay
    {
        /// <summary>
        /// Hiển thị giờ tháng năm  hiện tại theo tiếng Việt
        /// </summary>
        public static string NgayThang(DateTime ngayThang)
        {
            string st = "";
            // DayOfWeek.ToString() yields the enum member name, which does not depend on culture,
            // so one of the seven English cases always matches.
            switch (ngayThang.DayOfWeek.ToString())
            {
                case "Monday":
                    st = "Thứ Hai ";
                    break;
                case "Tuesday":
                    st = "Thứ Ba ";
                    break;
                case "Wednesday":
                    st = "Thứ Tư ";
                    break;
                case "Thursday":
                    st = "Thứ Năm ";
                    break;
                case "Friday":
                    st = "Thứ Sáu ";
                    break;
                case "Saturday":
                    st = "Thứ Bảy ";
                    break;
                case "Sunday":
                    st = "Chủ Nhật ";
                    break;
                default:
                    break;
            }

            // Day 5 of month 3 on a Monday reads "Thứ Hai ngày 5 tháng 3 năm " followed by the
            // year.
            st = st + "ngày " + ngayThang.Day.ToString() + " tháng " + ngayThang.Month.ToString() + " năm " + ngayThang.Year.ToString();

            return st;
        }
        /// <summary>
        /// Uses the same mapping for DateTime.Today, but with ", " after the weekday, so its output
        /// differs from NgayThang(DateTime.Today) by that comma.
        /// </summary>
        public static string NgayThang()
        {
            string st = "";
            switch (DateTime.Today.DayOfWeek.ToString())
            {
                case "Monday":
                    st = "Thứ Hai, ";
                    break;
                case "Tuesday":
                    st = "Thứ Ba, ";
                    break;
                case "Wednesday":
                    st = "Thứ Tư, ";
                    break;
                case "Thursday":
                    st = "Thứ Năm, ";
                    break;
                case "Friday":
                    st = "Thứ Sáu, ";
                    break;
                case "Saturday":
                    st = "Thứ Bảy, ";
                    break;
                case "Sunday":
                    st = "Chủ Nhật, ";
                    break;
                default:
                    break;
            }

            st = st + "ngày " + DateTime.Today.Day.ToString() + " tháng " + DateTime.Today.Month.ToString() + " năm " + DateTime.Today.Year.ToString();

            return st;
        }
        public static string GioPhutGiay()
        {
            return GioPhutGiay(DateTime.Now);
        }
        public static string GioPhutGiay(DateTime time)
        {

            // Each field is two digits on a 24-hour clock, so 9:05:07 PM gives "21 giờ 05 phút 07
            // giây".
            return time.ToString("HH") + " giờ " + time.ToString("mm") + " phút " + time.ToString("ss") + " giây";
        }
        public static string NowTime()
        {
            // "HH" is a 24-hour clock, as in GioPhutGiay. "/" is replaced by the current
            // culture's date separator.
            return DateTime.Now.ToString("HH:mm:ss dd/MM/yyyy");
        }

    }
}
