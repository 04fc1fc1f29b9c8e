using System;

namespace TaltaLix.SystemLibrary
{
    public static class DateTime
    {

        /// <summary>
        /// Kiểm tra định dạng ngày tháng có đúng không
        /// </summary>
        public static bool IsDateTime(this string dateTimeFormat)
        {
            // Parsing follows the current culture, so "13/01" is accepted only where the day comes
            // first.
            return System.DateTime.TryParse(dateTimeFormat, out System.DateTime dateTime);
        }
    }
}
