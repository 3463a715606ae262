using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.AccessControl;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace AlriVik.Tests
{
    /// <summary>
    /// A second stand-in server, started with an update folder that holds a newer version of the client
    /// in which one file (AutoUpdate-….txt) differs from the one in the program's folder.
    /// </summary>
    public class UpdateServerFixture : IDisposable
    {
        public readonly RestService.RestServer Server = new RestService.RestServer();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "AlriVikUpdate" + Guid.NewGuid().ToString("N"));
        public readonly string ChangedFile = "AutoUpdate-" + Guid.NewGuid().ToString("N") + ".txt";
        // A zip of the update whose one file lies in a subfolder that the archive does not list as an entry of its own.
        public readonly string ZipFile = "AutoUpdate-" + Guid.NewGuid().ToString("N") + ".zip", ZippedFile = "AutoUpdate-" + Guid.NewGuid().ToString("N") + "/sub/zipped.txt";
        public readonly string AppName, AppVersion, NewVersion;
        public readonly int Port;

        public UpdateServerFixture()
        {
            // What Application.ProductName/ProductVersion read in the program itself (here they name the test host).
            Assembly client = typeof(FrmLogin).Assembly;
            AppName = client.GetCustomAttribute<AssemblyProductAttribute>().Product;
            AppVersion = client.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            Version v = new Version(AppVersion);
            NewVersion = new Version(v.Major, v.Minor, v.Build, v.Revision + 1).ToString();

            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, Constant.UpdateXml), List(NewVersion));
            File.WriteAllText(Path.Combine(Dir, ChangedFile), "new");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(Path.Combine(Dir, ZipFile))))
            {
                zip.PutNextEntry(new ZipEntry(ZippedFile));
                zip.Write(new byte[] { (byte)'z' }, 0, 1);
            }
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"), Path.Combine(Dir, "seed.json"));

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server.Updates = new RestService.Updates(Dir);
            Server.Start(Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
        }

        /// <summary>An update list of the client at a version: seed.json unchanged (Ver 1), the changed file at that version.</summary>
        public string List(string version)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><AutoUpdater><Application applicationId=\"" + AppName + "\">"
                + "<EntryPoint>AlriVik.Client.exe</EntryPoint><Version>" + version + "</Version></Application>"
                + "<Files><File Name=\"seed.json\" Ver=\"1\" /><File Name=\"" + ChangedFile + "\" Ver=\"" + version + "\" />"
                + (version == NewVersion ? "<File Name=\"" + ZipFile + "\" Ver=\"" + version + "\" />" : "") + "</Files></AutoUpdater>";
        }

        public void Dispose()
        {
            Server.Stop();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>The update check of the login window, against a stand-in server with an update folder.</summary>
    [Collection("ui")]
    public class AutoUpdateTests : IClassFixture<UpdateServerFixture>, IDisposable
    {
        readonly UpdateServerFixture updates;
        readonly string uiPort;
        // The program's folder, where the update installs (the folder the client's assemblies load from).
        readonly string programDir = AppDomain.CurrentDomain.BaseDirectory;

        public AutoUpdateTests(UiFixture fixture, UpdateServerFixture updates)
        {
            this.updates = updates;
            uiPort = WinFormConfiguration.Settings.ServerPort;
            WinFormConfiguration.Settings.ServerPort = updates.Port.ToString();
            Constant.AppName = updates.AppName;
            Constant.AppVersion = updates.AppVersion;
            // The installed version: its list and its copy of the file that the update changes.
            File.WriteAllText(Path.Combine(programDir, Constant.UpdateXml), updates.List(updates.AppVersion));
            File.WriteAllText(Path.Combine(programDir, updates.ChangedFile), "old");
        }

        public void Dispose()
        {
            WinFormConfiguration.Settings.ServerPort = uiPort;
            Constant.AppName = null;
            Constant.AppVersion = null;
            foreach (string name in new[] { Constant.UpdateXml, updates.ChangedFile })
            {
                File.Delete(Path.Combine(programDir, name));
                File.Delete(Path.Combine(programDir, name + ".old"));
            }
            string unzipped = Path.Combine(programDir, updates.ZippedFile.Split('/')[0]);
            if (Directory.Exists(unzipped)) Directory.Delete(unzipped, true);
        }

        static FrmLogin LogInTyped(string user, string org = "1000", string password = "123456")
        {
            FrmLogin login = UiDriver.StartProgram();
            UiDriver.SetText(login, "txtUser", user);
            UiDriver.SetText(login, "txtOrgID", org);
            UiDriver.SetText(login, "txtPW", password);
            return login;
        }

        /// <summary>Once FrmAutoUpdate has installed, notes what it shows and closes it (its restart would start the test host anew).</summary>
        static void WhenUpdated(Action<string[], string> seen)
        {
            UiDriver.WhenShown<FrmAutoUpdate>(dlg =>
            {
                UiDriver.WaitFor(() => UiDriver.Get<Button>(dlg, "btnOK").Enabled, "the update to install");
                seen(UiDriver.Get<ListBox>(dlg, "lstFiles").Items.Cast<object>().Select(o => o.ToString()).ToArray(),
                    UiDriver.Get<Label>(dlg, "lblVersion").Text);
                dlg.Close();
            });
        }

        [Fact]
        public void NewerVersionIsInstalledFromTheLoginWindow()
        {
            UiDriver.Run(() =>
            {
                string[] files = null;
                string version = null;
                WhenUpdated((f, v) => { files = f; version = v; });
                FrmLogin login = LogInTyped("admin");
                UiDriver.Click(login, "lblLogin");

                Assert.NotNull(files);
                // Only the changed file and the new zip are fetched; the unchanged one is left as it is.
                Assert.Equal(new[] { updates.ChangedFile, updates.ZipFile }.Select(f => string.Format("{0}  (版本 {1})", f, updates.NewVersion)), files);
                Assert.Contains("最新版本：" + updates.NewVersion, version);
                Assert.Equal("new", File.ReadAllText(Path.Combine(programDir, updates.ChangedFile)));
                Assert.Equal("z", File.ReadAllText(Path.Combine(programDir, updates.ZippedFile)));
                Assert.Equal(updates.List(updates.NewVersion), File.ReadAllText(Path.Combine(programDir, Constant.UpdateXml)).Trim('\uFEFF'));
                Assert.Equal(updates.NewVersion, Constant.AppVersion);
                Assert.False(UiDriver.ProgramField<FrmMain>("frmMain").Visible);
                Assert.Empty(UiDriver.Messages);
            });
        }

        [Fact]
        public void NoNewerVersionLogsStraightIn()
        {
            UiDriver.Run(() =>
            {
                // Started again after the update: the installed list names the folder's version.
                Constant.AppVersion = updates.NewVersion;
                bool updateShown = false;
                WhenUpdated((f, v) => updateShown = true);
                FrmMain main = UiDriver.LogIn("admin");

                Assert.False(updateShown);
                Assert.True(main.Visible);
                Assert.Equal("old", File.ReadAllText(Path.Combine(programDir, updates.ChangedFile)));
            });
        }

        [Fact]
        public void RegisteredOrganisationRunsTheSeedEdition()
        {
            UiDriver.Run(() =>
            {
                // Already up to date, so that the login goes on (an update offered all the same is closed once installed).
                Constant.AppVersion = updates.NewVersion;
                WhenUpdated((f, v) => { });
                string loginName = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
                FrmLogin login = UiDriver.StartProgram();
                UiDriver.WhenShown<FrmOrgRegist>(dlg =>
                {
                    UiDriver.WaitFor(() => UiDriver.Get<PictureBox>(dlg, "picCheckCode").Image != null, "the check code image");
                    UiDriver.SetText(dlg, "txtOrgName", "版本测试商行");
                    UiDriver.SetText(dlg, "txtLinkMan", "赵老板");
                    UiDriver.SetText(dlg, "txtLoginName", loginName);
                    UiDriver.SetText(dlg, "txtPassWord", "abc123");
                    UiDriver.SetText(dlg, "txtPassWord2", "abc123");
                    UiDriver.SetText(dlg, "txtCheckCode", updates.Server.CheckCode(UiDriver.Get<string>(dlg, "orgToken")));
                    UiDriver.Click(dlg, "btnOK");
                });
                UiDriver.Click(login, "lblRegist");
                UiDriver.WaitFor(() => UiDriver.Get<Control>(login, "txtUser").Text == loginName, "the login fields");

                UIACUtility.Role_FunctionList = null;
                UiDriver.Click(login, "lblLogin");
                FrmMain main = UiDriver.ProgramField<FrmMain>("frmMain");
                UiDriver.WaitFor(() => main.Visible, "the main window");
                UiDriver.WaitLoaded(main);
                Assert.NotEqual(1000, Constant.LoginUser.OrgID);
                SYS_OrgInfo seed = updates.Server.Store.Org("OrgInfo", 1000).Cast<SYS_OrgInfo>().Single();
                Assert.Contains("[" + (EnumSystemType)seed.SysVersion.Value + "]", main.Text);
            });
        }
    }
}
