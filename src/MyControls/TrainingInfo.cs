/*
 * Shows one Training's points, intended classes, permanent effect and race in labels that
 * SetTraining fills.
 */
using System;
using System.Windows.Forms;
using Ufopedia_AL.BOL;

namespace Ufopedia_AL.MyControls {
    public partial class TrainingInfo : UserControl {
        public TrainingInfo() {
            InitializeComponent();
        }

        public TrainingInfo(Training training)
            : this() {
            SetTraining(training);
        }

        Ufopedia_AL.BOL.Training training;
        public Ufopedia_AL.BOL.Training Training {
            get { return training; }
            set { SetTraining(value);}
        }

        /// <summary>
        /// Null or the instance already shown is ignored, and the field is stored last so this
        /// check works on the next call. If all three class flags are set, the label shows All
        /// classes. Otherwise it shows the first set flag in the order scientist, soldier,
        /// technician, so two allowed classes show as one. With no flag set the label is empty.
        /// </summary>
        private void SetTraining(Ufopedia_AL.BOL.Training value) {
            if (value == training || value == null)
                return;
            PointsNeededValue.Text = value.PointsNeeded.ToString();
            if (value.IsAllowedForScientist && value.IsAllowedForSoldier && value.IsAllowedForTechnician)
                MeantForValue.Text = "All classes";
            else if (value.IsAllowedForScientist)
                MeantForValue.Text = "Scientists";
            else if(value.IsAllowedForSoldier)
                MeantForValue.Text = "Soldiers";
            else if (value.IsAllowedForTechnician)
                MeantForValue.Text = "Technicians";
            else
                MeantForValue.Text = String.Empty;


            PermanentEffectValue.Text = value.PermanentEffectName;
            RaceValue.Text = value.Race.ToString();
            this.training = value;
        }


    }
}
