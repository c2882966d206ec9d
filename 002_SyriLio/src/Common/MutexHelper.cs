/*
 * Detects whether another instance is already running on Windows CE by creating a named mutex
 * through coredll.dll. The Assembly overload uses the assembly's simple name as the mutex name and
 * passes it to the string overload.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace SyriLio.Common
{
    public class MutexHelper
    {
        const int ERROR_ALREADY_EXISTS = 183; //CE平台的错误代码  定义在winerror.h

        [DllImport("coredll.dll", SetLastError = true)]
        public static extern IntPtr CreateMutex(IntPtr lpMutexAttributes, [MarshalAs(UnmanagedType.Bool)] bool bInitialOwner, string lpName);

        [DllImport("coredll.dll", SetLastError = true)]
        public static extern bool ReleaseMutex(IntPtr hMutex);

        public static bool IsApplicationOnRun(Assembly assembly)
        {
            string ApplicationName = assembly.GetName().Name;
            return IsApplicationOnRun(ApplicationName);
        }

        public static bool IsApplicationOnRun(string assemblyName)
        {
            IntPtr ptr = CreateMutex(IntPtr.Zero, true, assemblyName);
            if (IntPtr.Zero == ptr)
            {
                throw new ApplicationException(
                    "Failure creating mutex: " +
                    Marshal.GetLastWin32Error().ToString("X"));
            }

            // A valid handle together with ERROR_ALREADY_EXISTS means the name was already taken,
            // so ownership is released and true is returned; otherwise the mutex stays owned and
            // false is returned.
            if (Marshal.GetLastWin32Error() == ERROR_ALREADY_EXISTS)
            {
                ReleaseMutex(ptr);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
