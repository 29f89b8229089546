/*
 * Tests EntityInfo as MainForm hosts it, on a shown form. They check which characteristics control
 * it shows for each entity kind, how it fills its prerequisite lists and resources label, and when
 * the raw-data tab appears. Controls are found by their designer names. xUnit makes a new instance
 * of this class for each test and disposes it afterwards, so Dispose disposes every form a test
 * leaves open.
 */
using System.Linq;
using System.Windows.Forms;
using Ufopedia_AL.BOL;
using Ufopedia_AL.MyControls;
using Xunit;

namespace Ufopedia_AL.Tests {
    public class EntityInfoTests : System.IDisposable {
        public void Dispose() {
            // The open forms are copied to an array first, so forms leaving Application.OpenForms
            // as they are disposed do not change the sequence being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
        }

        internal static T Find<T>(Control root, string name) where T : Control {
            // The search covers nested children at any depth. With no match, indexing [0] throws
            // and fails the test. With duplicate names, the first match is used.
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// An EntityInfo on a form, as MainForm holds it, showing <paramref name="name"/>.
        /// </summary>
        static EntityInfo Hosted(string name) {
            var info = new EntityInfo();
            var form = new Form();
            form.Controls.Add(info);
            // Entity is set only after the host form is shown, the same order MainForm uses.
            form.Show();
            info.Entity = GameDataTests.Get(name);
            return info;
        }

        static Control Characteristics(EntityInfo info) {
            // The characteristics control is the first child of its tab page; the first test also
            // checks that the page holds exactly one.
            return Find<TabPage>(info, "CharacteristicsTabPage").Controls[0];
        }

        [Fact]
        public void Technology_ShowsTechInfo_ReusedForTheNextTechnology_ReplacedForABuilding() {
            var info = Hosted("Tech_lasers");

            TechInfo techInfo = Assert.IsType<TechInfo>(Characteristics(info));
            Assert.Equal("No", Find<Label>(techInfo, "IsOnStartValue").Text);
            // The expected text uses float.ToString in the current culture, the same call TechInfo
            // makes, so the check holds for any decimal separator.
            Assert.Equal(2.5f.ToString(), Find<Label>(techInfo, "TimeToDevelopValue").Text);
            Assert.Equal("Human", Find<Label>(techInfo, "OriginValue").Text);

            info.Entity = GameDataTests.Get("Tech_basics");
            // A second technology reuses the same TechInfo instance. Its labels still change,
            // because SetTechnology skips only null or the instance already shown.
            Assert.Same(techInfo, Characteristics(info));
            Assert.Equal("Yes", Find<Label>(techInfo, "IsOnStartValue").Text);

            info.Entity = GameDataTests.Get("Bld_lab");
            BuildingInfo buildingInfo = Assert.IsType<BuildingInfo>(Characteristics(info));
            Assert.Equal("0 day(s), 17 hour(s) and 30 minute(s)", Find<Label>(buildingInfo, "BaseBuildingTimeValue").Text);
            // The building replaces the TechInfo rather than being added beside it.
            Assert.Single(Find<TabPage>(info, "CharacteristicsTabPage").Controls);

            info.Entity = GameDataTests.Get("Tech_plasma");
            // After a building, a technology gets a new TechInfo again.
            techInfo = Assert.IsType<TechInfo>(Characteristics(info));
            Assert.Equal("Reticulan", Find<Label>(techInfo, "OriginValue").Text);
            Assert.Equal(4.75f.ToString(), Find<Label>(techInfo, "TimeToDevelopValue").Text);
        }

        [Fact]
        public void Entity_FillsPrerequisitesOfAllLevelsByKind_AndResources() {
            var info = Hosted("Tech_plasma");

            // Only Tech_lasers and Tech_basics are technologies among Tech_plasma's prerequisites,
            // and only Trg_contact is a trigger.
            Assert.Equal(2, Find<ListBox>(info, "ReqTechListBox").Items.Count);
            Assert.Single(Find<ListBox>(info, "ReqTriggerListBox").Items);
            Assert.Empty(Find<ListBox>(info, "ReqBuildingListBox").Items);
            Assert.Equal("Plasma weapons", Find<Label>(info, "DisplayName").Text);

            info.Entity = GameDataTests.Get("Tech_lasers");
            // Tech_lasers needs the resource entity Metal3, which is shown in this label as "Metal
            // 3".
            Assert.Equal("Resources: Metal 3", Find<Label>(info, "ReqiredResources").Text);
        }

        static string[] TabTitles(EntityInfo info) {
            return Find<TabControl>(info, "CharacteristicsTabControl").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        [Fact]
        public void RawDataTab_ShowsRawLinesOnlyWithLoadRawData() {
            try {
                // LoadRawData is static, so the finally block resets it. Otherwise a true value
                // would carry over into later tests, which run one at a time.
                Common.LoadRawData = true;
                var info = Hosted("Tech_lasers");
                Assert.Equal(new[] { "Characteristics", "Raw data" }, TabTitles(info));
                Assert.Equal(GameDataTests.Get("Tech_lasers").RawData, Find<TextBox>(info, "RawDataTextBox").Text);
                Assert.Contains("NAME = \"Tech_lasers\"", GameDataTests.Get("Tech_lasers").RawData);

                Common.LoadRawData = false;
                // A new control is hosted for the false case, rather than the first one being
                // reused.
                info = Hosted("Tech_lasers");
                Assert.Equal(new[] { "Characteristics" }, TabTitles(info));
            }
            finally {
                Common.LoadRawData = false;
            }
        }
    }
}
