// 替身（stand-in）：手持终端的设备库 SalesPoint.Device。
// 真机上 Scanner 读取扫描头；此处扫描内容从一个文本文件读取：
// 路径取环境变量 SCANNER_INPUT，缺省为当前目录下的 scan.txt。
// StartScanDim2 返回文件内容（去掉首尾空白）并清空文件；无内容时返回 ""，从不返回 null。
using System;
using System.IO;
using System.Text;

namespace SalesPoint.Device.Common { }

namespace SalesPoint.Device.Scan.CodeMenu.CodeType { /* 空命名空间不会进入程序集，放一个占位类型使 using 可编译 */ internal static class Placeholder { } }

namespace SalesPoint.Device.Core
{
    /// <summary>设备系统接口（替身）</summary>
    public static class Sys
    {
        public static void Initilize() { }

        public static void Deinitilize() { }

        /// <summary>设备序列号：替身取本机主机名</summary>
        public static string FullSerialNumber()
        {
            return Environment.MachineName;
        }
    }
}

namespace SalesPoint.Device.Scan
{
    /// <summary>扫描类型</summary>
    public enum ScanType
    {
        None = 0,
        All = 1,
        Any = 2,
        Dim1 = 3,
        Dim2 = 4,
        Continue = 5,
        DECODER_ALL = 6
    }

    /// <summary>扫描头接口（替身）：从扫描文件读取条码</summary>
    public static class Scanner
    {
        public static void Initilize() { }

        public static void Deinitilize() { }

        public static string StartScanDim2(ScanType type)
        {
            return StartScanDim2(type, Encoding.UTF8);
        }

        public static string StartScanDim2(ScanType type, Encoding encoding)
        {
            string path = Environment.GetEnvironmentVariable("SCANNER_INPUT");
            if (string.IsNullOrEmpty(path))
            {
                path = "scan.txt";
            }
            try
            {
                if (!File.Exists(path))
                {
                    return "";
                }
                string text = File.ReadAllText(path, encoding ?? Encoding.UTF8).Trim();
                File.WriteAllText(path, "");
                return text;
            }
            catch (IOException)
            {
                return "";
            }
        }
    }
}
