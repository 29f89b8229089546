/*
 * The window shown while GameData loads. Once shown, it loads the data on a worker thread, which
 * lets it close through Common.CloseLoadingDataForm; a timer then closes it. Until then it refuses
 * to close.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Ufopedia_AL.BOL;

namespace Ufopedia_AL {
    public partial class LoadingDataForm : Form {
        public LoadingDataForm() {
            InitializeComponent();
        }

        volatile bool canClose;
        public bool CanClose {
            get { return canClose; }
            set { canClose = value; }
        }

        private void LoadingDataForm_Shown(object sender, EventArgs e) {
            CloseTimer.Start();
            new Thread(LoadData).Start();
        }

        private void LoadData() {
            GameData.Get();
            Common.CloseLoadingDataForm();
        }

        private void CloseTimer_Tick(object sender, EventArgs e) {
            if (canClose) {
                CloseTimer.Stop();
                Close();
            }
        }

        private void LoadingDataForm_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = !canClose;
        }
    }
}
