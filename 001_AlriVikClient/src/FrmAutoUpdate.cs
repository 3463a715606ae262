using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using AlriVik.Client.Utility;
using AlriVik.RestWrapper;

namespace AlriVik.Client
{
    /// <summary>
    /// 程序自动更新：从服务器下载更新清单和有变化的文件，安装到程序目录后重新启动程序
    /// </summary>
    public partial class FrmAutoUpdate : AlriVik.Client.BaseUI.FrmBase
    {
        /// <summary>
        /// 更新清单中的一个文件
        /// </summary>
        private class UpdateFile
        {
            public string Name;
            public string Ver;
        }

        // Folder under the temp path where the list and files are downloaded before install.
        private string updateDir;
        private List<UpdateFile> updateFiles = new List<UpdateFile>();
        private string newVersion;
        private volatile bool isCancel;
        private bool isFinished;
        private Thread updateThread;
        // Guards the step from downloading to installing against a cancel the user is asked about.
        private readonly object installLock = new object();
        private bool isAsking;
        private bool isInstalling;

        public FrmAutoUpdate()
        {
            InitializeComponent();
        }

        private void FrmAutoUpdate_Load(object sender, EventArgs e)
        {
            lblVersion.Text = string.Format("当前版本：{0}", Constant.AppVersion);
            updateThread = new Thread(UpdateProcess);
            updateThread.IsBackground = true;
            updateThread.Start();
        }

        #region 下载与安装

        private void UpdateProcess()
        {
            try
            {
                LoginService service = new LoginService();
                SetStatus("正在下载更新清单...");
                string xml = service.GetAutoUpdateXml(Constant.AppName);
                if (string.IsNullOrEmpty(xml))
                {
                    throw new Exception("服务器没有提供更新清单，请稍后再试!");
                }

                updateDir = Path.Combine(Constant.AppTempPath, "Update");
                if (Directory.Exists(updateDir))
                {
                    Directory.Delete(updateDir, true);
                }
                Directory.CreateDirectory(updateDir);
                string newXmlFile = Path.Combine(updateDir, Constant.UpdateXml);
                File.WriteAllText(newXmlFile, xml, Encoding.UTF8);

                ReadUpdateList(newXmlFile);
                this.Invoke(new InvokeHandler(ShowFileList));

                // Each file is downloaded completely before anything is installed, so a broken
                // download leaves the program folder untouched.
                for (int i = 0; i < updateFiles.Count; i++)
                {
                    if (isCancel) return;
                    DownloadFile(service, updateFiles[i], i);
                }
                if (isCancel) return;

                SetStatus("正在安装更新文件...");
                lock (installLock)
                {
                    // While the user is asked whether to cancel, the install waits for the answer.
                    while (isAsking)
                    {
                        Monitor.Wait(installLock);
                    }
                    if (isCancel) return;
                    isInstalling = true;
                }
                foreach (UpdateFile file in updateFiles)
                {
                    InstallDownloaded(file);
                }
                // The new list replaces the old one, so the next start reads the new version and
                // the next update compares against the installed file versions.
                InstallFile(newXmlFile, Path.Combine(AppDir, Constant.UpdateXml));
                if (!string.IsNullOrEmpty(newVersion))
                {
                    Constant.AppVersion = newVersion;
                }
                isFinished = true;
                this.Invoke(new InvokeHandler(FinishInvoke));
            }
            catch (Exception ex)
            {
                // A cancelled or closed dialog ends the thread without a message.
                if (isCancel || this.IsDisposed) return;
                LogError(ex);
                this.Invoke(new InvokeHandler<Exception>(FailInvoke), ex);
            }
        }

        /// <summary>
        /// 读取服务器更新清单，找出与本地清单版本不同（或本地没有）的文件
        /// </summary>
        private void ReadUpdateList(string newXmlFile)
        {
            XmlFiles serverXml = new XmlFiles(newXmlFile);
            XmlNode versionNode = serverXml.FindNode("//Version");
            newVersion = versionNode == null ? null : versionNode.InnerText.Trim();

            // Versions of the files installed now, from the local list when there is one.
            Dictionary<string, string> localVers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string localXmlFile = Path.Combine(AppDir, Constant.UpdateXml);
            if (File.Exists(localXmlFile))
            {
                try
                {
                    foreach (XmlNode node in new XmlFiles(localXmlFile).SelectNodes("//Files/File"))
                    {
                        string name = GetAttribute(node, "Name");
                        if (!string.IsNullOrEmpty(name))
                        {
                            localVers[name] = GetAttribute(node, "Ver");
                        }
                    }
                }
                catch (XmlException)
                {
                    // An unreadable local list means every file is taken as new.
                }
            }

            updateFiles.Clear();
            foreach (XmlNode node in serverXml.SelectNodes("//Files/File"))
            {
                UpdateFile file = new UpdateFile { Name = GetAttribute(node, "Name"), Ver = GetAttribute(node, "Ver") };
                if (string.IsNullOrEmpty(file.Name))
                {
                    continue;
                }
                string localVer;
                // A file whose version is unchanged (and which is really present) is skipped.
                if (localVers.TryGetValue(file.Name, out localVer) && localVer == file.Ver
                    && !file.Name.EndsWith(".zip", StringComparison.OrdinalIgnoreCase)
                    && File.Exists(GetTargetPath(file.Name)))
                {
                    continue;
                }
                updateFiles.Add(file);
            }
        }

        private static string GetAttribute(XmlNode node, string name)
        {
            XmlAttribute attr = node.Attributes == null ? null : node.Attributes[name];
            return attr == null ? string.Empty : attr.Value.Trim();
        }

        /// <summary>
        /// 下载一个文件到临时更新目录，同时刷新进度
        /// </summary>
        private void DownloadFile(LoginService service, UpdateFile file, int index)
        {
            SetStatus(string.Format("正在下载 {0} ...", file.Name));
            string localFile = GetDownloadPath(file.Name);
            string dir = Path.GetDirectoryName(localFile);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            long contentLength;
            using (Stream stream = service.GetAutoUpdateFile(Constant.AppName, file.Name, out contentLength))
            using (FileStream fs = File.Create(localFile))
            {
                byte[] buffer = new byte[8192];
                long total = 0;
                int size;
                while ((size = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    if (isCancel) return;
                    fs.Write(buffer, 0, size);
                    total += size;
                    // Without a content length the file bar stays at the start until the end.
                    int filePercent = contentLength > 0 ? (int)Math.Min(100, total * 100 / contentLength) : 0;
                    SetProgress(filePercent, (int)((index * 100 + filePercent) / Math.Max(1, updateFiles.Count)));
                }
            }
            SetProgress(100, (index + 1) * 100 / Math.Max(1, updateFiles.Count));
        }

        /// <summary>
        /// 安装一个已下载的文件：压缩包解压后逐个安装，其他文件直接复制到程序目录
        /// </summary>
        private void InstallDownloaded(UpdateFile file)
        {
            string localFile = GetDownloadPath(file.Name);
            if (!file.Name.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            {
                InstallFile(localFile, GetTargetPath(file.Name));
                return;
            }
            // A zip carries files with their folders relative to the program folder; it is
            // unpacked apart, then each entry is installed the same way as a single file.
            string unzipDir = Path.Combine(updateDir, "~" + Path.GetFileNameWithoutExtension(file.Name));
            ZipTools.UnZip(localFile, unzipDir);
            foreach (string extracted in Directory.GetFiles(unzipDir, "*", SearchOption.AllDirectories))
            {
                string relative = extracted.Substring(unzipDir.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                InstallFile(extracted, GetTargetPath(relative));
            }
        }

        /// <summary>
        /// 复制文件到目标位置；目标文件正在使用（如正在运行的程序）时先改名为 .old 再复制
        /// </summary>
        private static void InstallFile(string source, string target)
        {
            string dir = Path.GetDirectoryName(target);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            if (File.Exists(target))
            {
                try
                {
                    File.Delete(target);
                }
                catch (Exception ex)
                {
                    if (!(ex is IOException || ex is UnauthorizedAccessException)) throw;
                    // A running program's files cannot be deleted but can be renamed; the .old
                    // copy is removed by the next update.
                    string oldFile = target + ".old";
                    if (File.Exists(oldFile))
                    {
                        File.Delete(oldFile);
                    }
                    File.Move(target, oldFile);
                }
            }
            File.Copy(source, target, true);
        }

        /// <summary>
        /// 程序目录：程序集所在的目录（程序本身运行时即启动目录）
        /// </summary>
        private static string AppDir
        {
            // The folder the program's assemblies load from; a host that loads them (a test
            // runner) keeps its own startup folder out of the update.
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        private string GetDownloadPath(string name)
        {
            return GetSafePath(updateDir, name);
        }

        private static string GetTargetPath(string name)
        {
            return GetSafePath(AppDir, name);
        }

        /// <summary>
        /// 取文件在指定目录下的完整路径，路径跳出该目录时抛出异常
        /// </summary>
        private static string GetSafePath(string baseDir, string name)
        {
            string basePath = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string relative = name.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            string fullPath = Path.GetFullPath(Path.Combine(basePath, relative));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("更新文件路径不在程序目录内: " + name);
            }
            return fullPath;
        }

        #endregion

        #region 界面刷新

        private void SetStatus(string text)
        {
            this.Invoke(new InvokeHandler(() => { lblStatus.Text = text; }));
        }

        private void SetProgress(int filePercent, int totalPercent)
        {
            this.Invoke(new InvokeHandler(() =>
            {
                pbFile.Value = Math.Max(0, Math.Min(100, filePercent));
                pbTotal.Value = Math.Max(0, Math.Min(100, totalPercent));
            }));
        }

        private void ShowFileList()
        {
            lblTitle.Text = "发现新版本，正在下载更新文件...";
            if (!string.IsNullOrEmpty(newVersion))
            {
                lblVersion.Text = string.Format("当前版本：{0}    最新版本：{1}", Constant.AppVersion, newVersion);
            }
            lstFiles.Items.Clear();
            foreach (UpdateFile file in updateFiles)
            {
                lstFiles.Items.Add(string.IsNullOrEmpty(file.Ver) ? file.Name : string.Format("{0}  (版本 {1})", file.Name, file.Ver));
            }
        }

        private void FinishInvoke()
        {
            lblTitle.Text = "更新完成";
            lblStatus.Text = string.Format("已更新 {0} 个文件，点击“重新启动”运行新版本。", updateFiles.Count);
            pbFile.Value = 100;
            pbTotal.Value = 100;
            btnOK.Enabled = true;
            btnCancel.Enabled = false;
            btnOK.Focus();
        }

        private void FailInvoke(Exception ex)
        {
            lblTitle.Text = "更新失败";
            lblStatus.Text = ex.Message;
            btnCancel.Text = "退出";
            Message("程序更新失败，请稍后重新启动程序再试。" + Environment.NewLine + GetMessage(ex), MessageBoxIcon.Warning);
        }

        #endregion

        #region 按钮事件

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // Restart starts the program anew from its entry point and ends this instance.
            Application.Restart();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmAutoUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit below raises the closing events once more: nothing more to ask then.
            if (isFinished || e.CloseReason == CloseReason.ApplicationExitCall)
            {
                return;
            }
            if (updateThread != null && updateThread.IsAlive)
            {
                lock (installLock)
                {
                    // Once installing has begun it runs to its end, and the dialog then offers the restart.
                    if (isInstalling)
                    {
                        e.Cancel = true;
                        return;
                    }
                    isAsking = true;
                }
                bool cancel = Message("正在更新程序，确信要取消更新并退出吗？", MessageBoxIcon.Question) != DialogResult.No;
                lock (installLock)
                {
                    isAsking = false;
                    isCancel = cancel;
                    Monitor.PulseAll(installLock);
                }
                if (!cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The old version may not be used against the server once it asks for an update,
            // so the program ends here, once this dialog has closed: Mono's Exit called while the
            // dialog is still closing leaves the login window's message loop running.
            Program.frmLogin.BeginInvoke(new MethodInvoker(Application.Exit));
        }

        #endregion
    }
}
