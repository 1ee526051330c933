/*
 * Checks the main window's tree menu and its single content panel, the CSV logger, and the
 * FCommonAuto page's layout restore and mapper button. It also checks the navigation bar on
 * FCommon_Text. Private members and handlers are reached by name through Harness.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowListsEveryPageAndShowsOneAtATime()
        {
            using (var main = new FMain())
            {
                var menu = main.Controls.OfType<TreeView>().Single();
                var names = menu.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
                Assert.Contains("类库", names);
                Assert.Contains("LANTEDEX_1039", names);
                // The menu has one node per UIPage type in the assembly plus one extra node.
                Assert.Equal(typeof(FMain).Assembly.GetTypes().Count(t => typeof(UIPage).IsAssignableFrom(t)) + 1, names.Count); // and FCommon_Text
                var first = main.Show(typeof(FCommonAuto));
                var second = main.Show(typeof(LANTEDEX1039_2));
                // Showing a new page disposes the previous one, and only the new page remains in
                // the panel.
                Assert.True(first.IsDisposed);
                Assert.Same(second, main.Controls.OfType<Panel>().Single().Controls.Cast<Control>().Single());
            }
        }

        [Fact]
        public void MenuOpensTheTextForm()
        {
            using (var main = new FMain())
            {
                main.Show();
                var menu = main.Controls.OfType<TreeView>().Single();
                // Selecting the node by its text must put a single FCommon_Text instance into the
                // panel.
                menu.SelectedNode = menu.Nodes.Cast<TreeNode>().Single(n => n.Text == "目前市面上唯一一款电器智能电量计算系统");
                Assert.IsType<FCommon_Text>(main.Controls.OfType<Panel>().Single().Controls.Cast<Control>().Single());
            }
        }

        [Fact]
        public void CsvLogGetsItsHeaderOnce()
        {
            // The unique directory does not exist yet, so the first write has to create both the
            // directory and the file.
            string dir = Path.Combine(Path.GetTempPath(), "dc-csv-" + Guid.NewGuid().ToString("N"));
            string path = Path.Combine(dir, "log.csv");
            FMain.WriteCVS_339(path, new[] { "U", "I", "P" }, new[] { "1", "2", "3" }, 2);
            FMain.WriteCVS_339(path, new[] { "U", "I", "P" }, new[] { "4", "5", "6" }, 2);
            // With a count of 2 only the first two columns are written, and the header is added
            // only when the file is new.
            Assert.Equal(new[] { "U,I", "1,2", "4,5" }, File.ReadAllLines(path));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AutoPageRestoresItsLayoutAndRunsTheMapper()
        {
            var page = Harness.Page<FCommonAuto>();
            var panel = Harness.Get<UIPanel>(page, "uiPanel1");
            var button = Harness.Get<UIButton>(page, "uiButton1");
            Assert.NotNull(Harness.Get<Sunny.UI.ClassA.FormControl>(page, "fc"));
            // Docking is turned off so that the size change below is not undone by the parent.
            page.Dock = DockStyle.None;
            Harness.Call(page, "Form2_Load");
            // fc is fetched again after the load, so the test does not depend on it being the same
            // instance.
            var fc = Harness.Get<Sunny.UI.ClassA.FormControl>(page, "fc");
            int x = button.Left;
            page.ClientSize = new System.Drawing.Size(page.ClientSize.Width * 2, page.ClientSize.Height);
            fc.Reset(page, fc);
            // Doubling the width should roughly double the button's left edge, and the ±2 allows
            // for rounding.
            Assert.InRange(button.Left, 2 * x - 2, 2 * x + 2);
            button.PerformClick();
            Assert.Equal("LANTEDEX", Sunny.UI.Demo.MapperDemo.Demo().Column2);
        }

        [Fact]
        public void AutoPageIsNotShrunkAndItsLoadMovesNothing()
        {
            var page = Harness.Page<FCommonAuto>();
            var button = Harness.Get<UIButton>(page, "uiButton1");
            var bounds = button.Bounds;
            // The load handler must leave the button's bounds as they were designed.
            Harness.Call(page, "Form2_Load");
            Assert.Equal(bounds, button.Bounds);
            Assert.True(button.Height >= button.Font.Height, "button lower than its caption");
        }

        [Fact]
        public void TextFormShowsTheChosenNavBarItem()
        {
            using (var form = new FCommon_Text())
            {
                form.Show();
                // Choosing item 3 of the first menu should put that item's text into the scrolling
                // text.
                Harness.Get<UINavBar>(form, "uiNavBar1").SelectItem(0, 3);
                Assert.Equal("空调", Harness.Get<UIScrollingText>(form, "uiScrollingText1").Text);
            }
        }
    }
}
