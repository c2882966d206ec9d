/*
 * Drives the AppUpdate form end to end through reflection on its private fields. Each test builds
 * an app folder holding "old exe" and "old dll" and serves a zip over HTTP. It then points the
 * form's directory field at that folder after Show, clicks UpdateBtn, and pumps messages until
 * Message shows the success or failure text. The assertions check the files afterwards: old files
 * moved into backup and the package extracted, or the old program left intact after a failure.
 * Further cases cover a corrupt package followed by a retry, a backup left by an interrupted run,
 * upper-case and non-zip names, and a chunked response.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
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
        /// <summary>
        /// Every field touched by reflection (labelFileSise, directory, Message, UpdateBtn,
        /// labelProcess) is a non-public instance member, so both flags are needed for GetField to
        /// find it.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void UpdateDownloadsBacksUpAndUnzips()
        {
            // The package has a top-level SyriLio.exe that must replace the old one and a nested
            // sub/readme.txt, so extraction must also create subfolders.
            byte[] zip;
            using (var z = new Ionic.Zip.ZipFile())
            using (var ms = new MemoryStream())
            {
                z.AddEntry("SyriLio.exe", "new exe");
                z.AddEntry("sub/readme.txt", "nested");
                z.Save(ms);
                zip = ms.ToArray();
            }

            // This listener answers every request with the same zip and sets ContentType and
            // ContentLength64, so Load can report the package size.
            int port = StandInServer.FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    // The loop ends only by exception: GetContext throws once Stop runs in the
                    // finally block, and IsBackground keeps the thread from holding the process
                    // open.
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
            // old.dll is not in the package, so after a correct update it must exist only under
            // backup.
            File.WriteAllText(Path.Combine(dir, "SyriLio.exe"), "old exe");
            File.WriteAllText(Path.Combine(dir, "old.dll"), "old dll");
            var form = new AppUpdate.AppUpdate(new[] { "http://127.0.0.1:" + port + "/new.zip" });
            try
            {
                form.Show(); // Load: reads the size from the server, sets directory
                // The label must contain the byte count followed by " B", for example "1234 B" for
                // a 1234-byte zip, which shows the size came from the response.
                Assert.Contains(zip.Length + " B", ((Label)typeof(AppUpdate.AppUpdate).GetField("labelFileSise", Private).GetValue(form)).Text);
                // This must come after Show because Load assigns directory. Set earlier, the value
                // would be replaced and the update would work in the test output folder.
                typeof(AppUpdate.AppUpdate).GetField("directory", Private).SetValue(form, dir);
                var message = (TextBox)typeof(AppUpdate.AppUpdate).GetField("Message", Private).GetValue(form);

                ((Button)typeof(AppUpdate.AppUpdate).GetField("UpdateBtn", Private).GetValue(form)).PerformClick();
                var sw = Stopwatch.StartNew();
                // The form changes Message on this UI thread, so DoEvents is needed for those
                // changes to run. After 60 seconds the wait gives up, and the assertion below
                // fails with whatever text is showing.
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
                // Deleting root rather than dir also removes files that land beside app when
                // backslash paths are not mapped.
                Directory.Delete(root, true);
            }
        }

        // The cases below take the package from the stand-in (its UpdateDir, served under /update/<name>).
        static byte[] Zip(string exe)
        {
            using (var z = new Ionic.Zip.ZipFile())
            using (var ms = new MemoryStream())
            {
                z.AddEntry("SyriLio.exe", exe);
                z.Save(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Dialogs.Start runs before the form is shown, and directory is set only after Show so
        /// that Load's value is replaced.
        /// </summary>
        static AppUpdate.AppUpdate Open(string url, string dir)
        {
            Dialogs.Start();
            var form = new AppUpdate.AppUpdate(new[] { url });
            form.Show();
            typeof(AppUpdate.AppUpdate).GetField("directory", Private).SetValue(form, dir);
            return form;
        }

        /// <summary>点击 更新，等到结束（失败时等提示框关闭、下载的包删除）；返回结束时的提示</summary>
        static string Click(AppUpdate.AppUpdate form, string dir, string package)
        {
            var message = (TextBox)typeof(AppUpdate.AppUpdate).GetField("Message", Private).GetValue(form);
            // Clearing both controls first keeps a second Click on the same form from returning
            // the previous run's text or percentage.
            message.Text = "";
            ((Label)typeof(AppUpdate.AppUpdate).GetField("labelProcess", Private).GetValue(form)).Text = "";
            ((Button)typeof(AppUpdate.AppUpdate).GetField("UpdateBtn", Private).GetValue(form)).PerformClick();
            // On failure there is a second wait, until Dialogs.Messages is non-empty and the
            // downloaded package is gone from dir, so callers check files only after the failure
            // handling has finished.
            Dialogs.Pump(() => message.Text == "更新成功" || message.Text == "更新失败", 60000);
            if (message.Text == "更新失败")
                Dialogs.Pump(() => Dialogs.Messages.Count > 0 && !File.Exists(Path.Combine(dir, package)));
            return message.Text;
        }

        /// <summary>关闭窗体，替身不再提供更新包，删除临时程序目录</summary>
        static void Finish(string dir, params Form[] forms)
        {
            foreach (Form form in forms) form.Dispose();
            // Clearing UpdateDir stops later tests from being served this package. Deleting dir's
            // parent removes the whole upd- folder, including the sibling pkg folder.
            StandInServer.Instance.UpdateDir = null;
            Directory.Delete(Path.GetDirectoryName(dir), true);
        }

        static string NewApp()
        {
            // The layout is <temp>/upd-<guid>/app, so tests can place pkg beside it through ".."
            // and Finish can delete both at once.
            string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"), "app");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "SyriLio.exe"), "old exe");
            File.WriteAllText(Path.Combine(dir, "old.dll"), "old dll");
            return dir;
        }

        [Fact]
        public void FailedUpdateRestoresTheProgramAndARetrySucceeds()
        {
            string dir = NewApp(), pkgDir = Path.Combine(dir, "..", "pkg");
            byte[] zip = Zip("new exe");
            Directory.CreateDirectory(pkgDir);
            // The file is zero-filled to the real zip's length, so the download completes but
            // extraction fails.
            File.WriteAllBytes(Path.Combine(pkgDir, "new.zip"), new byte[zip.Length]); // 损坏的更新包
            StandInServer.Instance.UpdateDir = pkgDir;
            var form = Open("http://" + StandInServer.Address + "/update/new.zip", dir);
            try
            {
                Assert.Equal("更新失败", Click(form, dir, "new.zip"));
                // After the failure the original files are back in dir, not left only under
                // backup.
                Assert.Equal("old exe", File.ReadAllText(Path.Combine(dir, "SyriLio.exe")));
                Assert.Equal("old dll", File.ReadAllText(Path.Combine(dir, "old.dll")));

                File.WriteAllBytes(Path.Combine(pkgDir, "new.zip"), zip); // 重试：进度从零算起
                Assert.Equal("更新成功", Click(form, dir, "new.zip"));
                // Exactly "100%" after the retry shows progress restarted from zero instead of
                // adding onto the failed attempt's count.
                Assert.Equal("100%", ((Label)typeof(AppUpdate.AppUpdate).GetField("labelProcess", Private).GetValue(form)).Text);
                Assert.Equal("new exe", File.ReadAllText(Path.Combine(dir, "SyriLio.exe")));
                Assert.Equal("old exe", File.ReadAllText(Path.Combine(dir, "backup", "SyriLio.exe")));
            }
            finally
            {
                Finish(dir, form);
            }
        }

        [Fact]
        public void UpdateAfterAnInterruptedOneKeepsTheBackup()
        {
            // 上次更新在备份后中断（如更新中关闭窗口）：程序文件只在 backup 中
            string dir = NewApp(), pkgDir = Path.Combine(dir, "..", "pkg");
            // The program files are moved into backup, leaving the app folder without them.
            Directory.CreateDirectory(Path.Combine(dir, "backup"));
            File.Move(Path.Combine(dir, "SyriLio.exe"), Path.Combine(dir, "backup", "SyriLio.exe"));
            File.Move(Path.Combine(dir, "old.dll"), Path.Combine(dir, "backup", "old.dll"));
            Directory.CreateDirectory(pkgDir);
            File.WriteAllBytes(Path.Combine(pkgDir, "new.zip"), Zip("new exe"));
            StandInServer.Instance.UpdateDir = pkgDir;
            var form = Open("http://" + StandInServer.Address + "/update/new.zip", dir);
            try
            {
                Assert.Equal("更新成功", Click(form, dir, "new.zip"));
                Assert.Equal("new exe", File.ReadAllText(Path.Combine(dir, "SyriLio.exe")));
                // Both original files are still under backup, so the existing backup was kept
                // rather than replaced by the emptied folder's contents.
                Assert.Equal("old exe", File.ReadAllText(Path.Combine(dir, "backup", "SyriLio.exe")));
                Assert.Equal("old dll", File.ReadAllText(Path.Combine(dir, "backup", "old.dll")));
            }
            finally
            {
                Finish(dir, form);
            }
        }

        [Fact]
        public void PackageNamedInUpperCaseIsUnzippedAndOneThatIsNoZipFails()
        {
            string dir = NewApp(), pkgDir = Path.Combine(dir, "..", "pkg");
            Directory.CreateDirectory(pkgDir);
            // Both files hold the same valid zip, so only the name differs. The upper-case .ZIP
            // must be extracted, while the .cab must fail.
            File.WriteAllBytes(Path.Combine(pkgDir, "NEW.ZIP"), Zip("new exe"));
            File.WriteAllBytes(Path.Combine(pkgDir, "new.cab"), Zip("new exe"));
            StandInServer.Instance.UpdateDir = pkgDir;
            var form = Open("http://" + StandInServer.Address + "/update/NEW.ZIP", dir);
            // Both forms share one dir. The .cab attempt runs after the first update succeeded, so
            // its failure must leave "new exe" in place.
            var cab = Open("http://" + StandInServer.Address + "/update/new.cab", dir);
            try
            {
                Assert.Equal("更新成功", Click(form, dir, "NEW.ZIP"));
                Assert.Equal("new exe", File.ReadAllText(Path.Combine(dir, "SyriLio.exe")));

                Assert.Equal("更新失败", Click(cab, dir, "new.cab"));
                Assert.Equal("new exe", File.ReadAllText(Path.Combine(dir, "SyriLio.exe")));
            }
            finally
            {
                Finish(dir, form, cab);
            }
        }

        [Fact]
        public void ServerWithoutContentLengthStillUpdates()
        {
            byte[] zip = Zip("new exe");
            int port = StandInServer.FreePort();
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
                        // With SendChunked the response carries no Content-Length, so the update
                        // must finish without knowing the total size in advance.
                        c.Response.SendChunked = true; // 不发 Content-Length
                        c.Response.OutputStream.Write(zip, 0, zip.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { } // listener stopped
            }) { IsBackground = true }.Start();

            string dir = NewApp();
            var form = Open("http://127.0.0.1:" + port + "/new.zip", dir);
            try
            {
                Assert.Equal("更新成功", Click(form, dir, "new.zip"));
                Assert.Equal("new exe", File.ReadAllText(Path.Combine(dir, "SyriLio.exe")));
            }
            finally
            {
                form.Dispose();
                listener.Stop();
                // Cleanup is done here instead of through Finish because this test never set
                // UpdateDir.
                Directory.Delete(Path.GetDirectoryName(dir), true);
            }
        }
    }
}
