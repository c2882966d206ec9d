using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SyriLio.Tests
{
    // The updater's job (download → backup → unzip) through AppUpdate.AppUpdate's own code.
    // Its working folder ("directory", set on Load to the test output folder) is pointed at a temp
    // folder before 更新 is clicked, so nothing beside the test assemblies is moved.
    // Like the programs, it needs MONO_IOMAP=all for the updater's backslash paths.
    public class UpdateTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void UpdateDownloadsBacksUpAndUnzips()
        {
            byte[] zip;
            using (var z = new Ionic.Zip.ZipFile())
            using (var ms = new MemoryStream())
            {
                z.AddEntry("SyriLio.exe", "new exe");
                z.AddEntry("sub/readme.txt", "nested");
                z.Save(ms);
                zip = ms.ToArray();
            }

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext c = listener.GetContext();
                        c.Response.ContentType = "application/zip";
                        c.Response.ContentLength64 = zip.Length;
                        c.Response.OutputStream.Write(zip, 0, zip.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { } // listener stopped
            }) { IsBackground = true }.Start();

            string root = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            string dir = Path.Combine(root, "app"); // without MONO_IOMAP stray "app\\..." files land in root
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "SyriLio.exe"), "old exe");
            File.WriteAllText(Path.Combine(dir, "old.dll"), "old dll");
            var form = new AppUpdate.AppUpdate(new[] { "http://127.0.0.1:" + port + "/new.zip" });
            try
            {
                form.Show(); // Load: reads the size from the server, sets directory
                Assert.Contains(zip.Length + " B", ((Label)typeof(AppUpdate.AppUpdate).GetField("labelFileSise", Private).GetValue(form)).Text);
                typeof(AppUpdate.AppUpdate).GetField("directory", Private).SetValue(form, dir);
                var message = (TextBox)typeof(AppUpdate.AppUpdate).GetField("Message", Private).GetValue(form);

                ((Button)typeof(AppUpdate.AppUpdate).GetField("UpdateBtn", Private).GetValue(form)).PerformClick();
                var sw = Stopwatch.StartNew();
                while (message.Text != "更新成功" && message.Text != "更新失败" && sw.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }

                Assert.Equal("更新成功", message.Text);
                Assert.Equal("old exe", File.ReadAllText(Path.Combine(dir, "backup", "SyriLio.exe")));
                Assert.Equal("old dll", File.ReadAllText(Path.Combine(dir, "backup", "old.dll")));
                Assert.False(File.Exists(Path.Combine(dir, "old.dll")));
                Assert.Equal("new exe", File.ReadAllText(Path.Combine(dir, "SyriLio.exe")));
                Assert.Equal("nested", File.ReadAllText(Path.Combine(dir, "sub", "readme.txt")));
            }
            finally
            {
                form.Dispose();
                listener.Stop();
                Directory.Delete(root, true);
            }
        }
    }
}
