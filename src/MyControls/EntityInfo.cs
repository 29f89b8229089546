using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ufopedia_AL.BOL ;


namespace Ufopedia_AL.MyControls
{
    public partial class EntityInfo : UserControl
    {
        Entity entity ;


        #region Lists

        List<Entity> reqTechList = new List<Entity>();
        List<Entity> reqBuildList = new List<Entity>();
        List<Entity> reqEquipList = new List<Entity>();
        List<Entity> reqTriggList = new List<Entity>();
        List<Entity> isPrereqForList = new List<Entity>();
        
        #endregion


        public EntityInfo()
        {
            InitializeComponent();
            Init();
        }

        public EntityInfo(Entity entity) : this()
        {
            SetEntity(entity);
        }

        public Entity Entity
        {
            get { return entity; }
            set { SetEntity(value); }
        }


        #region EntityInListClicked Event
        public event SelectedEntityChangedEventHandler EntityInListClicked;
        #endregion


        // Private Methods

        void Init()
        {
        }

        private void ListBoxBeginUpdate(ListBox listBox)
        {
            listBox.BeginUpdate();
            // Clearing DataSource first makes the later rebind take effect, and the box shows
            // nothing while the lists are filled.
            listBox.DataSource = null;
        }


        private void ListBoxEndUpdate(ListBox listBox, List<Entity> dataSourceList)
        {
            listBox.DataSource = dataSourceList;
            listBox.DisplayMember = "DisplayName";
            // The first item is auto-selected on binding, so it is cleared to keep Enter or a
            // double-click from jumping to an item the user never picked.
            listBox.SelectedItem = null;
            listBox.EndUpdate();
        }


        private void SetEntity(Entity value)
        {
            if (value == null) return;
            // The same instance is skipped, so reassigning the current entity does not rebuild the
            // panel; a different instance with equal data is still redrawn.
            if (value == entity) return;

            DisplayName.Text = value.DisplayName;
            Kind.Text = value.Kind;
            Description.Text = value.Description;

            InternalIDAndName.Text = String.Format("(ID {0}, indernal name \"{1}\")", value.ID, value.Name);

            // The Characteristics page holds at most one add-on control, at index 0; it is reused
            // when its type matches the new entity and replaced otherwise.
            Control addon_control = null;
            if (CharacteristicsTabPage.Controls.Count > 0)
            {
                addon_control = CharacteristicsTabPage.Controls[0];
            }

            if (value is Technology)
            {
                if (addon_control == null)
                {
                    addon_control = new TechInfo(value as Technology);
                }
                else
                {
                    // The old control is removed and disposed before a control of the right type
                    // takes its place.
                    if (!(addon_control is TechInfo))
                    {
                        CharacteristicsTabPage.Controls.Remove(addon_control);
                        addon_control.Dispose();
                        addon_control = new TechInfo(value as Technology);
                    }
                    else
                    {
                        (addon_control as TechInfo).Technology = value as Technology;
                    }
                }
            }
            else if (value is Building)
            {
                if (addon_control == null)
                {
                    addon_control = new BuildingInfo(value as Building);
                } 
                else
                {
                    if (!(addon_control is BuildingInfo))
                    {
                        CharacteristicsTabPage.Controls.Remove(addon_control);
                        addon_control.Dispose();
                        addon_control = new BuildingInfo(value as Building);
                    }
                    else
                    {
                        (addon_control as BuildingInfo).Building = value as Building;
                    }
                }
            }
            else if (value is Training)
            {
                if (addon_control == null)
                {
                    addon_control = new TrainingInfo(value as Training);
                }
                else
                {
                    if (!(addon_control is TrainingInfo))
                    {
                        CharacteristicsTabPage.Controls.Remove(addon_control);
                        addon_control.Dispose();
                        addon_control = new TrainingInfo(value as Training);
                    }
                    else
                    {
                        (addon_control as TrainingInfo).Training = value as Training;
                    }
                }
            }
            else
            {
                // In all other cases, when we have right now other entity than
                // tech, building or training, we'll create an instance of Label.
                if (addon_control == null)
                {
                    addon_control = new Label();
                }
                else
                {
                    if (!(addon_control is Label))
                    {
                        CharacteristicsTabPage.Controls.Remove(addon_control);
                        addon_control.Dispose();
                        addon_control = new Label();
                    }
                    else
                    {
                        (addon_control as Label).Text = String.Empty;
                    }
                }

                // The Bold font is made once, for a new label; a reused label keeps it.
                Label label = (addon_control as Label);
                label.Location = new Point(3, 10);
                label.AutoSize = true;
                label.Text = "Entity info isn't parsed yet. See Raw Data for more details.";
                if (!label.Font.Bold)
                    label.Font = new Font(label.Font, System.Drawing.FontStyle.Bold);
            }

            // A reused control is already on the page, so only a newly created one is docked and
            // added.
            if (addon_control != null && !CharacteristicsTabPage.Controls.Contains(addon_control))
            {
                addon_control.Dock = DockStyle.Fill;
                CharacteristicsTabPage.Controls.Add(addon_control);
            }


            // Change appearance of RawDataTabPage depending on value of the Common.LoadRawData
            if (Common.LoadRawData)
            {
                // Still it's deafaul value for TabPageRawData, but we always must
                // switch on RawDataTabPage, when we try to use it.
                RawDataTextBox.Text = value.RawData;
            }
            else
            {
                // We don't load raw data from database, so it just confusing
                // for end-users to see this control.
                // So, just remove TabPageRawData from control tab control,
                // we'll it anyway listed on the right place.
                CharacteristicsTabControl.TabPages.Remove(RawDataTabPage);
            }


            // Fill in "Is prerequsite for" listboxes
            try
            {
                ListBoxBeginUpdate(ReqTechListBox);
                ListBoxBeginUpdate(ReqBuildingListBox);
                ListBoxBeginUpdate(ReqEquipListBox);
                ListBoxBeginUpdate(ReqTriggerListBox);
                ListBoxBeginUpdate(IsPrereqForEntityListBox);


                // New lists each time, as isPrereqForList gets: a list refilled in place keeps the
                // binding position of its old contents, which Mono's ListBox applies on rebinding
                // and which throws once the list has shrunk below it.
                reqTechList = new List<Entity>();
                reqBuildList = new List<Entity>();
                reqEquipList = new List<Entity>();
                reqTriggList = new List<Entity>();
                isPrereqForList.Clear();

                // The Resource entities are not in this list, so they are gathered from
                // PrereqEntities below. Entities of any type not tested here are dropped from all
                // four boxes.
                var all_lists_union = GameData.Get().GetRequiredEntityList(value);
                foreach (var entity in all_lists_union)
                {
                    if (entity is Technology)
                    {
                        reqTechList.Add(entity);
                    }
                    else if (entity is Building)
                    {
                        reqBuildList.Add(entity);
                    }
                    else if ((entity is Equipment) || (entity is Training))
                    {
                        reqEquipList.Add(entity);
                    }
                    else if (entity is Trigger)
                    {
                        reqTriggList.Add(entity);
                    }
                } // foreach ()



                // Fill IsPrereqForEntity list.
                isPrereqForList = GameData.Get().GetIsPrerequisiteForEntityList(value);
            }
            finally
            {
                ListBoxEndUpdate(ReqTechListBox, reqTechList);
                ListBoxEndUpdate(ReqBuildingListBox, reqBuildList);
                ListBoxEndUpdate(ReqEquipListBox, reqEquipList);
                ListBoxEndUpdate(ReqTriggerListBox, reqTriggList);
                ListBoxEndUpdate(IsPrereqForEntityListBox, isPrereqForList);
            }



            ReqiredResources.Text = String.Empty;

            // Resources not included into all required entities,
            // so we have to process them separately.
            foreach (var entity in value.PrereqEntities)
            {
                if (entity is Resource)
                {
                    var resource = entity as Resource;
                    // Each resource adds "Type MiningLevel, ". For example two resources give "A
                    // 2, B 1, ", which is trimmed to "A 2, B 1" and then prefixed with "Resources:
                    // ".
                    ReqiredResources.Text += String.Format("{0} {1}, ", resource.Type, resource.MiningLevel);
                }
            }

            ReqiredResources.Text = ReqiredResources.Text.TrimEnd(',', ' ');
            // An entity with no resources hides the label, so no empty "Resources:" line is shown.
            if (ReqiredResources.Text.Length > 0)
            {
                ReqiredResources.Text = "Resources: " + ReqiredResources.Text;
                ReqiredResources.Visible = true;
            }
            else
            {
                ReqiredResources.Visible = false;
            }




            // Save ref
            entity = value;
        } // SetEntity


        /// <summary>
        /// Fire event if both them not null and ListBox DataSource is list of Entity.
        /// </summary>
        /// <param name="listBox"></param>
        private void FireEntityInListClicked(ListBox listBox)
        {
            // The handler runs only when someone subscribed, the box is bound to a List<Entity>
            // and an item is selected; otherwise nothing is raised.
            if (this.EntityInListClicked == null || listBox == null) { return; }
            if (listBox.DataSource == null || !(listBox.DataSource is List<Entity>)) { return; }
            if (listBox.SelectedItem == null) { return; }
            
            this.EntityInListClicked(this, new EntityIndexEventArgs(listBox.SelectedItem as Entity));
        } // FireEntityInListClicked


        #region Event Handlers

        /// <summary>
        /// Clearing the selection on leave keeps a stale highlight from staying behind when focus
        /// moves to another list.
        /// </summary>
        private void ReqLists_Leave(object sender, EventArgs e)
        {
            (sender as ListBox).SelectedItem = null;
        }

        private void ShowGettingWay_Click(object sender, EventArgs e)
        {
            // A new modeless form is opened on every click, owned by this control, and it receives
            // the entity shown at that moment.
            var gw = new GettingWayForm(entity);
            gw.Show(this);
        }

        private void EntitiesListBoxes_DoubleClick(object sender, EventArgs e)
        {
            FireEntityInListClicked(sender as ListBox);
        }

        private void EntitiesListBoxes_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter does the same as a double-click, so users can jump to a listed item from the
            // keyboard.
            if (e.KeyCode == Keys.Return)
            {
                FireEntityInListClicked(sender as ListBox);
            }
        }

        #endregion
    }
}
