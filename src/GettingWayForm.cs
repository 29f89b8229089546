/*
 * Lays out the prerequisite chain of one entity as a grid of EntityShortInfo controls, with the
 * target on the right and each prerequisite one column to its left. CreateWayControls builds the
 * tree recursively, hides repeated entities and closes the rows and columns this leaves empty. It
 * then adds the visible controls to the TableLayoutPanel. All passes share the shortInfoControls
 * list and read or change the Row, Column and RowSpan stored on each control. The toolbar button
 * only toggles cell borders.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ufopedia_AL.BOL;
using Ufopedia_AL.MyControls;

namespace Ufopedia_AL {
    public partial class GettingWayForm : Form {
        public GettingWayForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor builds the grid; setting Entity later does not rebuild it.
        /// </summary>
        public GettingWayForm(Entity entity)
            : this() {
            this.entity = entity;
            this.CreateWayControls();
        }

        Entity entity;
        /// <summary>
        /// Final target entity
        /// </summary>
        public Entity Entity {
            get { return entity; }
            set { entity = value; }
        }

        /// <summary>
        /// Initialized before the constructor body runs, so the title shows the time taken to build
        /// and show the grid.
        /// </summary>
        DateTime creationStartTime = DateTime.Now;
        /// <summary>
        /// Filled in post-order, each control after its children, so the root comes last.
        /// </summary>
        List<EntityShortInfo> shortInfoControls =
           new List<EntityShortInfo>();

        /// <summary>
        /// Places the new control next to its parent, then recurses into prerequisites other than
        /// Resource and Training. Its row span is therefore updated only after its whole subtree is
        /// placed.
        /// </summary>
        private void CreateWayControl(
            Entity forEntity,
            EntityShortInfo parent) {

            EntityShortInfo newShortInfo =
                new EntityShortInfo(forEntity);
            newShortInfo.Visible = true;
            newShortInfo.ParentShortInfo = parent;

            // A parent still at column 0 moves to column 1 so its child's column is never
            // negative. The first child shares its parent's row, and each later child starts below
            // the previous child's span: a first child at row 2 spanning 3 rows puts the next one
            // at row 5.
            if (parent != null) {
                if (parent.Column == 0)
                    parent.Column = 1;
                newShortInfo.Column = parent.Column - 1;
                if (parent.Childs.Count == 0)
                    newShortInfo.Row = parent.Row;
                else {
                    EntityShortInfo lastChild =
                        parent.Childs[parent.Childs.Count - 1];
                    newShortInfo.Row = lastChild.Row + lastChild.RowSpan;
                }
                parent.Childs.Add(newShortInfo);
            }

            if (forEntity.PrereqEntities != null &&
                forEntity.PrereqEntities.Count > 0) {

                foreach (Entity prereq in forEntity.PrereqEntities) {
                    if (prereq is Resource || prereq is Training)
                        continue;
                    CreateWayControl(prereq, newShortInfo);
                }
            }

            newShortInfo.UpdateRowSpan();
            newShortInfo.Anchor = AnchorStyles.Right;
            shortInfoControls.Add(newShortInfo);
        }

        int maxCol = 0;
        int maxRow = 0;

        /// <summary>
        /// Only visible controls count, and maxRow is the highest starting row, ignoring RowSpan.
        /// </summary>
        private void SetMaxColAndRow() {
            maxCol = 0;
            maxRow = 0;
            foreach (EntityShortInfo esi in shortInfoControls) {
                if (esi.Visible) {
                    if (esi.Column > maxCol)
                        maxCol = esi.Column;
                    if (esi.Row > maxRow)
                        maxRow = esi.Row;
                }
            }
        }

        /// <summary>
        /// Deletes rows where no control starts. After an empty row, the controls below move up one
        /// and the same index is checked again, while the spans reaching over it shrink by one. If
        /// nothing lay below the empty row, only trailing rows remain and the loop stops.
        /// </summary>
        private void RemoveEmptyRows() {
            SetMaxColAndRow();

            bool rowsRemoved = false;
            bool empty;
            bool moveSuccessful = false;
            for (int row = 0; row <= maxRow && moveSuccessful == false; ) {
                empty = true;
                foreach (EntityShortInfo esi in shortInfoControls) {
                    if (esi.Row == row) {
                        empty = false;
                        break;
                    }
                }
                if (empty) {
                    moveSuccessful = true;
                    foreach (EntityShortInfo esi in shortInfoControls) {
                        if (esi.Row < row && esi.Row + esi.RowSpan > row)
                            esi.RowSpan -= 1;
                        if (esi.Row > row) {
                            esi.Row -= 1;
                            moveSuccessful = false;
                        }
                    }
                    rowsRemoved = true;
                } else
                    row++;

            }
            // Clamps spans to the new last row: with maxRow 3, a control at row 2 spanning 3 rows
            // would reach row 4, so its span becomes 2.
            if (rowsRemoved) {
                SetMaxColAndRow();
                foreach (EntityShortInfo esi in shortInfoControls) {
                    if (esi.Row + esi.RowSpan > maxRow + 1)
                        esi.RowSpan = maxRow - esi.Row + 1;
                }
            }
        }

        /// <summary>
        /// Same compaction for columns, without spans: controls to the right of an empty column
        /// shift left, until an empty column has nothing to its right.
        /// </summary>
        private void RemoveEmptyCols() {
            SetMaxColAndRow();

            bool empty = true;
            bool moveSuccessful = false;
            for (int col = 0; col <= maxCol && moveSuccessful == false; ) {
                empty = true;
                foreach (EntityShortInfo esi in shortInfoControls) {
                    if (esi.Column == col) {
                        empty = false;
                        break;
                    }
                }
                if (empty) {
                    moveSuccessful = true;
                    foreach (EntityShortInfo esi in shortInfoControls) {
                        if (esi.Column > col) {
                            esi.Column -= 1;
                            moveSuccessful = false;
                        }
                    }
                } else
                    col++;
            }
        }

        /// <summary>
        /// Hides the control and its subtree; an already hidden control returns at once, so no
        /// subtree is walked twice.
        /// </summary>
        private void HideShortInfoControl(EntityShortInfo toRemove) {
            if (!toRemove.Visible)
                return;
            foreach (EntityShortInfo esi in toRemove.Childs) {
                HideShortInfoControl(esi);
            }
            toRemove.Visible = false;
        }

        /// <summary>
        /// A copy of an entity that has another copy in a lower column is hidden along with its
        /// prerequisites, which keeps the leftmost copies. Entities are compared by reference.
        /// Hidden controls then leave the list and the gaps they leave are closed.
        /// </summary>
        private void RemoveDuplicates() {
            if (shortInfoControls.Count <= 2)
                return;

            bool duplicateWasHidden = false;
            foreach (EntityShortInfo parent in shortInfoControls) {
                foreach (EntityShortInfo child in shortInfoControls) {
                    if (child != parent && child.Entity == parent.Entity) {
                        if (child.Column < parent.Column) {
                            HideShortInfoControl(parent);
                            duplicateWasHidden = true;
                            break;
                        }
                    }
                }
            }

            if (duplicateWasHidden) {
                for (int i = 0; i < shortInfoControls.Count; ) {
                    if (!shortInfoControls[i].Visible)
                        shortInfoControls.Remove(shortInfoControls[i]);
                    else
                        i += 1;
                }
                RemoveEmptyRows();
                RemoveEmptyCols();
            }
        }

        /// <summary>
        /// Order matters: maxCol and maxRow must come from the final, deduplicated list before the
        /// table's column and row counts are set.
        /// </summary>
        private void CreateWayControls() {

            CreateWayControl(entity, null);
            RemoveDuplicates();

            SetMaxColAndRow();

            try {
                // Layout stays suspended while controls and styles change, and finally resumes it
                // even if a step throws.
                ShortInfoControlsLayout.SuspendLayout();

                ShortInfoControlsLayout.CellBorderStyle =
                    TableLayoutPanelCellBorderStyle.None;

                ShortInfoControlsLayout.AutoSize = true;
                ShortInfoControlsLayout.AutoSizeMode =
                    AutoSizeMode.GrowAndShrink;

                ShortInfoControlsLayout.ColumnCount = maxCol + 1;
                ShortInfoControlsLayout.RowCount = maxRow + 1;
                foreach (EntityShortInfo esi in shortInfoControls) {
                    if (esi.Visible) {
                        ShortInfoControlsLayout.Controls.Add(
                            esi,
                            esi.Column,
                            esi.Row);
                        if (esi.RowSpan > 1)
                            ShortInfoControlsLayout.SetRowSpan(
                                esi,
                                esi.RowSpan);
                    }
                }

                // One AutoSize style per column and row replaces the designer styles, so each cell
                // fits its control.
                ShortInfoControlsLayout.ColumnStyles.Clear();
                for (int i = 0; i < ShortInfoControlsLayout.ColumnCount; i++)
                    ShortInfoControlsLayout.ColumnStyles.Add(
                        new ColumnStyle(SizeType.AutoSize));

                ShortInfoControlsLayout.RowStyles.Clear();
                for (int i = 0; i < ShortInfoControlsLayout.RowCount; i++)
                    ShortInfoControlsLayout.RowStyles.Add(
                        new RowStyle(SizeType.AutoSize));

                // Borders were just set to None, so the button starts unchecked.
                ShowGridButton.Checked =
                    ShortInfoControlsLayout.CellBorderStyle !=
                    TableLayoutPanelCellBorderStyle.None;
            }
            finally {
                ShortInfoControlsLayout.ResumeLayout(true);
            }
        }

        private void ShowGridButton_CheckedChanged(object sender, EventArgs e) {
            if (ShowGridButton.Checked)
                ShortInfoControlsLayout.CellBorderStyle =
                    TableLayoutPanelCellBorderStyle.Single;
            else
                ShortInfoControlsLayout.CellBorderStyle =
                    TableLayoutPanelCellBorderStyle.None;
        }

        /// <summary>
        /// The title holds the display name, the Kind and the TimeSpan since construction.
        /// </summary>
        private void GettingWayForm_Shown(object sender, EventArgs e) {
            this.Text = String.Format(
                "Way to the \"{0}\" {1} ({2})",
                entity.DisplayName,
                entity.Kind,
                DateTime.Now - creationStartTime);
        }

    }
}
