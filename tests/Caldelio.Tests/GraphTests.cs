/*
 * Checks that the hub's Graph menu lists the items of a module entry in FormMain.FormResume, and
 * that ticked items collect values as that entry's row 2 changes. The test builds the entry itself
 * and opens the graph window from the hub. It then ticks the second and third items and rewrites
 * the value row. It waits for both ticked lists to pick up the new numbers, while the unticked
 * first item must stay empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    public class GraphTests
    {
        /// <summary>
        /// No device window is in the build yet, so the test publishes the module's entry the way
        /// a window's createresumedata does and keeps row 2 up to date the way its Popis.Update does.
        /// </summary>
        [Fact]
        public void HubGraphMenuPlotsTheTwoTickedItemsOfAnOpenModule()
        {
            FormTransferChannel hub = Rig.Hub;
            // Row 0 holds the fields that make up the list caption "UC100 140 (ch 2)", row 1 the
            // item names, and row 2 the current values, which the test overwrites later.
            string[,] rec = new string[3, 4];
            rec[0, 0] = "2";
            rec[0, 1] = "140";
            rec[0, 2] = "UC100";
            rec[0, 3] = "3";
            rec[1, 0] = "FANSPEED";
            rec[1, 1] = "ACTUALTEMP";
            rec[1, 2] = "ACTUALOUTTEMP";
            FormMain.FormResume.Add(rec);
            // The open forms are recorded first, so the graph window can be found as the single
            // form the click adds.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Ui.Click(hub, "graphToolStripMenuItem_Click");
            Form graph = Application.OpenForms.Cast<Form>().Except(before).Single();

            CheckedListBox items = Ui.Get<CheckedListBox>(graph, "ClbItems");
            // The first item's caption locates the module's block in the list; its other items
            // follow it at first + 1 and first + 2.
            int first = items.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "UC100 140 (ch 2) FANSPEED");
            items.SetItemChecked(first + 1, true);
            items.SetItemChecked(first + 2, true);
            List<double> temp = Ui.Get<List<double>>(items.Items[first + 1], "values");
            List<double> outside = Ui.Get<List<double>>(items.Items[first + 2], "values");
            rec[2, 0] = "2";
            // Values go in as F2 strings, e.g. 21.5 becomes "21.50", and the graph has to parse
            // them back to the same doubles.
            rec[2, 1] = string.Format("{0:F2}", 21.5);
            rec[2, 2] = string.Format("{0:F2}", -3.25);
            Assert.True(Ui.Wait(() => temp.Contains(21.5) && outside.Contains(-3.25)));
            rec[2, 1] = string.Format("{0:F2}", 22.75);
            Assert.True(Ui.Wait(() => temp.Contains(22.75)));
            // The first item was never ticked, so its list gets no values even though its name is
            // in the entry.
            Assert.Empty(Ui.Get<List<double>>(items.Items[first], "values"));

            Rig.Close(graph);
            // The entry is removed so that later graph windows don't list this module.
            FormMain.FormResume.Remove(rec);
        }
    }
}
