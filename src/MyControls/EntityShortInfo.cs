/*
 * One cell of the GettingWayForm grid: shows an entity's display name and kind, and holds the
 * place (Row, Column, RowSpan) and the tree links (ParentShortInfo, Childs) that the form lays out.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Ufopedia_AL.BOL;

namespace Ufopedia_AL.MyControls {
    public class EntityShortInfo : UserControl {
        public EntityShortInfo(Entity entity) {
            this.entity = entity;
            Label text = new Label();
            text.AutoSize = true;
            text.Text = string.Format("{0}\n({1})", entity.DisplayName, entity.Kind);
            this.Controls.Add(text);
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        Entity entity;
        public Entity Entity {
            get { return entity; }
        }

        EntityShortInfo parentShortInfo;
        public EntityShortInfo ParentShortInfo {
            get { return parentShortInfo; }
            set { parentShortInfo = value; }
        }

        List<EntityShortInfo> childs = new List<EntityShortInfo>();
        public List<EntityShortInfo> Childs {
            get { return childs; }
        }

        int row;
        public int Row {
            get { return row; }
            set { row = value; }
        }

        int column;
        /// <summary>
        /// Keeps the parent, and so its own parent upward, at least one column to the right.
        /// </summary>
        public int Column {
            get { return column; }
            set {
                column = value;
                if (parentShortInfo != null && parentShortInfo.Column <= column)
                    parentShortInfo.Column = column + 1;
            }
        }

        int rowSpan = 1;
        public int RowSpan {
            get { return rowSpan; }
            set { rowSpan = value; }
        }

        /// <summary>
        /// Spans the rows that the children's spans take together, or one row without children.
        /// </summary>
        public void UpdateRowSpan() {
            int span = 0;
            foreach (EntityShortInfo child in childs)
                span += child.RowSpan;
            rowSpan = span > 0 ? span : 1;
        }
    }
}
