using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GartaTo.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void LoadRefusesWithoutTheLicenceFiles()
        {
            Assert.False(File.Exists(Path.Combine(Work, "lcs.dll")));

            // Application.Exit in the licence check closes the form while Mono still shows it.
            Assert.Throws<ObjectDisposedException>(() => WithMessageBoxesClosed(() => { Form.Show(); return 0; }));

            Assert.Contains(Messages, m => m.Contains("Very important runtime file is missing"));
            Assert.True(Form.IsDisposed);
            // The licence check stops Load before the settings reach the grid.
            Assert.Equal(0, Control<DataGridView>("dgvConfig").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        [Fact]
        public void EveryTabHasAMenuNode()
        {
            string[] nodes = Control<TreeView>("treeViewMenu").Nodes.Cast<TreeNode>().Select(n => n.Name.Substring(4)).ToArray();
            string[] tabs = Control<TabControl>("tcProcess").TabPages.Cast<TabPage>().Select(t => t.Name.Substring(2)).ToArray();

            Assert.Equal(tabs.OrderBy(t => t), nodes.OrderBy(n => n));
        }
    }
}
