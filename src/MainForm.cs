/*
 * The main window: a combo box picks one of GameData's lists, the list box shows its entities by
 * display name, and the EntityInfo shows the entity selected there or clicked in its own lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ufopedia_AL.BOL;
using Ufopedia_AL.MyControls;

namespace Ufopedia_AL {
    public partial class MainForm : Form {
        public MainForm() {
            InitializeComponent();
            KindComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The list of GameData that matches the item chosen in the combo box.
        /// </summary>
        private List<Entity> ChosenList {
            get {
                GameData gameData = GameData.Get();
                switch (KindComboBox.SelectedIndex) {
                    case 1: return gameData.ListOfTechEntities;
                    case 2: return gameData.ListOfBuildEntities;
                    case 3: return gameData.ListOfEquipEntities;
                    case 4: return gameData.ListOfTrainingEntities;
                    case 5: return gameData.ListOfTriggEntities;
                    default: return gameData.ListOfAllEntities;
                }
            }
        }

        private void KindComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            EntitiesListBox.DataSource = ChosenList;
            EntitiesListBox.DisplayMember = "DisplayName";
        }

        private void EntitiesListBox_SelectedIndexChanged(object sender, EventArgs e) {
            EntityInfo.Entity = EntitiesListBox.SelectedItem as Entity;
        }

        private void EntityInfo_EntityInListClicked(object sender, EntityIndexEventArgs e) {
            EntityInfo.Entity = e.Entity;
            if (ChosenList.Contains(e.Entity))
                EntitiesListBox.SelectedItem = e.Entity;
        }
    }
}
