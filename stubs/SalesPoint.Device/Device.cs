// 替身（stand-in）：手持终端的设备库 SalesPoint.Device。
// 真机上 Scanner 读取扫描头；此处扫描内容从一个文本文件读取：
// 路径取环境变量 SCANNER_INPUT，缺省为当前目录下的 scan.txt。
// StartScanDim2 返回文件内容（去掉首尾空白）并清空文件；无内容时返回 ""，从不返回 null。
// 扫描键：Mono 的 X11 键盘不认识 F17 以上的键，xdotool key F20 到不了程序；
// 因此扫描头开启（Initilize）期间，替身每 200 ms 查看扫描文件，有新内容时向当前窗体
// 发送一次扫描键 F20（0x83）的按下/抬起，如同真机扣动扫描键。
using System;
using System.IO;
using System.Text;

// 空命名空间不会写入程序集，引用方的 using 找不到它；各放一个内部占位类型使其存在。
namespace SalesPoint.Device.Common { internal static class NamespaceMarker { } }

namespace SalesPoint.Device.Scan.CodeMenu.CodeType { internal static class NamespaceMarker { } }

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
        private static System.Windows.Forms.Timer trigger;
        private static string pressedFor;

        public static void Initilize()
        {
            if (trigger == null)
            {
                trigger = new System.Windows.Forms.Timer { Interval = 200 };
                trigger.Tick += (s, e) => PressScanKey();
            }
            trigger.Start();
        }

        public static void Deinitilize()
        {
            if (trigger != null)
            {
                trigger.Stop();
            }
        }

        /// <summary>扫描文件有新内容时，向当前窗体发送扫描键 F20</summary>
        private static void PressScanKey()
        {
            string path = ScanFile();
            string text = File.Exists(path) ? File.ReadAllText(path).Trim() : "";
            if (text.Length == 0 || text == pressedFor)
            {
                pressedFor = text.Length == 0 ? null : pressedFor;
                return;
            }
            // 当前窗体：活动窗体，否则最上层（最后打开）的可见窗体
            System.Windows.Forms.Form form = System.Windows.Forms.Form.ActiveForm;
            foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms)
            {
                if (System.Windows.Forms.Form.ActiveForm == null && open.Visible && open.GetType().Name != "Loading")
                {
                    form = open;
                }
            }
            if (form == null)
            {
                return;
            }
            pressedFor = text;
            System.Windows.Forms.Control target = form.ActiveControl ?? form;
            Type xplatui = typeof(System.Windows.Forms.Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msg = typeof(System.Windows.Forms.Form).Assembly.GetType("System.Windows.Forms.Msg");
            var post = xplatui.GetMethod("PostMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public,
                null, new Type[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            post.Invoke(null, new object[] { target.Handle, Enum.ToObject(msg, 0x0100), (IntPtr)0x83, (IntPtr)1 });
            post.Invoke(null, new object[] { target.Handle, Enum.ToObject(msg, 0x0101), (IntPtr)0x83, (IntPtr)1 });
        }

        private static string ScanFile()
        {
            string path = Environment.GetEnvironmentVariable("SCANNER_INPUT");
            return string.IsNullOrEmpty(path) ? "scan.txt" : path;
        }

        public static string StartScanDim2(ScanType type)
        {
            return StartScanDim2(type, Encoding.UTF8);
        }

        public static string StartScanDim2(ScanType type, Encoding encoding)
        {
            string path = ScanFile();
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
