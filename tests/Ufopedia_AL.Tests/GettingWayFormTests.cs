/*
 * Checks how GettingWayForm lays out Tech_plasma's prerequisite tree in its TableLayoutPanel, and
 * that the grid button toggles the cell borders.
 */
using System.Linq;
using System.Windows.Forms;
using Ufopedia_AL.MyControls;
using Xunit;

namespace Ufopedia_AL.Tests {
    public class GettingWayFormTests {
        [Fact]
        public void DeepestTechnology_LaysPrerequisitesRightToLeft_HidesTheRightCopy_ClosesEmptyRows() {
            // Tech_plasma needs Tech_lasers, Tech_basics and Trg_contact; Tech_lasers needs
            // Tech_basics and the resource Metal3, which the way leaves out.
            using (var form = new GettingWayForm(GameDataTests.Get("Tech_plasma"))) {
                var layout = EntityInfoTests.Find<TableLayoutPanel>(form, "ShortInfoControlsLayout");
                // ToDictionary throws on a repeated name, so this also proves that Tech_basics,
                // reached twice, is placed once.
                var cells = layout.Controls.Cast<EntityShortInfo>().ToDictionary(c => c.Entity.Name, c => layout.GetCellPosition(c));

                Assert.Equal(new[] { "Tech_basics", "Tech_lasers", "Tech_plasma", "Trg_contact" }, cells.Keys.OrderBy(n => n));
                // Positions are (column, row). Prerequisites sit left of what needs them, since
                // EntityShortInfo.Column pushes each parent at least one column to the right.
                Assert.Equal(new TableLayoutPanelCellPosition(0, 0), cells["Tech_basics"]);
                Assert.Equal(new TableLayoutPanelCellPosition(1, 0), cells["Tech_lasers"]);
                Assert.Equal(new TableLayoutPanelCellPosition(1, 1), cells["Trg_contact"]);
                Assert.Equal(new TableLayoutPanelCellPosition(2, 0), cells["Tech_plasma"]);
                // Per UpdateRowSpan, Tech_plasma spans its children's rows: 1 for Tech_lasers plus
                // 1 for Trg_contact makes 2.
                Assert.Equal(2, layout.GetRowSpan(layout.Controls.Cast<EntityShortInfo>().Single(c => c.Entity.Name == "Tech_plasma")));
                Assert.Equal(3, layout.ColumnCount);
                Assert.Equal(2, layout.RowCount);

                var showGrid = (ToolStripButton)EntityInfoTests.Find<ToolStrip>(form, "toolStrip").Items["ShowGridButton"];
                Assert.Equal(TableLayoutPanelCellBorderStyle.None, layout.CellBorderStyle);
                // Each click flips the border style, so two clicks restore None.
                showGrid.PerformClick();
                Assert.Equal(TableLayoutPanelCellBorderStyle.Single, layout.CellBorderStyle);
                showGrid.PerformClick();
                Assert.Equal(TableLayoutPanelCellBorderStyle.None, layout.CellBorderStyle);
            }
        }
    }
}
