/*
 * Downloads an update package from a URL given on the command line, backs up the program folder,
 * unpacks the package over it, and puts the backed-up files back if anything fails. On load the
 * form fetches the package size; the update button then starts Download on a background thread,
 * which streams the file, posts progress through BeginInvoke to UpdateStatus, moves existing files
 * into a backup subfolder and calls UnZipFile. The fields url, directory, contentLength and
 * currentLength are shared between the UI thread and that worker, and isDownloading keeps a second
 * download from starting while one runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Threading;
using System.Reflection;

namespace AppUpdate
{
    public partial class AppUpdate : Form
    {
        /// <summary>
        /// Matches UpdateStatus so that progress can be passed to the UI thread through
        /// BeginInvoke.
        /// </summary>
        delegate void UpdateProcessDelegate(long percent);
        private string url = string.Empty;
        /// <summary>
        /// Total size read from the Content-Length header in AppUpdate_Load; it stays 0 when the
        /// header is absent or the request fails, and progress then reports 0.
        /// </summary>
        private long contentLength = 0;
        /// <summary>
        /// Bytes received so far; written by the download thread and read by UpdateStatus on the UI
        /// thread.
        /// </summary>
        private long currentLength = 0;
        private string startPath = string.Empty;
        /// <summary>
        /// Folder of the running assembly, used both as the download target and as the extraction
        /// target.
        /// </summary>
        private string directory = string.Empty;
        private bool isDownloading = false;

        public AppUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args[0] is the package URL and is required; when exactly two arguments are given, the
        /// second replaces the window title.
        /// </summary>
        public AppUpdate(string[] args)
        {
            InitializeComponent();
            url = args[0];
            if (args.Length == 2)
            {
                this.Text = args[1];
            }
        }

        private void AppUpdate_Load(object sender, EventArgs e)
        {
            // Centers the window on the primary screen.
            System.Drawing.Rectangle rect = Screen.PrimaryScreen.Bounds;
            this.Left = (rect.Width - this.Width) / 2;
            this.Top = (rect.Height - this.Height) / 2;

            directory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            btnComplete.Enabled = false;
            try
            {
                // Requests the package once only to learn its size from the response header, then
                // closes the response without reading the body.
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(url);
                WebResponse httpResponse = httpRequest.GetResponse();
                contentLength = Convert.ToInt64(httpResponse.Headers["Content-Length"]);
                httpResponse.Close();

                string fileSize = string.Empty;
                // Integer division truncates: 3,500,000 bytes gives 3 MB, and exactly 1,048,576
                // bytes is not above the limit, so it shows as 1024 KB.
                if (contentLength > 1048576)
                {
                    fileSize = string.Format("{0} MB", contentLength / 1048576);
                }
                else if (contentLength > 1024)
                {
                    fileSize = string.Format("{0} KB", contentLength / 1024);
                }
                else
                {
                    fileSize = string.Format("{0} B", contentLength);
                }

                this.labelProcess.Text = "0%";
                this.labelFileSise.Text = string.Format("文件大小：{0}", fileSize);
            }
            catch (Exception ex)
            {
                // If the size lookup fails, the error is shown but the form stays open and the
                // update button still works.
                MessageBox.Show(ex.Message);
            }
        }

        private void UpdateBtn_Click(object sender, EventArgs e)
        {
            // Guards against starting a second worker; Download clears the flag when it finishes
            // or fails.
            if (isDownloading)
            {
                MessageBox.Show("正在更新……");
            }
            else
            {
                UpdateBtn.Enabled = false;
                isDownloading = true;

                new Thread(new ThreadStart(Download))
                {
                    // A background thread does not keep the process alive after the form closes.
                    IsBackground = true,
                    Name = "Update"
                }.Start();
            }
        }

        private void Download()
        {
            // Takes the text after the last '/', so a URL ending in "/app.zip" gives "app.zip";
            // with no '/', the whole URL is used.
            string filename = url.Substring(url.LastIndexOf('/') + 1, url.Length - url.LastIndexOf('/') - 1);
            // Names of the files moved into backup so far; the catch block restores exactly these.
            List<string> backupFiles = new List<string>();

            try
            {
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                FileStream fileStream = new FileStream(directory + "\\" + filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(url);
                WebResponse httpResponse = httpRequest.GetResponse();
                Stream responseStream = httpResponse.GetResponseStream();
                byte[] bBuffer = new byte[25600];
                // The first read happens before the loop, so each pass writes the previous chunk
                // and then reads the next; the final read returns 0 and ends the loop.
                int iByteSize = responseStream.Read(bBuffer, 0, bBuffer.Length);
                currentLength = iByteSize;
                fileStream.Seek(0, SeekOrigin.Begin);
                while (iByteSize > 0)
                {
                    fileStream.Write(bBuffer, 0, iByteSize);
                    iByteSize = responseStream.Read(bBuffer, 0, bBuffer.Length);
                    currentLength += iByteSize;
                    Thread.Sleep(10);
                    UpdateProcessDelegate upDelegate = new UpdateProcessDelegate(UpdateStatus);
                    // Percent is computed with integers: 512,000 of 2,048,000 bytes gives 25.
                    // Progress is posted after every read, including the last zero-length one.
                    this.BeginInvoke(upDelegate, new object[] { contentLength > 0 ? 100 * currentLength / contentLength : 0 });
                }
                responseStream.Close();
                fileStream.Close();


                this.BeginInvoke(new ThreadStart(() => { Message.Text = "开始备份应用程序"; }));
                string backupDir = directory + "\\backup";
                if (!Directory.Exists(backupDir))
                {
                    Directory.CreateDirectory(backupDir);
                }

                // Moves every top-level file except this updater, the downloaded package and the
                // zip library DLLs into backup; any older copy in backup is deleted first so that
                // File.Move does not fail.
                string[] files = Directory.GetFiles(directory);
                foreach (string filePath in files)
                {
                    string lowerPath = filePath.ToLower();
                    // Matching is a substring test on the lowercased full path.
                    if (lowerPath.Contains("update.exe") || lowerPath.Contains(filename.ToLower()) || lowerPath.Contains("ionic.zip.cf.dll") || lowerPath.Contains("dotnetzip.dll"))
                    {

                    }
                    else
                    {
                        string fileName = Path.GetFileName(filePath);
                        File.Delete(backupDir + "\\" + fileName);
                        File.Move(filePath, backupDir + "\\" + fileName);
                        backupFiles.Add(fileName);
                    }
                }
                this.BeginInvoke(new ThreadStart(() => { Message.Text = "备份应用程序完成"; }));

                this.BeginInvoke(new ThreadStart(() => { Message.Text = "下载完成"; }));
                Thread.Sleep(500);
                this.BeginInvoke(new ThreadStart(() => { Message.Text = "正在解压..."; }));
                Thread.Sleep(500);

                // A non-zip package throws after the backup is done, so the catch block puts the
                // moved files back.
                if (Path.GetExtension(filename).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    UnZipFile(directory + "\\" + filename);
                }
                else
                {
                    throw new Exception("更新包不是zip文件");
                }

                Thread.Sleep(500);

                isDownloading = false;
                this.BeginInvoke(new ThreadStart(() =>
                {
                    Message.Text = "更新成功";
                    // On success the update button stays disabled and only the complete button is
                    // offered.
                    UpdateBtn.Enabled = false;
                    btnComplete.Enabled = true;
                }));
            }
            catch (Exception ex)
            {
                //还原已备份的应用程序
                foreach (string fileName in backupFiles)
                {
                    // Copies each backed-up file back instead of moving it, overwriting any
                    // extracted file with the same name; the backup copies remain.
                    File.Copy(directory + "\\backup\\" + fileName, directory + "\\" + fileName, true);
                }
                isDownloading = false;
                this.BeginInvoke(new ThreadStart(() =>
                {
                    Message.Text = "更新失败";
                    // Both buttons are re-enabled so the user can retry or close.
                    UpdateBtn.Enabled = true;
                    btnComplete.Enabled = true;
                }));
                MessageBox.Show(ex.Message, "提示");
            }
            finally
            {
                try
                {
                    // The downloaded package is removed whether or not the update succeeded; a
                    // failed delete is ignored.
                    File.Delete(directory + "\\" + filename);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke; the bar keeps its default 0 to 100 range, so
        /// percent is expected within it.
        /// </summary>
        private void UpdateStatus(long percent)
        {
            progressBar.Value = Convert.ToInt32(percent);
            this.labelProcess.Text = percent + "%";
            string fileSise = string.Empty;
            // Reads currentLength directly, so the size shown may already be ahead of the percent
            // passed in; it uses the same truncating units as AppUpdate_Load.
            if (currentLength > 1048576)
            {
                fileSise = string.Format("{0} MB", currentLength / 1048576);
            }
            else if (currentLength > 1024)
            {
                fileSise = string.Format("{0} KB", currentLength / 1024);
            }
            else
            {
                fileSise = string.Format("{0} B", currentLength);
            }
            this.Message.Text = string.Format("已下载：{0}", fileSise);
        }

        private void UnZipFile(string zipFilePath)
        {
            // A missing package is skipped silently.
            if (!File.Exists(zipFilePath))
                return;

            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zipFilePath))
            {
                foreach (Ionic.Zip.ZipEntry e in zip)
                {
                    // Only the last path segment is shown: entry "bin/lib/a.dll" displays as
                    // "a.dll". The name is used for display only.
                    string entityFileName = e.FileName.Substring(e.FileName.LastIndexOf('/') + 1, e.FileName.Length - e.FileName.LastIndexOf('/') - 1);
                    this.BeginInvoke(new ThreadStart(() =>
                    {
                        Message.Text = string.Format("释放文件{0}{1}", Environment.NewLine, entityFileName);
                    }));

                    //解压Zip压缩包
                    e.Extract(directory, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
