/*
 * Checks GameData built from the sample data. It covers the per-kind lists and display names, the
 * multi-line descriptions, the prerequisite order, the levels, the equipment production rules,
 * both requirement queries, and Common.SkipCommentsReadLineBits. The assembly attribute turns off
 * parallel test runs, so tests that change statics such as Common.LoadRawData cannot interleave.
 */
using System.IO;
using System.Linq;
using System.Text;
using Ufopedia_AL.BOL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ufopedia_AL.Tests {
    public class GameDataTests {
        internal static Entity Get(string name) {
            // Looks up an entity by its internal name; the other test classes use this as well. An
            // unknown name fails the test.
            return GameData.Get().EntitiesByName[name];
        }

        [Fact]
        public void Get_SampleData_LoadsEachKindWithLocalizedNamesPrerequisitesAndLevels() {
            GameData data = GameData.Get();
            Assert.Equal(new[] { "Basic research", "Laser weapons", "Plasma weapons" }, data.ListOfTechEntities.Select(e => e.DisplayName));
            Assert.Equal(new[] { "Laboratory", "Large laboratory", "Radar" }, data.ListOfBuildEntities.Select(e => e.DisplayName));
            Assert.Equal(new[] { "Combat knife", "Laser rifle", "Power armour" }, data.ListOfEquipEntities.Select(e => e.DisplayName));
            Assert.Equal(new[] { "Basic training", "Psionic training" }, data.ListOfTrainingEntities.Select(e => e.DisplayName));
            // Triggers are listed under their internal names.
            Assert.Equal(new[] { "Trg_contact", "Trg_crash" }, data.ListOfTriggEntities.Select(e => e.DisplayName));
            // 13 is the sum of the five kind lists above (3+3+3+2+2); the all-entities list holds
            // more than those.
            Assert.Equal(13 + 7 * 7, data.ListOfAllEntities.Count);

            Assert.Equal("Focused light as a weapon.\nNeeds refined metal.", Get("Tech_lasers").Description);
            Assert.Equal("Scientists work here.\nUpgradable.", Get("Bld_lab").Description);
            Assert.Equal("Drill for new recruits.\nSoldiers only.", Get("TrainingTrain_basic").Description);

            // Assert.Equal compares sequences, so the order of prerequisites matters. Resources
            // such as Metal3 count as prerequisite entities.
            Assert.Equal(new[] { "Tech_lasers", "Tech_basics", "Trg_contact" }, Get("Tech_plasma").PrereqEntities.Select(e => e.Name));
            Assert.Equal(new[] { "Tech_basics", "Metal3" }, Get("Tech_lasers").PrereqEntities.Select(e => e.Name));
            Assert.Equal(new[] { "Bld_lab" }, Get("Bld_big_lab").PrereqEntities.Select(e => e.Name));
            // The building it upgrades is also its only prerequisite.
            Assert.Same(Get("Bld_lab"), ((Building)Get("Bld_big_lab")).UpgradeBuilding);
            Assert.Equal(new[] { "Tech_lasers" }, Get("Bld_radar").PrereqEntities.Select(e => e.Name));
            Assert.Equal(new[] { "Tech_lasers", "Metal2" }, Get("Eq_laser_rifle").PrereqEntities.Select(e => e.Name));
            Assert.Equal(new[] { "Tech_lasers" }, Get("TrainingTrain_psi").PrereqEntities.Select(e => e.Name));
            Assert.Equal(UnitRace.Martian, ((Training)Get("TrainingTrain_psi")).Race);

            // The levels fit one more than the highest prerequisite level. Tech_basics and Metal3
            // are 0, so Tech_lasers is 1, and Tech_plasma and Eq_laser_rifle are 2.
            Assert.Equal(0, Get("Tech_basics").Level);
            Assert.Equal(1, Get("Tech_lasers").Level);
            Assert.Equal(2, Get("Tech_plasma").Level);
            Assert.Equal(0, Get("Metal3").Level);
            Assert.Equal(2, Get("Eq_laser_rifle").Level);
        }

        [Fact]
        public void Equipment_WithProductionSection_StaysAboveItsUsageRequirement() {
            Equipment armour = (Equipment)Get("Eq_power_armour");

            // The production list replaces the usage requirement among the prerequisites.
            Assert.Equal(new[] { "Tech_basics" }, armour.PrereqEntities.Select(e => e.Name));
            Assert.Same(Get("Tech_lasers"), armour.RequirementForUsageEntity);
            // Its only prerequisite, Tech_basics, is level 0. The level is 2 because it stays
            // above Tech_lasers (level 1), its usage requirement.
            Assert.Equal(2, armour.Level);
            Assert.NotNull(armour.Armour);
            Assert.Null(armour.Weapon);
            Assert.Contains("PROTECTION = 20", armour.RawData);
        }

        [Fact]
        public void GetRequiredEntityList_AllLevelsOnceSortedByLevel_AndGetIsPrerequisiteFor_DirectOnly() {
            var required = GameData.Get().GetRequiredEntityList(Get("Tech_plasma"));

            // Names are sorted because order within one level is not fixed. Metal3 and Tech_basics
            // come in through Tech_lasers, and Tech_basics appears once although two paths reach
            // it.
            Assert.Equal(new[] { "Metal3", "Tech_basics", "Tech_lasers", "Trg_contact" }, required.Select(e => e.Name).OrderBy(n => n));
            // Tech_lasers, at level 1, is the highest level here, so it comes last.
            Assert.Equal("Tech_lasers", required.Last().Name);

            var dependents = GameData.Get().GetIsPrerequisiteForEntityList(Get("Tech_lasers"));
            // Only entities that list Tech_lasers among their own prerequisites appear.
            // Eq_power_armour, which needs it only for usage, is left out.
            Assert.Equal(new[] { "Bld_radar", "Eq_laser_rifle", "Tech_plasma", "Train_psi" }, dependents.Select(e => e.Name).OrderBy(n => n));
        }

        [Fact]
        public void SkipCommentsReadLineBits_SkipsCommentsAndBlankLines_KeepsThemInRawLines_EmptyAtEnd() {
            // A comment line, a blank line, then a padded NAME line.
            var reader = new StreamReader(new MemoryStream(Encoding.ASCII.GetBytes("; note\n\n  NAME = \"X\"  \n")));
            var raw = new StringBuilder();

            Assert.Equal(new[] { "NAME", "=", "\"X\"" }, Common.SkipCommentsReadLineBits(reader, raw));
            // Every line read is appended, skipped ones too, and each ends in \r\n even though the
            // input uses \n.
            Assert.Equal("; note\r\n\r\n  NAME = \"X\"  \r\n", raw.ToString());
            // At the end of the stream it returns an empty array; this overload keeps no raw text.
            Assert.Empty(Common.SkipCommentsReadLineBits(reader));
        }
    }
}
