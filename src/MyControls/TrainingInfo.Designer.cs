using System.Windows.Forms;
using Ufopedia_AL.BOL;

namespace Ufopedia_AL.MyControls {
    public partial class TrainingInfo : UserControl {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.RaceValue = new System.Windows.Forms.Label();
            this.MeantFor = new System.Windows.Forms.Label();
            this.PermanentEffectValue = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MeantForValue = new System.Windows.Forms.Label();
            this.PointsNeededValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Race:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Permanent effect:";
            // 
            // RaceValue
            // 
            this.RaceValue.AutoSize = true;
            this.RaceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RaceValue.Location = new System.Drawing.Point(99, 39);
            this.RaceValue.Name = "RaceValue";
            this.RaceValue.Size = new System.Drawing.Size(69, 13);
            this.RaceValue.TabIndex = 17;
            this.RaceValue.Text = "RaceValue";
            // 
            // MeantFor
            // 
            this.MeantFor.AutoSize = true;
            this.MeantFor.Location = new System.Drawing.Point(3, 13);
            this.MeantFor.Name = "MeantFor";
            this.MeantFor.Size = new System.Drawing.Size(55, 13);
            this.MeantFor.TabIndex = 18;
            this.MeantFor.Text = "Meant for:";
            // 
            // PermanentEffectValue
            // 
            this.PermanentEffectValue.AutoSize = true;
            this.PermanentEffectValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PermanentEffectValue.Location = new System.Drawing.Point(99, 26);
            this.PermanentEffectValue.Name = "PermanentEffectValue";
            this.PermanentEffectValue.Size = new System.Drawing.Size(133, 13);
            this.PermanentEffectValue.TabIndex = 12;
            this.PermanentEffectValue.Text = "PermanentEffectValue";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Points needed:";
            // 
            // MeantForValue
            // 
            this.MeantForValue.AutoSize = true;
            this.MeantForValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MeantForValue.Location = new System.Drawing.Point(99, 13);
            this.MeantForValue.Name = "MeantForValue";
            this.MeantForValue.Size = new System.Drawing.Size(92, 13);
            this.MeantForValue.TabIndex = 15;
            this.MeantForValue.Text = "MeantForValue";
            // 
            // PointsNeededValue
            // 
            this.PointsNeededValue.AutoSize = true;
            this.PointsNeededValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PointsNeededValue.Location = new System.Drawing.Point(99, 0);
            this.PointsNeededValue.Name = "PointsNeededValue";
            this.PointsNeededValue.Size = new System.Drawing.Size(118, 13);
            this.PointsNeededValue.TabIndex = 11;
            this.PointsNeededValue.Text = "PointsNeededValue";
            // 
            // TrainingInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RaceValue);
            this.Controls.Add(this.MeantFor);
            this.Controls.Add(this.PermanentEffectValue);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MeantForValue);
            this.Controls.Add(this.PointsNeededValue);
            this.Name = "TrainingInfo";
            this.Size = new System.Drawing.Size(261, 58);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label4;
        private Label label3;
        private Label RaceValue;
        private Label MeantFor;
        private Label PermanentEffectValue;
        private Label label1;
        private Label MeantForValue;
        private Label PointsNeededValue;
    }
}
