namespace Ufopedia_AL {
    partial class MainForm {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.EntitiesListBox = new System.Windows.Forms.ListBox();
            this.KindComboBox = new System.Windows.Forms.ComboBox();
            this.EntityInfo = new Ufopedia_AL.MyControls.EntityInfo();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.EntitiesListBox);
            this.panel1.Controls.Add(this.KindComboBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 452);
            this.panel1.TabIndex = 0;
            // 
            // EntitiesListBox
            // 
            this.EntitiesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntitiesListBox.FormattingEnabled = true;
            this.EntitiesListBox.HorizontalScrollbar = true;
            this.EntitiesListBox.Location = new System.Drawing.Point(0, 21);
            this.EntitiesListBox.Name = "EntitiesListBox";
            this.EntitiesListBox.Size = new System.Drawing.Size(200, 431);
            this.EntitiesListBox.TabIndex = 1;
            this.EntitiesListBox.SelectedIndexChanged += new System.EventHandler(this.EntitiesListBox_SelectedIndexChanged);
            // 
            // KindComboBox
            // 
            this.KindComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.KindComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KindComboBox.FormattingEnabled = true;
            this.KindComboBox.Items.AddRange(new object[] {
            "All",
            "Technologies",
            "Buildings",
            "Equipment",
            "Trainings",
            "Triggers"});
            this.KindComboBox.Location = new System.Drawing.Point(0, 0);
            this.KindComboBox.Name = "KindComboBox";
            this.KindComboBox.Size = new System.Drawing.Size(200, 21);
            this.KindComboBox.TabIndex = 0;
            this.KindComboBox.SelectedIndexChanged += new System.EventHandler(this.KindComboBox_SelectedIndexChanged);
            // 
            // EntityInfo
            // 
            this.EntityInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntityInfo.Location = new System.Drawing.Point(200, 0);
            this.EntityInfo.Name = "EntityInfo";
            this.EntityInfo.Size = new System.Drawing.Size(700, 452);
            this.EntityInfo.TabIndex = 1;
            this.EntityInfo.EntityInListClicked += new Ufopedia_AL.MyControls.SelectedEntityChangedEventHandler(this.EntityInfo_EntityInListClicked);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 452);
            this.Controls.Add(this.EntityInfo);
            this.Controls.Add(this.panel1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ufopedia_AL";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox EntitiesListBox;
        private System.Windows.Forms.ComboBox KindComboBox;
        private Ufopedia_AL.MyControls.EntityInfo EntityInfo;
    }
}
