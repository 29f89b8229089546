namespace Ufopedia_AL.MyControls
{
    partial class EntityInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.EntityInfoLayout = new System.Windows.Forms.TableLayoutPanel();
            this.DisplayName = new System.Windows.Forms.Label();
            this.ListsOfPrereq = new System.Windows.Forms.GroupBox();
            this.PrereqLayoutGrid = new System.Windows.Forms.TableLayoutPanel();
            this.ReqTechListTitle = new System.Windows.Forms.Label();
            this.ReqTechListBox = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ReqTriggerListBox = new System.Windows.Forms.ListBox();
            this.ReqBuildingListBox = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ReqiredResources = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ReqEquipListBox = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.IsPrereqForEntityListBox = new System.Windows.Forms.ListBox();
            this.ShowGettingWay = new System.Windows.Forms.Button();
            this.InternalIDAndName = new System.Windows.Forms.Label();
            this.CharacteristicsTabControl = new System.Windows.Forms.TabControl();
            this.CharacteristicsTabPage = new System.Windows.Forms.TabPage();
            this.RawDataTabPage = new System.Windows.Forms.TabPage();
            this.RawDataTextBox = new System.Windows.Forms.TextBox();
            this.Kind = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.Label();
            this.EntityInfoLayout.SuspendLayout();
            this.ListsOfPrereq.SuspendLayout();
            this.PrereqLayoutGrid.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.CharacteristicsTabControl.SuspendLayout();
            this.RawDataTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // EntityInfoLayout
            // 
            this.EntityInfoLayout.AutoSize = true;
            this.EntityInfoLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EntityInfoLayout.ColumnCount = 2;
            this.EntityInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.EntityInfoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.EntityInfoLayout.Controls.Add(this.DisplayName, 0, 0);
            this.EntityInfoLayout.Controls.Add(this.ListsOfPrereq, 0, 4);
            this.EntityInfoLayout.Controls.Add(this.groupBox2, 1, 3);
            this.EntityInfoLayout.Controls.Add(this.ShowGettingWay, 1, 6);
            this.EntityInfoLayout.Controls.Add(this.InternalIDAndName, 0, 6);
            this.EntityInfoLayout.Controls.Add(this.CharacteristicsTabControl, 0, 3);
            this.EntityInfoLayout.Controls.Add(this.Kind, 1, 0);
            this.EntityInfoLayout.Controls.Add(this.label4, 0, 1);
            this.EntityInfoLayout.Controls.Add(this.Description, 0, 2);
            this.EntityInfoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntityInfoLayout.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.EntityInfoLayout.Location = new System.Drawing.Point(0, 0);
            this.EntityInfoLayout.Name = "EntityInfoLayout";
            this.EntityInfoLayout.RowCount = 7;
            this.EntityInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EntityInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.EntityInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EntityInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.EntityInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.EntityInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EntityInfoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EntityInfoLayout.Size = new System.Drawing.Size(700, 452);
            this.EntityInfoLayout.TabIndex = 0;
            // 
            // DisplayName
            // 
            this.DisplayName.AutoSize = true;
            this.DisplayName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DisplayName.Location = new System.Drawing.Point(3, 0);
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.Size = new System.Drawing.Size(102, 16);
            this.DisplayName.TabIndex = 0;
            this.DisplayName.Text = "DisplayName";
            // 
            // ListsOfPrereq
            // 
            this.EntityInfoLayout.SetColumnSpan(this.ListsOfPrereq, 2);
            this.ListsOfPrereq.Controls.Add(this.PrereqLayoutGrid);
            this.ListsOfPrereq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListsOfPrereq.Location = new System.Drawing.Point(3, 274);
            this.ListsOfPrereq.Name = "ListsOfPrereq";
            this.ListsOfPrereq.Size = new System.Drawing.Size(694, 145);
            this.ListsOfPrereq.TabIndex = 12;
            this.ListsOfPrereq.TabStop = false;
            this.ListsOfPrereq.Text = "Prerequisites (all levels):";
            // 
            // PrereqLayoutGrid
            // 
            this.PrereqLayoutGrid.ColumnCount = 4;
            this.PrereqLayoutGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.PrereqLayoutGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.PrereqLayoutGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.PrereqLayoutGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.PrereqLayoutGrid.Controls.Add(this.ReqTechListTitle, 0, 0);
            this.PrereqLayoutGrid.Controls.Add(this.ReqTechListBox, 0, 1);
            this.PrereqLayoutGrid.Controls.Add(this.label2, 1, 0);
            this.PrereqLayoutGrid.Controls.Add(this.ReqTriggerListBox, 2, 1);
            this.PrereqLayoutGrid.Controls.Add(this.ReqBuildingListBox, 1, 1);
            this.PrereqLayoutGrid.Controls.Add(this.label3, 2, 0);
            this.PrereqLayoutGrid.Controls.Add(this.ReqiredResources, 0, 2);
            this.PrereqLayoutGrid.Controls.Add(this.label1, 3, 0);
            this.PrereqLayoutGrid.Controls.Add(this.ReqEquipListBox, 3, 1);
            this.PrereqLayoutGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrereqLayoutGrid.Location = new System.Drawing.Point(3, 16);
            this.PrereqLayoutGrid.Name = "PrereqLayoutGrid";
            this.PrereqLayoutGrid.RowCount = 3;
            this.PrereqLayoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PrereqLayoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PrereqLayoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PrereqLayoutGrid.Size = new System.Drawing.Size(688, 126);
            this.PrereqLayoutGrid.TabIndex = 0;
            // 
            // ReqTechListTitle
            // 
            this.ReqTechListTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReqTechListTitle.AutoSize = true;
            this.ReqTechListTitle.Location = new System.Drawing.Point(3, 0);
            this.ReqTechListTitle.Name = "ReqTechListTitle";
            this.ReqTechListTitle.Size = new System.Drawing.Size(67, 13);
            this.ReqTechListTitle.TabIndex = 8;
            this.ReqTechListTitle.Text = "technologies";
            // 
            // ReqTechListBox
            // 
            this.ReqTechListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReqTechListBox.FormattingEnabled = true;
            this.ReqTechListBox.HorizontalScrollbar = true;
            this.ReqTechListBox.Location = new System.Drawing.Point(3, 16);
            this.ReqTechListBox.Name = "ReqTechListBox";
            this.ReqTechListBox.Size = new System.Drawing.Size(166, 82);
            this.ReqTechListBox.TabIndex = 4;
            this.ReqTechListBox.Leave += new System.EventHandler(this.ReqLists_Leave);
            this.ReqTechListBox.DoubleClick += new System.EventHandler(this.EntitiesListBoxes_DoubleClick);
            this.ReqTechListBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EntitiesListBoxes_KeyUp);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "buildings";
            // 
            // ReqTriggerListBox
            // 
            this.ReqTriggerListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReqTriggerListBox.FormattingEnabled = true;
            this.ReqTriggerListBox.HorizontalScrollbar = true;
            this.ReqTriggerListBox.Location = new System.Drawing.Point(347, 16);
            this.ReqTriggerListBox.Name = "ReqTriggerListBox";
            this.ReqTriggerListBox.Size = new System.Drawing.Size(166, 82);
            this.ReqTriggerListBox.TabIndex = 6;
            this.ReqTriggerListBox.Leave += new System.EventHandler(this.ReqLists_Leave);
            this.ReqTriggerListBox.DoubleClick += new System.EventHandler(this.EntitiesListBoxes_DoubleClick);
            this.ReqTriggerListBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EntitiesListBoxes_KeyUp);
            // 
            // ReqBuildingListBox
            // 
            this.ReqBuildingListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReqBuildingListBox.FormattingEnabled = true;
            this.ReqBuildingListBox.HorizontalScrollbar = true;
            this.ReqBuildingListBox.Location = new System.Drawing.Point(175, 16);
            this.ReqBuildingListBox.Name = "ReqBuildingListBox";
            this.ReqBuildingListBox.Size = new System.Drawing.Size(166, 82);
            this.ReqBuildingListBox.TabIndex = 5;
            this.ReqBuildingListBox.Leave += new System.EventHandler(this.ReqLists_Leave);
            this.ReqBuildingListBox.DoubleClick += new System.EventHandler(this.EntitiesListBoxes_DoubleClick);
            this.ReqBuildingListBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EntitiesListBoxes_KeyUp);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(347, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "triggers";
            // 
            // ReqiredResources
            // 
            this.ReqiredResources.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ReqiredResources.AutoSize = true;
            this.PrereqLayoutGrid.SetColumnSpan(this.ReqiredResources, 3);
            this.ReqiredResources.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReqiredResources.Location = new System.Drawing.Point(3, 113);
            this.ReqiredResources.Name = "ReqiredResources";
            this.ReqiredResources.Size = new System.Drawing.Size(111, 13);
            this.ReqiredResources.TabIndex = 14;
            this.ReqiredResources.Text = "ReqiredResources";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(519, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "equipment / trainings";
            // 
            // ReqEquipListBox
            // 
            this.ReqEquipListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReqEquipListBox.FormattingEnabled = true;
            this.ReqEquipListBox.Location = new System.Drawing.Point(519, 16);
            this.ReqEquipListBox.Name = "ReqEquipListBox";
            this.ReqEquipListBox.Size = new System.Drawing.Size(166, 82);
            this.ReqEquipListBox.TabIndex = 15;
            this.ReqEquipListBox.Leave += new System.EventHandler(this.ReqLists_Leave);
            this.ReqEquipListBox.DoubleClick += new System.EventHandler(this.EntitiesListBoxes_DoubleClick);
            this.ReqEquipListBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EntitiesListBoxes_KeyUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.IsPrereqForEntityListBox);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(528, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(169, 220);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Is direct prerequisite for:";
            // 
            // IsPrereqForEntityListBox
            // 
            this.IsPrereqForEntityListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IsPrereqForEntityListBox.FormattingEnabled = true;
            this.IsPrereqForEntityListBox.HorizontalScrollbar = true;
            this.IsPrereqForEntityListBox.Location = new System.Drawing.Point(3, 16);
            this.IsPrereqForEntityListBox.Name = "IsPrereqForEntityListBox";
            this.IsPrereqForEntityListBox.Size = new System.Drawing.Size(163, 199);
            this.IsPrereqForEntityListBox.TabIndex = 7;
            this.IsPrereqForEntityListBox.Leave += new System.EventHandler(this.ReqLists_Leave);
            this.IsPrereqForEntityListBox.DoubleClick += new System.EventHandler(this.EntitiesListBoxes_DoubleClick);
            this.IsPrereqForEntityListBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EntitiesListBoxes_KeyUp);
            // 
            // ShowGettingWay
            // 
            this.ShowGettingWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowGettingWay.Location = new System.Drawing.Point(563, 425);
            this.ShowGettingWay.Name = "ShowGettingWay";
            this.ShowGettingWay.Size = new System.Drawing.Size(134, 23);
            this.ShowGettingWay.TabIndex = 3;
            this.ShowGettingWay.Text = "Show Getting Way";
            this.ShowGettingWay.UseVisualStyleBackColor = true;
            this.ShowGettingWay.Click += new System.EventHandler(this.ShowGettingWay_Click);
            // 
            // InternalIDAndName
            // 
            this.InternalIDAndName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InternalIDAndName.AutoSize = true;
            this.InternalIDAndName.Location = new System.Drawing.Point(3, 430);
            this.InternalIDAndName.Name = "InternalIDAndName";
            this.InternalIDAndName.Size = new System.Drawing.Size(100, 13);
            this.InternalIDAndName.TabIndex = 14;
            this.InternalIDAndName.Text = "InternalIDAndName";
            // 
            // CharacteristicsTabControl
            // 
            this.CharacteristicsTabControl.Controls.Add(this.CharacteristicsTabPage);
            this.CharacteristicsTabControl.Controls.Add(this.RawDataTabPage);
            this.CharacteristicsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CharacteristicsTabControl.Location = new System.Drawing.Point(3, 48);
            this.CharacteristicsTabControl.Name = "CharacteristicsTabControl";
            this.CharacteristicsTabControl.SelectedIndex = 0;
            this.CharacteristicsTabControl.Size = new System.Drawing.Size(519, 220);
            this.CharacteristicsTabControl.TabIndex = 15;
            // 
            // CharacteristicsTabPage
            // 
            this.CharacteristicsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CharacteristicsTabPage.Name = "CharacteristicsTabPage";
            this.CharacteristicsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CharacteristicsTabPage.Size = new System.Drawing.Size(511, 194);
            this.CharacteristicsTabPage.TabIndex = 0;
            this.CharacteristicsTabPage.Text = "Characteristics";
            this.CharacteristicsTabPage.UseVisualStyleBackColor = true;
            // 
            // RawDataTabPage
            // 
            this.RawDataTabPage.Controls.Add(this.RawDataTextBox);
            this.RawDataTabPage.Location = new System.Drawing.Point(4, 22);
            this.RawDataTabPage.Name = "RawDataTabPage";
            this.RawDataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RawDataTabPage.Size = new System.Drawing.Size(511, 194);
            this.RawDataTabPage.TabIndex = 1;
            this.RawDataTabPage.Text = "Raw data";
            this.RawDataTabPage.UseVisualStyleBackColor = true;
            // 
            // RawDataTextBox
            // 
            this.RawDataTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.RawDataTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RawDataTextBox.Location = new System.Drawing.Point(3, 3);
            this.RawDataTextBox.Multiline = true;
            this.RawDataTextBox.Name = "RawDataTextBox";
            this.RawDataTextBox.ReadOnly = true;
            this.RawDataTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RawDataTextBox.Size = new System.Drawing.Size(505, 188);
            this.RawDataTextBox.TabIndex = 0;
            // 
            // Kind
            // 
            this.Kind.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Kind.AutoSize = true;
            this.Kind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Kind.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Kind.Location = new System.Drawing.Point(665, 1);
            this.Kind.Name = "Kind";
            this.Kind.Size = new System.Drawing.Size(32, 13);
            this.Kind.TabIndex = 1;
            this.Kind.Text = "Kind";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Location = new System.Drawing.Point(3, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Description:";
            // 
            // Description
            // 
            this.Description.AutoSize = true;
            this.EntityInfoLayout.SetColumnSpan(this.Description, 2);
            this.Description.Location = new System.Drawing.Point(3, 32);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(60, 13);
            this.Description.TabIndex = 18;
            this.Description.Text = "Description";
            // 
            // EntityInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EntityInfoLayout);
            this.Name = "EntityInfo";
            this.Size = new System.Drawing.Size(700, 452);
            this.EntityInfoLayout.ResumeLayout(false);
            this.EntityInfoLayout.PerformLayout();
            this.ListsOfPrereq.ResumeLayout(false);
            this.PrereqLayoutGrid.ResumeLayout(false);
            this.PrereqLayoutGrid.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.CharacteristicsTabControl.ResumeLayout(false);
            this.RawDataTabPage.ResumeLayout(false);
            this.RawDataTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel EntityInfoLayout;
        private System.Windows.Forms.Label DisplayName;
        private System.Windows.Forms.Label Kind;
        private System.Windows.Forms.Button ShowGettingWay;
        private System.Windows.Forms.ListBox ReqTechListBox;
        private System.Windows.Forms.ListBox ReqBuildingListBox;
        private System.Windows.Forms.ListBox ReqTriggerListBox;
        private System.Windows.Forms.ListBox IsPrereqForEntityListBox;
        private System.Windows.Forms.Label ReqTechListTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox ListsOfPrereq;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel PrereqLayoutGrid;
        private System.Windows.Forms.Label ReqiredResources;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox ReqEquipListBox;
        private System.Windows.Forms.Label InternalIDAndName;
        private System.Windows.Forms.TabControl CharacteristicsTabControl;
        private System.Windows.Forms.TabPage CharacteristicsTabPage;
        private System.Windows.Forms.TabPage RawDataTabPage;
        private System.Windows.Forms.TextBox RawDataTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Description;
    }
}
