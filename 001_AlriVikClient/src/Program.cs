/*
 * Starts the Windows Forms client. It registers handlers that show any unhandled exception's
 * message in a message box and sets the UI culture to zh-CHS. It then loads updater settings from
 * an XML file into Constant, builds the main and login forms, and runs the message loop on the
 * login form. The static form fields hold shared references that other code can reach through
 * Program.
 */
using System;
using System.Windows.Forms;

using AlriVik.Client.Utility;
using YCMIS.Controls;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace AlriVik.Client
{
    static class Program
    {
        // Program 所要使用到的 log.
        private static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// frmMain is built before the login form runs, so it exists throughout the loop; frmUpdate
        /// is not assigned in this class.
        /// </summary>
        public static FrmMain frmMain = null;
        public static FrmLogin frmLogin = null;
        public static FrmAutoUpdate frmUpdate = null;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both handlers are registered before any form is created, so exceptions thrown while
            // the forms are built are also reported.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // The culture is set before any form is constructed, so the forms load their resources
            // in this culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            Application.EnableVisualStyles();
            // This must run before the first window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            // Constant is filled before the forms exist, so forms that read it see the values from
            // the file.
            ReadUpdaterXml();

            frmMain = new FrmMain();
            frmLogin = new FrmLogin();

            // The login form owns the message loop, and closing it ends the application.
            Application.Run(frmLogin);
        }

        /// <summary>
        /// 窗体程序发生未处理异常时显示提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {            
            MessageBox.Show(e.Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 非窗体程序发生未处理异常时显示提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The cast throws if ExceptionObject is not an Exception, so the check below only
            // handles null.
            Exception ex = (Exception)e.ExceptionObject;
            if (ex != null)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 从更新的Xml配置文件中读入配置信息到 Constant 类中
        /// </summary>
        private static void ReadUpdaterXml()
        {
            string xmlPath = Path.Combine(Application.StartupPath, Constant.UpdateXml);

            // With no file, Constant keeps whatever values it already had.
            if (!File.Exists(xmlPath))
            {
                
                return;
            }
            try
            {
                XmlFiles xml = new XmlFiles(xmlPath);
                // The empty catch swallows any exception here; fields assigned before the failure
                // keep their new values, and later ones keep their old values.
                Constant.AppName = xml.FindNode("//Application").Attributes["applicationId"].Value;
                Constant.EntryPoint = xml.GetNodeValue("//EntryPoint");
                Constant.AppVersion = xml.GetNodeValue("//Version");
            }
            catch
            {
            }
        }
    }
}
