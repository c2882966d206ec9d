/*
 * Sets the device's local clock from a .NET DateTime. SetTime copies each date and time part into
 * the nested SystemTime struct, then passes it by reference to the native SetLocalTime, imported
 * from coredll.dll. The struct's field order and its 16-bit fields give the memory layout the
 * native call reads. wMilliseconds is never assigned, so it stays zero.
 */
using System;
using System.Runtime.InteropServices;

namespace SyriLio.Common
{
    public class CoreUnitl
    {
        /// <summary>
        ///     系统API中的时间结构体
        /// </summary>
        public struct SystemTime
        {
            /// <summary>
            ///     年
            /// </summary>
            public short wYear;

            /// <summary>
            ///     月
            /// </summary>
            public short wMonth;

            /// <summary>
            ///     工作日
            /// </summary>
            public short wDayOfWeek;

            /// <summary>
            ///     日
            /// </summary>
            public short wDay;

            /// <summary>
            ///     时
            /// </summary>
            public short wHour;

            /// <summary>
            ///     分
            /// </summary>
            public short wMinute;

            /// <summary>
            ///     秒
            /// </summary>
            public short wSecond;

            /// <summary>
            ///     毫秒
            /// </summary>
            public short wMilliseconds;
        }

        /// <summary>
        ///     设置系统时间
        /// </summary>
        /// <param name="lpSystemTime"></param>
        /// <returns></returns>
        [DllImport("coredll.dll", EntryPoint = "SetLocalTime")]
        private static extern bool SetLocalTime(ref SystemTime lpSystemTime);

        /// <summary>
        ///     设置时间
        /// </summary>
        /// <param name="date"></param>
        public static void SetTime(DateTime date)
        {
            // Fields are set by name, so their order here is free, but the declaration order in
            // SystemTime must stay as it is. DayOfWeek converts through its enum value, Sunday 0
            // to Saturday 6; for example, 14:05:30 gives wHour 14, wMinute 5, wSecond 30.
            var sysDate = new SystemTime
                              {
                                      wYear = Convert.ToInt16(date.Year),
                                      wMonth = Convert.ToInt16(date.Month),
                                      wDay = Convert.ToInt16(date.Day),
                                      wDayOfWeek = Convert.ToInt16(date.DayOfWeek),
                                      wHour = Convert.ToInt16(date.Hour),
                                      wMinute = Convert.ToInt16(date.Minute),
                                      wSecond = Convert.ToInt16(date.Second)
                              };
            // Passed by ref so the native function receives a pointer to this struct; the boolean
            // result is discarded here.
            SetLocalTime(ref sysDate);
        }
    }
}
