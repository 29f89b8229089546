/*
 * Shows one Building's properties as text in a fixed two-column grid of labels, with titles on the
 * left and bold values at x 99. Setting Building, or passing a building to the constructor, fills
 * all value labels at once through SetBuilding. InitializeComponent has to run first so the labels
 * exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ufopedia_AL.BOL;

namespace Ufopedia_AL.MyControls
{
	public class BuildingInfo : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private Label label1;
		private Label SizeTitle;
		private Label KindValue;
		private Label SizeValue;
		private Label MeantFor;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label IsUpgradeFor;
		private Label MeantForValue;
		private Label CapacityValue;
		private Label BaseBuildingTimeValue;
		private Label TypeValue;
		private Label IsUpgradeForValue;
		
		public BuildingInfo()
		{
			this.InitializeComponent();
		}
		
		public BuildingInfo(Building building) : this()
		{
			this.SetBuilding(building);
		}
		
		public Building Building
		{
			get
			{
				return this.building;
			}
			
			set
			{
				this.SetBuilding(value);
			}
		}
		
		// BOL.Building
		private Building building;
		
		/// <summary>
		/// Returns early on null or on the building already shown, leaving the labels unchanged.
		/// The field is stored only after every label is updated.
		/// </summary>
		private void SetBuilding(Building value)
		{
			if (value == this.building || value == null) return;
			
			this.KindValue.Text = (value.IsInner) ? "Inner" : "Outer";
			
			// Size is shown as a square: 3 gives "3x3".
			this.SizeValue.Text = string.Format("{0}x{0}", value.Size);
			// All three flags give "All classes". Otherwise the first true flag in the order
			// scientist, soldier, technician wins, so scientist plus soldier shows "Scientists".
			if (value.IsAllowedForScientist && value.IsAllowedForSoldier && value.IsAllowedForTechnician) this.MeantForValue.Text = "All classes";
			else if (value.IsAllowedForScientist) this.MeantForValue.Text = "Scientists";
			else if (value.IsAllowedForSoldier) this.MeantForValue.Text = "Soldiers";
			else if (value.IsAllowedForTechnician) this.MeantForValue.Text = "Technicians";
			else this.MeantForValue.Text = string.Empty;
			
			this.CapacityValue.Text = value.HumanAllow.ToString();
			// A time is shown only when MaxBuilds is positive and BuildingTime is below 999. A
			// time of 999 or a MaxBuilds of 0 shows the not-allowed text.
			if (value.MaxBuilds > 0 && value.BuildingTime < 999) this.BaseBuildingTimeValue.Text = Common.FltTimeToTime(value.BuildingTime);
			else this.BaseBuildingTimeValue.Text = "It is not allowed to build.";
			this.TypeValue.Text = value.Type.ToString();
			
			// The label is cleared when there is no upgrade, so text from an earlier building does
			// not remain.
			if (value.UpgradeBuilding != null)
			{
				this.IsUpgradeForValue.Text = value.UpgradeBuilding.DisplayName;
			}
			else
			{
				this.IsUpgradeForValue.Text = string.Empty;
			}
			
			this.building = value;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.SizeTitle = new Label();
			this.KindValue = new Label();
			this.SizeValue = new Label();
			this.MeantFor = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.IsUpgradeFor = new Label();
			this.MeantForValue = new Label();
			this.CapacityValue = new Label();
			this.BaseBuildingTimeValue = new Label();
			this.TypeValue = new Label();
			this.IsUpgradeForValue = new Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new Size(31, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Kind:";
			// 
			// SizeTitle
			// 
			this.SizeTitle.AutoSize = true;
			this.SizeTitle.Location = new Point(3, 16);
			this.SizeTitle.Name = "SizeTitle";
			this.SizeTitle.Size = new Size(30, 13);
			this.SizeTitle.TabIndex = 0;
			this.SizeTitle.Text = "Size:";
			// 
			// KindValue
			// 
			this.KindValue.AutoSize = true;
			this.KindValue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.KindValue.Location = new Point(99, 3);
			this.KindValue.Name = "KindValue";
			this.KindValue.Size = new Size(64, 13);
			this.KindValue.TabIndex = 2;
			this.KindValue.Text = "KindValue";
			// 
			// SizeValue
			// 
			this.SizeValue.AutoSize = true;
			this.SizeValue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.SizeValue.Location = new Point(99, 16);
			this.SizeValue.Name = "SizeValue";
			this.SizeValue.Size = new Size(63, 13);
			this.SizeValue.TabIndex = 3;
			this.SizeValue.Text = "SizeValue";
			// 
			// MeantFor
			// 
			this.MeantFor.AutoSize = true;
			this.MeantFor.Location = new Point(3, 29);
			this.MeantFor.Name = "MeantFor";
			this.MeantFor.Size = new Size(55, 13);
			this.MeantFor.TabIndex = 4;
			this.MeantFor.Text = "Meant for:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(3, 42);
			this.label3.Name = "label3";
			this.label3.Size = new Size(51, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Capacity:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(3, 55);
			this.label4.Name = "label4";
			this.label4.Size = new Size(95, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Base building time:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(3, 68);
			this.label5.Name = "label5";
			this.label5.Size = new Size(34, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "Type:";
			// 
			// IsUpgradeFor
			// 
			this.IsUpgradeFor.AutoSize = true;
			this.IsUpgradeFor.Location = new Point(3, 81);
			this.IsUpgradeFor.Name = "IsUpgradeFor";
			this.IsUpgradeFor.Size = new Size(75, 13);
			this.IsUpgradeFor.TabIndex = 8;
			this.IsUpgradeFor.Text = "Is upgrade for:";
			// 
			// MeantForValue
			// 
			this.MeantForValue.AutoSize = true;
			this.MeantForValue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.MeantForValue.Location = new Point(99, 29);
			this.MeantForValue.Name = "MeantForValue";
			this.MeantForValue.Size = new Size(92, 13);
			this.MeantForValue.TabIndex = 3;
			this.MeantForValue.Text = "MeantForValue";
			// 
			// CapacityValue
			// 
			this.CapacityValue.AutoSize = true;
			this.CapacityValue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.CapacityValue.Location = new Point(99, 42);
			this.CapacityValue.Name = "CapacityValue";
			this.CapacityValue.Size = new Size(88, 13);
			this.CapacityValue.TabIndex = 3;
			this.CapacityValue.Text = "CapacityValue";
			// 
			// BaseBuildingTimeValue
			// 
			this.BaseBuildingTimeValue.AutoSize = true;
			this.BaseBuildingTimeValue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.BaseBuildingTimeValue.Location = new Point(99, 55);
			this.BaseBuildingTimeValue.Name = "BaseBuildingTimeValue";
			this.BaseBuildingTimeValue.Size = new Size(139, 13);
			this.BaseBuildingTimeValue.TabIndex = 3;
			this.BaseBuildingTimeValue.Text = "BaseBuildingTimeValue";
			// 
			// TypeValue
			// 
			this.TypeValue.AutoSize = true;
			this.TypeValue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.TypeValue.Location = new Point(99, 68);
			this.TypeValue.Name = "TypeValue";
			this.TypeValue.Size = new Size(67, 13);
			this.TypeValue.TabIndex = 3;
			this.TypeValue.Text = "TypeValue";
			// 
			// IsUpgradeForValue
			// 
			this.IsUpgradeForValue.AutoSize = true;
			this.IsUpgradeForValue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.IsUpgradeForValue.Location = new Point(99, 81);
			this.IsUpgradeForValue.Name = "IsUpgradeForValue";
			this.IsUpgradeForValue.Size = new Size(115, 13);
			this.IsUpgradeForValue.TabIndex = 3;
			this.IsUpgradeForValue.Text = "IsUpgradeForValue";
			// 
			// BuildingInfo
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.IsUpgradeForValue);
			this.Controls.Add(this.IsUpgradeFor);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.TypeValue);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.BaseBuildingTimeValue);
			this.Controls.Add(this.MeantFor);
			this.Controls.Add(this.SizeValue);
			this.Controls.Add(this.CapacityValue);
			this.Controls.Add(this.SizeTitle);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.MeantForValue);
			this.Controls.Add(this.KindValue);
			this.Name = "BuildingInfo";
			this.Size = new Size(243, 102);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
