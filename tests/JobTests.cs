/*
 * Drives a shown Form1 through its panel's mouse events and context menu, then checks each outcome
 * by sampling pixels from a bitmap of the panel. The constructor builds a fresh form for every
 * test and Dispose closes it, so no diagram state carries over between tests. Most expected
 * positions derive from the first box at (20,20) and the measured size of its name.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Diagrammer_Demos
{
    /// <summary>
    /// Each job through Form1 as Program.Main builds it: the panel's own mouse events are raised
    /// and the result is read from what the panel paints.
    /// </summary>
    public class JobTests : IDisposable
    {
        Form1 form;
        DBPanel panel;

        public JobTests()
        {
            form = new Form1();
            form.Show();
            panel = form.Controls.OfType<DBPanel>().Single();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        void raise(string handler, MouseButtons button, int x, int y)
        {
            // The protected handler is found on Control by name and invoked directly, so the panel
            // reacts as to real input without moving the cursor. A misspelt name returns null and
            // fails with a NullReferenceException.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(panel, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        void move(int x, int y)
        {
            raise("OnMouseMove", MouseButtons.None, x, y);
        }

        Bitmap paint()
        {
            Bitmap bmp = new Bitmap(panel.Width, panel.Height);
            panel.DrawToBitmap(bmp, new Rectangle(0, 0, panel.Width, panel.Height));
            return bmp;
        }

        // true where the pen's colour is painted at (x,y)
        bool penAt(int x, int y)
        {
            using(Bitmap bmp = paint())
                return bmp.GetPixel(x, y).ToArgb() == Color.DarkGreen.ToArgb();
        }

        // true where green text is painted in the 40 by 15 area just inside (x,y) plus padding
        bool textAt(int x, int y)
        {
            using(Bitmap bmp = paint())
                for(int i = x + 10; i < x + 50; i++)
                    for(int j = y + 10; j < y + 25; j++)
                        if(bmp.GetPixel(i, j).G > bmp.GetPixel(i, j).R + 50)
                            return true;
            return false;
        }

        // grabber of the first box, at (20,20): the centre of the measured name plus padding
        Point firstGrabber()
        {
            Size text = TextRenderer.MeasureText("Some class with a long name", new Font("tahoma", 12));
            // The box is the text plus 10 padding on each side. For example, a 200 by 19 name
            // gives a 220 by 39 box with its grabber at (130, 39).
            return new Point(20 + (text.Width + 20) / 2, 20 + (text.Height + 20) / 2);
        }

        [Fact]
        public void StartShowsTitleAndBothClassBoxes()
        {
            Assert.Equal("Diagrammer Demo #2", form.Text);
            Assert.True(penAt(20, 20));
            Assert.False(penAt(16, 16));
            Assert.True(penAt(100, 100));
            Assert.False(penAt(96, 96));
        }

        [Fact]
        public void HoverShowsMarkerOnlyNearGrabber()
        {
            Point g = firstGrabber();

            move(600, 350);
            // Far from the grabber, no marker is painted beside it.
            Assert.False(penAt(g.X - 3, g.Y - 3));

            move(g.X, g.Y);
            Assert.True(penAt(g.X - 3, g.Y - 3));
            Assert.True(penAt(g.X + 5, g.Y + 5));
        }

        [Fact]
        public void DragMovesBoxWithGrabber()
        {
            Point g = firstGrabber();

            move(g.X, g.Y);
            raise("OnMouseDown", MouseButtons.Left, g.X, g.Y);
            // Twenty steps of 5 pixels end 100 right and 100 down, so the box corner should move
            // from (20,20) to (120,120).
            for(int i = 1; i <= 20; i++)
                move(g.X + 5 * i, g.Y + 5 * i);
            raise("OnMouseUp", MouseButtons.Left, g.X + 100, g.Y + 100);

            Assert.True(penAt(120, 120));
            Assert.False(penAt(20, 20));
        }

        [Fact]
        public void ContextMenuClassAddsBoxAtPointer()
        {
            move(400, 250);
            Assert.False(penAt(400, 250));

            // The new box is expected at the last pointer position given by move.
            panel.ContextMenuStrip.Items["classToolStripMenuItem"].PerformClick();

            Assert.True(penAt(400, 250));
            Assert.False(penAt(396, 246));
        }

        [Fact]
        public void ContextMenuOtherItemsAddNamedSymbolAtPointer()
        {
            string[] items = { "package", "aggregation", "inheritance", "using" };
            for(int i = 0; i < items.Length; i++)
            {
                // Each symbol gets its own row, 50 pixels apart starting at 150, so text from an
                // earlier row cannot satisfy the next textAt check.
                int y = 50 * i + 150;
                move(50, y);
                Assert.False(textAt(50, y));

                panel.ContextMenuStrip.Items[items[i] + "ToolStripMenuItem"].PerformClick();

                Assert.True(textAt(50, y), items[i]);
            }
        }
    }
}
