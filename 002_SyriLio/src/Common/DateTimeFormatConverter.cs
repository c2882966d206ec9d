/*
 * Supplies a Json.NET date converter that writes and reads dates as "yyyy-MM-dd HH:mm:ss" text.
 */
using Newtonsoft.Json.Converters;

namespace SyriLio.Common
{
    /// <summary>
    /// DataTime时间格式转换器
    /// </summary>
    public class DateTimeFormatConverter : IsoDateTimeConverter
    {
        public DateTimeFormatConverter()
        {
            DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        }
    }
}
