/*
 * Checks Symbol and Diagram directly, without a form, using one context of pen, font, brush and
 * padding. Each test builds symbols from that context and compares extents, grabber points and
 * capture results against values measured with TextRenderer.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Diagrammer_Demos
{
    /// <summary>
    /// The rules the jobs rest on, with the context set up as Form1 sets it.
    /// </summary>
    public class RuleTests
    {
        DiagrammerContext contxt;

        public RuleTests()
        {
            contxt = new DiagrammerContext();
            contxt.p = new Pen(Color.DarkGreen, 4);
            contxt.f = new Font("tahoma", 12);
            contxt.b = Brushes.Green;
            // Padding 10 applies on each side, which is why the expected class sizes add 20 to the
            // measured text.
            contxt.padding = 10;
        }

        [Fact]
        public void CaptureRangeIsUnderTwentyFromGrabber()
        {
            Symbol sym = Symbol.buildSymbol(contxt, Symbol_Type.class_sym, "another class", new Point(100, 100));
            // The grabber is stored relative to position, so the absolute point adds the position
            // (100,100).
            int gx = 100 + sym.grabber.X;
            int gy = 100 + sym.grabber.Y;

            // The offsets (10,9) and (10,10) sum to 19 and 20, so the boundary is pinned where the
            // combined offset reaches twenty.
            Assert.True(sym.inCaptureRange(new Point(gx + 10, gy + 9)));
            Assert.False(sym.inCaptureRange(new Point(gx + 10, gy + 10)));
        }

        [Fact]
        public void ClassIsPaddedTextBoxWithGrabberAtCentre()
        {
            Size text = TextRenderer.MeasureText("another class", contxt.f);
            int width = text.Width + 20;
            int height = text.Height + 20;

            Symbol sym = Symbol.buildSymbol(contxt, Symbol_Type.class_sym, "another class", new Point(100, 100));

            // Extents are relative to position: the box spans from (0,0) to its padded size.
            Assert.Equal(new Point(0, 0), sym.minCoords());
            Assert.Equal(new Point(width, height), sym.maxCoords());
            Assert.Equal(new Point(width / 2, height / 2), sym.grabber);
            Assert.Equal(new Point(100, 100), sym.position);
        }

        [Fact]
        public void OtherTypeHasNoSegmentsAndGrabberOnPosition()
        {
            Symbol sym = Symbol.buildSymbol(contxt, Symbol_Type.package_sym, "a package", new Point(50, 60));

            Assert.Equal(new Point(0, 0), sym.minCoords());
            Assert.Equal(new Point(0, 0), sym.maxCoords());
            Assert.Equal(new Point(0, 0), sym.grabber);
            // With zero offsets, a pointer placed exactly on position is in range.
            Assert.True(sym.inCaptureRange(new Point(50, 60)));
        }

        [Fact]
        public void DragSymbolIsFirstInRangeOrNull()
        {
            Diagram diag = new Diagram();
            Symbol first = Symbol.buildSymbol(contxt, Symbol_Type.class_sym, "first", new Point(20, 20));
            Symbol second = Symbol.buildSymbol(contxt, Symbol_Type.class_sym, "second", new Point(22, 22));
            diag.addSymbol(first);
            diag.addSymbol(second);
            // This point lies one pixel off first's grabber on each axis, and Assert.Same expects
            // the symbol that was added first, even though second overlaps it.
            Point g = new Point(21 + first.grabber.X, 21 + first.grabber.Y);

            Assert.Same(first, diag.getDragSymbol(g));
            // A point far from every grabber yields null.
            Assert.Null(diag.getDragSymbol(new Point(500, 300)));
        }
    }
}
