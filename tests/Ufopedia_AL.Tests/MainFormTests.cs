/*
 * Drives MainForm through its named controls. Picking a kind fills the list, and selecting an item
 * shows that entity in EntityInfo. An entity double-clicked in EntityInfo's lists is shown there,
 * and is selected in the main list only when the chosen list contains it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ufopedia_AL.BOL;
using Ufopedia_AL.MyControls;
using Xunit;

namespace Ufopedia_AL.Tests {
    public class MainFormTests {
        [Fact]
        public void ChosenKind_ListsItsEntities_SelectionShowsTheEntity() {
            using (var form = new MainForm()) {
                form.Show();
                var list = EntityInfoTests.Find<ListBox>(form, "EntitiesListBox");
                var info = EntityInfoTests.Find<EntityInfo>(form, "EntityInfo");

                // Index 2 maps to ListOfBuildEntities in ChosenList. The change raises
                // SelectedIndexChanged, which rebinds the list.
                EntityInfoTests.Find<ComboBox>(form, "KindComboBox").SelectedIndex = 2;
                // GetItemText uses the DisplayMember, DisplayName.
                Assert.Equal(new[] { "Laboratory", "Large laboratory", "Radar" }, list.Items.Cast<Entity>().Select(list.GetItemText));

                list.SelectedIndex = 1;
                // The item at index 1 is Large laboratory, which is Bld_big_lab.
                Assert.Same(GameDataTests.Get("Bld_big_lab"), info.Entity);
                Assert.Equal("Large laboratory", EntityInfoTests.Find<Label>(info, "DisplayName").Text);
            }
        }

        [Fact]
        public void EntityInListClicked_ShowsTheEntity_SelectsItOnlyWhenTheChosenListHoldsIt() {
            using (var form = new MainForm()) {
                form.Show();
                var list = EntityInfoTests.Find<ListBox>(form, "EntitiesListBox");
                var info = EntityInfoTests.Find<EntityInfo>(form, "EntityInfo");
                // Index 1 is the technologies list.
                EntityInfoTests.Find<ComboBox>(form, "KindComboBox").SelectedIndex = 1;
                list.SelectedItem = GameDataTests.Get("Tech_lasers");

                // Tech_plasma needs Tech_lasers, so it is listed as a dependent. It is also in the
                // technologies list, so the main list selects it.
                DoubleClick(EntityInfoTests.Find<ListBox>(info, "IsPrereqForEntityListBox"), GameDataTests.Get("Tech_plasma"));
                Assert.Same(GameDataTests.Get("Tech_plasma"), info.Entity);
                Assert.Same(GameDataTests.Get("Tech_plasma"), list.SelectedItem);

                // Trg_contact is not in the technologies list, so the main list keeps Tech_plasma
                // selected.
                DoubleClick(EntityInfoTests.Find<ListBox>(info, "ReqTriggerListBox"), GameDataTests.Get("Trg_contact"));
                Assert.Same(GameDataTests.Get("Trg_contact"), info.Entity);
                Assert.Same(GameDataTests.Get("Tech_plasma"), list.SelectedItem);
            }
        }

        /// <summary>
        /// Selects <paramref name="entity"/> in one of EntityInfo's lists and double-clicks it.
        /// </summary>
        static void DoubleClick(ListBox listBox, Entity entity) {
            // The entity is selected first, so the double-click applies to it.
            listBox.SelectedItem = entity;
            // OnDoubleClick is protected, so reflection calls it to raise DoubleClick without
            // mouse input.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(listBox, new object[] { EventArgs.Empty });
        }
    }
}
