using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace graph_demo
{
    /// <summary>
    /// Live graph of the values the open module windows publish in FormMain.FormResume. The
    /// items are listed when the window opens; every "Graph Interval" (settings.txt) the ticked
    /// items' current values are sampled and drawn, one line per item.
    /// </summary>
    public partial class FormGraph : Form
    {
        /// <summary>One value of one module: its FormResume entry (channel, address), column and samples.</summary>
        private class Item
        {
            public string channel;
            public string address;
            public int index;
            public string text;
            public List<DateTime> times = new List<DateTime>();
            public List<double> values = new List<double>();

            public override string ToString()
            {
                return text;
            }
        }

        private static readonly Color[] colors = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Black, Color.Magenta };

        private bool linear = true;
        private bool running = true;
        private double showlast = 10;
        private DateTime start;

        public FormGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the window position and size, the interval (ms), the line style, the style and
        /// the "Show last" span (minutes) from settings.txt. "Linear" joins the samples with
        /// straight lines, any other line style holds each value until the next sample; the
        /// "Running" style shows only the last span, any other style everything since opening.
        /// </summary>
        private void FormGraph_Load(object sender, EventArgs e)
        {
            string[] settings = Galsavel.FormMain.SAVEDATA;
            try
            {
                Location = new Point(Convert.ToInt32(settings[53]), Convert.ToInt32(settings[55]));
                Size = new Size(Convert.ToInt32(settings[57]), Convert.ToInt32(settings[59]));
                GraphTimer.Interval = Convert.ToInt32(settings[61]);
                linear = settings[63] == "Linear";
                running = settings[65] == "Running";
                showlast = Convert.ToDouble(settings[67]);
            }
            catch
            {
            }

            foreach (string[,] modul in Galsavel.FormMain.FormResume)
            {
                for (int i = 0; i < Convert.ToInt32(modul[0, 3]); i++)
                {
                    Item item = new Item();
                    item.channel = modul[0, 0];
                    item.address = modul[0, 1];
                    item.index = i;
                    item.text = modul[0, 2] + " " + modul[0, 1] + " (ch " + modul[0, 0] + ") " + modul[1, i];
                    ClbItems.Items.Add(item);
                }
            }
            start = DateTime.Now;
            GraphTimer.Enabled = true;
        }

        /// <summary>
        /// Samples the current value of every ticked item from its module's FormResume entry. A
        /// value that is not a number (not read yet) is skipped; an unticked item loses its line.
        /// </summary>
        private void GraphTimer_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            for (int i = 0; i < ClbItems.Items.Count; i++)
            {
                Item item = (Item)ClbItems.Items[i];
                if (!ClbItems.GetItemChecked(i))
                {
                    item.times.Clear();
                    item.values.Clear();
                    continue;
                }
                foreach (string[,] modul in Galsavel.FormMain.FormResume)
                {
                    double value;
                    if (modul[0, 0] == item.channel && modul[0, 1] == item.address)
                    {
                        if (double.TryParse(modul[2, item.index], out value))
                        {
                            item.times.Add(now);
                            item.values.Add(value);
                        }
                        break;
                    }
                }
                while (running && item.times.Count > 0 && item.times[0] < now.AddMinutes(-showlast))
                {
                    item.times.RemoveAt(0);
                    item.values.RemoveAt(0);
                }
            }
            PbGraph.Invalidate();
        }

        /// <summary>
        /// Draws the ticked items over time: the value range of all samples on the vertical
        /// axis, the shown span on the horizontal one, and the item names in their colours.
        /// </summary>
        private void PbGraph_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Font font = PbGraph.Font;
            Rectangle area = new Rectangle(60, 10, PbGraph.Width - 70, PbGraph.Height - 40);
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            DateTime now = DateTime.Now;
            DateTime from = running ? now.AddMinutes(-showlast) : start;
            double min = double.MaxValue, max = double.MinValue;
            foreach (Item item in ClbItems.Items)
            {
                foreach (double value in item.values)
                {
                    min = Math.Min(min, value);
                    max = Math.Max(max, value);
                }
            }
            if (min > max)
            {
                min = 0;
                max = 1;
            }
            if (min == max)
            {
                min -= 1;
                max += 1;
            }

            g.DrawRectangle(Pens.Gray, area);
            g.DrawString(max.ToString("G6"), font, Brushes.Black, 2, area.Top);
            g.DrawString(min.ToString("G6"), font, Brushes.Black, 2, area.Bottom - font.Height);
            g.DrawString(from.ToString("HH:mm:ss"), font, Brushes.Black, area.Left, area.Bottom + 4);
            g.DrawString(now.ToString("HH:mm:ss"), font, Brushes.Black, area.Right - 50, area.Bottom + 4);

            double span = Math.Max((now - from).TotalMilliseconds, 1);
            int line = 0;
            foreach (Item item in ClbItems.Items)
            {
                if (item.times.Count == 0)
                {
                    continue;
                }
                Color color = colors[line % colors.Length];
                using (SolidBrush brush = new SolidBrush(color))
                using (Pen pen = new Pen(color, 2))
                {
                    g.DrawString(item.text, font, brush, area.Left + 4, area.Top + 2 + line * font.Height);
                    List<PointF> points = new List<PointF>();
                    for (int i = 0; i < item.times.Count; i++)
                    {
                        float x = area.Left + (float)((item.times[i] - from).TotalMilliseconds / span * area.Width);
                        float y = area.Bottom - (float)((item.values[i] - min) / (max - min) * area.Height);
                        if (!linear && points.Count > 0)
                        {
                            points.Add(new PointF(x, points[points.Count - 1].Y));
                        }
                        points.Add(new PointF(x, y));
                    }
                    if (points.Count > 1)
                    {
                        g.DrawLines(pen, points.ToArray());
                    }
                    else
                    {
                        g.FillRectangle(brush, points[0].X - 2, points[0].Y - 2, 4, 4);
                    }
                }
                line++;
            }
        }
    }
}
