/*
 * Tests startup: one test expects entities loaded once the loading form call returns; the other
 * runs the entry point with "-raw" and reads the static LoadRawData flag from an Idle handler
 * while closing the main window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ufopedia_AL.BOL;
using Xunit;

namespace Ufopedia_AL.Tests {
    public class StartTests {
        [Fact]
        public void LoadingDataForm_ClosesOnceTheDataIsLoaded() {
            Common.ShowLoadingDataForm();

            Assert.NotEmpty(GameData.Get().ListOfAllEntities);
        }

        [Fact]
        public void Main_WithRaw_SetsLoadRawData_ThenRunsTheMainWindow() {
            bool loadRawDataWhenMainWindowOpened = false;
            EventHandler closeMainWindow = (sender, e) => {
                // ToArray copies the forms first, since closing one removes it from
                // Application.OpenForms during the loop.
                foreach (MainForm form in Application.OpenForms.OfType<MainForm>().ToArray()) {
                    loadRawDataWhenMainWindowOpened = Common.LoadRawData;
                    form.Close();
                }
            };
            Application.Idle += closeMainWindow;
            try {
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "-raw" } });

                Assert.True(loadRawDataWhenMainWindowOpened);
            }
            finally {
                Application.Idle -= closeMainWindow;
                // LoadRawData is static and outlives this test, so it is reset for later tests.
                Common.LoadRawData = false;
            }
        }
    }
}
