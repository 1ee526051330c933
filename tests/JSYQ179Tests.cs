/*
 * Drives the JSYQ179 page against a device model through the test harness. Each test builds a
 * fresh model and page, then calls the page's event handlers by name. It then checks grid cells,
 * the last message tip and the model's holding registers.
 */
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class JSYQ179Tests
    {
        /// <summary>
        /// The model is handed to Harness.Serial before Harness.Page creates the page, so every
        /// test starts from a new model. The out parameter lets a test read that model's registers
        /// afterwards.
        /// </summary>
        private static JSYQ179 Page(out Model_JSYQ179 model)
        {
            Harness.Serial(model = new Model_JSYQ179());
            return Harness.Page<JSYQ179>();
        }

        /// <summary>
        /// Moves the grid's current cell to the clicked cell before calling the handler by name. In
        /// the tests below, column 4 reads a row and column 5 writes it.
        /// </summary>
        private static void Click(JSYQ179 page, int row, int col)
        {
            var g = Harness.Get<UIDataGridView>(page, "uiDataGridView5");
            g.CurrentCell = g.Rows[row].Cells[col];
            Harness.Call(page, "uiDataGridView5_CellContentClick", g, new DataGridViewCellEventArgs(col, row));
        }

        private static string Cell(JSYQ179 page, int row, int col) => Harness.Get<UIDataGridView>(page, "uiDataGridView5").Rows[row].Cells[col].Value as string;

        [Fact]
        public void ReadAllFillsTheEightFactoryRows()
        {
            var page = Page(out _);
            Harness.Call(page, "uiSymbolButton24_Click_1");
            Assert.Equal(":12345", Cell(page, 0, 2));
            Assert.Equal("2024年第15周", Cell(page, 1, 2));
            Assert.Equal("直流PDU", Cell(page, 3, 2));
            Assert.Equal("示例厂商", Cell(page, 4, 2));
            Assert.Equal("硬件：1 软件：3", Cell(page, 6, 2));
            Assert.Equal("2024年6月", Cell(page, 7, 2));
            Assert.Equal("1806", Cell(page, 7, 3));
        }

        [Fact]
        public void RowReadAndWriteWithFunction80()
        {
            var page = Page(out var model);
            Click(page, 3, 4);
            Assert.Equal("直流PDU", Cell(page, 3, 2));
            // Writing "0A" through row 3 ends up as 0x000A in register 0xFFE3. Reading the row
            // back then shows the new text in column 2 and "0A" in column 3.
            Harness.Get<UIDataGridView>(page, "uiDataGridView5").Rows[3].Cells[3].Value = "0A";
            Click(page, 3, 5);
            Assert.Equal("OK: 修改成功", UIMessageTip.LastTip);
            Assert.Equal(0x000A, model.Memory.Holding[0xFFE3]);
            Click(page, 3, 4);
            Assert.Equal("交流PDU", Cell(page, 3, 2));
            Assert.Equal("0A", Cell(page, 3, 3));
        }

        [Fact]
        public void WriteWithoutDataIsRefused()
        {
            var page = Page(out var model);
            Click(page, 0, 5);
            Assert.Equal("Error: 请输入数据", UIMessageTip.LastTip);
            // The refused write leaves register 0xFFE0 at the model's starting 12345. Row 0 shows
            // that value as ":12345" after a full read.
            Assert.Equal(12345, model.Memory.Holding[0xFFE0]);
        }

        [Fact]
        public void Register64ReadAndWrite()
        {
            var page = Page(out var model);
            Harness.Call(page, "uiSymbolButton26_Click_1");
            var box = Harness.Get<UIIntegerUpDown>(page, "uiIntegerUpDown1");
            // Button 26 reads register 64 into the up-down, where the model holds 1. Button 25
            // then writes the up-down's value 300 back to that register.
            Assert.Equal(1, box.Value);
            box.Value = 300;
            Harness.Call(page, "uiSymbolButton25_Click");
            Assert.Equal(300, model.Memory.Holding[64]);
        }
    }
}
