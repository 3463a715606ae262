using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using AlriVik.Client;
using AlriVik.Client.AccessControl;
using AlriVik.Client.Utility;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

// The forms' tests and the service tests share the RestWrapper's static session (HostUrl, OrgID, User),
// so the collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlriVik.Tests
{
    /// <summary>
    /// Hosts the stand-in server for the forms' tests on a free loopback port and makes the client's own
    /// config (the WinFormConfiguration section of this project's App.config) name that port, so that
    /// FrmLogin_Load points BaseWrapper.HostUrl at it unchanged. Login settings go to a fresh folder.
    /// </summary>
    public class UiFixture : IDisposable
    {
        public readonly RestService.RestServer Server = new RestService.RestServer();
        public readonly string AppData = Path.Combine(Path.GetTempPath(), "AlriVikUi" + Guid.NewGuid().ToString("N"));

        public UiFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server.Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            WinFormConfiguration.Settings.ServerPort = port.ToString();
            // Constant.AppTempPath lies under the user's application data folder (XDG_CONFIG_HOME under Mono).
            Directory.CreateDirectory(AppData);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
        }

        public void Dispose()
        {
            UiDriver.Run(UiDriver.CloseAll);
            Server.Stop();
            try { Directory.Delete(AppData, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<UiFixture> { }

    /// <summary>
    /// Drives the forms as a user would, on one UI thread of its own: pumps the message loop until a
    /// condition holds, closes message boxes (keeping their texts in Messages), and acts on modal dialogs
    /// while they are open. Private controls and handlers are reached by name through reflection.
    /// </summary>
    public static class UiDriver
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Texts of the message boxes closed so far, oldest first.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Exceptions raised in event handlers while pumping (Application.ThreadException).</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>The answer given to Yes/No message boxes (OK boxes are answered OK).</summary>
        public static DialogResult Reply = DialogResult.Yes;

        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> pending = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        static Thread thread;
        // the forms being acted on: a dialog that one of them opens may be acted on meanwhile
        static readonly List<Form> acting = new List<Form>();

        /// <summary>Runs a test body on the UI thread and waits for it; its exception is rethrown here.</summary>
        public static void Run(Action body)
        {
            lock (queue)
            {
                if (thread == null)
                {
                    thread = new Thread(Loop) { IsBackground = true, Name = "UiDriver" };
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
            }
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    Messages.Clear();
                    Errors.Clear();
                    pending.Clear();
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                // A UI thread that ended (its display refused, say) would leave the test waiting for ever.
                while (!done.Wait(1000))
                    if (!thread.IsAlive) throw new InvalidOperationException("The UI thread has ended", loopError);
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static Exception loopError;

        static void Loop()
        {
            try { MessageLoop(); }
            catch (Exception ex) { loopError = ex; }
        }

        static void MessageLoop()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += Tick;
            timer.Start();
            foreach (Action action in queue.GetConsumingEnumerable())
                action();
        }

        /// <summary>Runs inside every message loop, modal ones included.</summary>
        static void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible || form.DialogResult != DialogResult.None) continue;
                Messages.Add((string)form.GetType().GetField("msgbox_text", All).GetValue(form));
                MessageBoxButtons buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", All).GetValue(form);
                form.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? Reply : DialogResult.OK;
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.IsHandleCreated || acting.Contains(form)) continue;
                int i = pending.FindIndex(p => p.Key(form));
                if (i < 0) continue;
                Action<Form> act = pending[i].Value;
                pending.RemoveAt(i);
                acting.Add(form);
                // This timer does not tick again until the action returns: one of the action's own serves the dialogs it opens.
                System.Windows.Forms.Timer nested = new System.Windows.Forms.Timer { Interval = 50 };
                nested.Tick += Tick;
                nested.Start();
                try { act(form); }
                catch (Exception ex)
                {
                    Errors.Add(ex);
                    // A failed action must not leave the test blocked in ShowDialog.
                    if (form.Modal) form.DialogResult = DialogResult.Cancel;
                }
                finally { nested.Dispose(); acting.Remove(form); }
                return;
            }
        }

        /// <summary>Once a form of type T is shown (e.g. by ShowDialog), runs act on it from inside its loop.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            pending.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
        }

        /// <summary>Pumps the message loop until cond holds; false on timeout.</summary>
        public static bool PumpUntil(Func<bool> cond, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!cond())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Pumps until cond holds and fails the test on timeout or on an exception raised in a handler.</summary>
        public static void WaitFor(Func<bool> cond, string what, int timeoutMs = 15000)
        {
            bool ok = PumpUntil(() => cond() || Errors.Count > 0, timeoutMs);
            if (Errors.Count > 0) throw new Exception("While waiting for " + what + ": " + Errors[0], Errors[0]);
            if (!ok) throw new TimeoutException("Timed out waiting for " + what + "; messages: " + string.Join(" | ", Messages));
        }

        /// <summary>Pumps for a while (lets worker results and message boxes come through).</summary>
        public static void Pump(int ms = 300)
        {
            PumpUntil(() => false, ms);
        }

        /// <summary>Pumps until a message box has been shown and closed; returns its text.</summary>
        public static string WaitMessage(int timeoutMs = 15000)
        {
            int seen = Messages.Count;
            WaitFor(() => Messages.Count > seen, "a message box", timeoutMs);
            return Messages[seen];
        }

        /// <summary>A field (control, component or value) of obj, private ones and those of base classes included.</summary>
        public static T Get<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(obj);
                PropertyInfo p = t.GetProperty(name, All | BindingFlags.DeclaredOnly);
                if (p != null) return (T)p.GetValue(obj);
            }
            throw new MissingMemberException(obj.GetType().Name, name);
        }

        /// <summary>Types text into a control of obj, as a user would.</summary>
        public static void SetText(object obj, string control, string text)
        {
            Get<Control>(obj, control).Text = text;
        }

        /// <summary>Clicks a control or a menu/tool strip item of obj.</summary>
        public static void Click(object obj, string name)
        {
            object target = Get<object>(obj, name);
            ToolStripItem item = target as ToolStripItem;
            if (item != null) { item.PerformClick(); return; }
            Call(target, "OnClick", EventArgs.Empty);
        }

        /// <summary>Calls a method of obj by name; an event handler called without arguments gets (null, EventArgs.Empty).</summary>
        public static object Call(object obj, string method, params object[] args)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(All | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == method
                    && (x.GetParameters().Length == args.Length || (args.Length == 0 && x.GetParameters().Length == 2)));
                if (m == null) continue;
                if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
                try { return m.Invoke(m.IsStatic ? null : obj, args); }
                catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
            }
            throw new MissingMethodException(obj.GetType().Name, method);
        }

        /// <summary>Program's static form fields (frmMain, frmLogin), read and written as Program.Main does.</summary>
        public static T ProgramField<T>(string name)
        {
            return (T)typeof(FrmLogin).Assembly.GetType("AlriVik.Client.Program").GetField(name, All).GetValue(null);
        }

        public static void SetProgramField(string name, object value)
        {
            typeof(FrmLogin).Assembly.GetType("AlriVik.Client.Program").GetField(name, All).SetValue(null, value);
        }

        /// <summary>Creates the main and login windows as Program.Main does and shows the login window.</summary>
        public static FrmLogin StartProgram()
        {
            CloseAll();
            SetProgramField("frmMain", new FrmMain());
            FrmLogin login = new FrmLogin();
            SetProgramField("frmLogin", login);
            login.Show();
            WaitFor(() => login.Visible, "the login window");
            return login;
        }

        /// <summary>Starts the program and logs in with the typed values; returns the shown main window.</summary>
        public static FrmMain LogIn(string user, string password = "123456", string org = "1000")
        {
            FrmLogin login = StartProgram();
            // A remembered user, once picked in the list, fills the organisation and password: the user goes first.
            SetText(login, "txtUser", user);
            SetText(login, "txtOrgID", org);
            SetText(login, "txtPW", password);
            Click(login, "lblLogin");
            WaitFor(() => !login.Visible && ProgramField<FrmMain>("frmMain").Visible, "the main window");
            return ProgramField<FrmMain>("frmMain");
        }

        /// <summary>Waits until the main window's background load (rights, defaults, lookup lists) has ended.</summary>
        public static void WaitLoaded(FrmMain main)
        {
            WaitFor(() => UIACUtility.Role_FunctionList != null
                && Get<ToolStripStatusLabel>(main, "sbarEmpty").Text == "", "the main window's background load");
        }

        /// <summary>Logs in (rights read afresh) and waits for the main window's background load.</summary>
        public static FrmMain LogInLoaded(string user, string password = "123456")
        {
            UIACUtility.Role_FunctionList = null;
            FrmMain main = LogIn(user, password);
            WaitLoaded(main);
            return main;
        }

        /// <summary>The form docked in front in the main window.</summary>
        public static DockContent Active(FrmMain main) { return Get<DockPanel>(main, "dockPanel1").ActiveContent; }

        /// <summary>Disposes every open form (without their closing handlers, which would end the program).</summary>
        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Dispose();
            SetProgramField("frmMain", null);
            SetProgramField("frmLogin", null);
            Application.DoEvents();
        }
    }
}
