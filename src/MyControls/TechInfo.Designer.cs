using System.Windows.Forms;

namespace Ufopedia_AL.MyControls {
    public partial class TechInfo : UserControl {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.IsOnStartValue = new System.Windows.Forms.Label();
            this.TimeToDevelopValue = new System.Windows.Forms.Label();
            this.OriginValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Available from start:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Base time to develop:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Origin:";
            // 
            // IsOnStartValue
            // 
            this.IsOnStartValue.AutoSize = true;
            this.IsOnStartValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IsOnStartValue.Location = new System.Drawing.Point(130, 0);
            this.IsOnStartValue.Name = "IsOnStartValue";
            this.IsOnStartValue.Size = new System.Drawing.Size(95, 13);
            this.IsOnStartValue.TabIndex = 11;
            this.IsOnStartValue.Text = "IsOnStartValue";
            // 
            // TimeToDevelopValue
            // 
            this.TimeToDevelopValue.AutoSize = true;
            this.TimeToDevelopValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeToDevelopValue.Location = new System.Drawing.Point(130, 13);
            this.TimeToDevelopValue.Name = "TimeToDevelopValue";
            this.TimeToDevelopValue.Size = new System.Drawing.Size(125, 13);
            this.TimeToDevelopValue.TabIndex = 13;
            this.TimeToDevelopValue.Text = "TimeToDevelopValue";
            // 
            // OriginValue
            // 
            this.OriginValue.AutoSize = true;
            this.OriginValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OriginValue.Location = new System.Drawing.Point(130, 26);
            this.OriginValue.Name = "OriginValue";
            this.OriginValue.Size = new System.Drawing.Size(72, 13);
            this.OriginValue.TabIndex = 15;
            this.OriginValue.Text = "OriginValue";
            // 
            // TechInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.IsOnStartValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TimeToDevelopValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.OriginValue);
            this.Name = "TechInfo";
            this.Size = new System.Drawing.Size(261, 45);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private Label label2;
        private Label label3;
        private Label IsOnStartValue;
        private Label TimeToDevelopValue;
        private Label OriginValue;
    }
}
