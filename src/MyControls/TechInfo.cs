/*
 * Shows one Technology's start availability, base time to develop and origin in labels that
 * SetTechnology fills.
 */
using System;
using System.Windows.Forms;
using Ufopedia_AL.BOL;

namespace Ufopedia_AL.MyControls {
    public partial class TechInfo : UserControl {
        public TechInfo() {
            InitializeComponent();
        }

        public TechInfo(Technology technology)
            : this() {
            SetTechnology(technology);
        }

        Ufopedia_AL.BOL.Technology technology;
        public Ufopedia_AL.BOL.Technology Technology {
            get { return technology; }
            set { SetTechnology(value); }
        }

        /// <summary>
        /// Null or the instance already shown is ignored, and the field is stored last so this
        /// check works on the next call. The time is the figure of the file, not a converted time.
        /// </summary>
        private void SetTechnology(Ufopedia_AL.BOL.Technology value) {
            if (value == technology || value == null)
                return;
            IsOnStartValue.Text = value.IsOnStart ? "Yes" : "No";
            TimeToDevelopValue.Text = value.TimeToDevelop.ToString();
            OriginValue.Text = value.Origin.ToString();
            this.technology = value;
        }
    }
}
