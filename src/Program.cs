using System;
using System.Windows.Forms;
using Ufopedia_AL.BOL;

namespace Ufopedia_AL {
    static class Program {
        /// <summary>
        /// The main entry point for the application. The argument -raw shows the entities' raw
        /// data.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Common.LoadRawData = Array.IndexOf(args, "-raw") >= 0;
            Common.ShowLoadingDataForm();
            Application.Run(new MainForm());
        }
    }
}
