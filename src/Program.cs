/*
 * Models a diagram as a list of symbols, each built from line segments whose coordinates are
 * relative to the symbol's position. Symbol.buildSymbol sizes a shape from the measured name plus
 * padding and puts its grabber at the centre of the segments' bounding box. Diagram.draw asks each
 * symbol to draw its segments and name, plus a selection marker when the pointer is within range.
 * getDragSymbol uses the same range test to pick the symbol to move. Main starts the Windows Forms
 * loop with Form1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Diagrammer_Demos
{
    public class ConnectionPoint
    {
        public ConnectionPoint()
        {
        }
    }

    /// <summary>
    /// A straight line whose endpoints are offsets from the owning symbol's position rather than
    /// panel coordinates.
    /// </summary>
    public class Segment
    {
        List<ConnectionPoint> connPts;

        private Point _start;

        private Point _end;

        public Segment(Point Start, Point End)
        {
            connPts = new List<ConnectionPoint>();
            start = Start;
            end = End;
        }

        public Point start
        {
            set
            {
                _start = value;
            }
            get
            {
                return _start;
            }
        }

        public Point end
        {
            set
            {
                _end = value;
            }
            get
            {
                return _end;
            }
        }

        /// <summary>
        /// Translates both endpoints by position and draws with the context pen; for example, start
        /// (120,0) at position (20,20) is drawn at (140,20).
        /// </summary>
        public void draw(DiagrammerContext dc, Point position)
        {
            // adjust segment drawing coords w/ symbol position coords
            Point p1, p2;

            p1 = new Point();
            p1.X = start.X + position.X;
            p1.Y = start.Y + position.Y;

            p2 = new Point();
            p2.X = end.X + position.X;
            p2.Y = end.Y + position.Y;

            dc.g.DrawLine(dc.p, p1, p2);
        }
    }

    // ---------------------------------------------------------------------
    public class Symbol
    {
        List<Segment> segments;

        private bool _canDrag;

        private string _name;

        private Point _position;

        /// <summary>
        /// Offset of the drag handle from position; buildSymbol sets it to the centre of the shape.
        /// </summary>
        private Point _grabber;

        public Symbol()
            
        {
            segments = new List<Segment>();
            _name = "symbol";
            _position = new Point();
            _grabber = new Point();
        }

        public bool canDrag
        {
            set
            {
                _canDrag = value;
            }
            get
            {
                return _canDrag;
            }
        }

        public string name
        {
            set
            {
                _name = value;
            }
            get
            {
                return _name;
            }
        }

        // absolute position within the diagram
        public Point position
        {
            set
            {
                _position = value;
            }
            get
            {
                return _position;
            }
        }

        // grabber handle, relative position within the diagram
        public Point grabber
        {
            set
            {
                _grabber = value;
            }
            get
            {
                return _grabber;
            }
        }

        public void addSegment(Segment seg)
        {
            segments.Add(seg);
        }

        /// <summary>
        /// Uses the Manhattan distance from the pointer to the absolute grabber point. With pointer
        /// (85,42), position (20,20) and grabber (60,20), this gives 5+2=7, which is in range; a
        /// distance of exactly 20 is out of range.
        /// </summary>
        public bool inCaptureRange(Point mouse)
        {
            int distance = Math.Abs(mouse.X - position.X - grabber.X) +
                Math.Abs(mouse.Y - position.Y - grabber.Y);

            return(distance < 20);
        }

        public void draw(DiagrammerContext contxt)
        {
            foreach(var seg in segments)
                seg.draw(contxt, position);

            // draw symbol name
            Point p = new Point();
            p.X = position.X + contxt.padding;
            p.Y = position.Y + contxt.padding;

            // The name is drawn padding units inside the top-left corner, matching the padding
            // added on each side when the box was sized.
            contxt.g.DrawString(name, contxt.f, contxt.b, p);

            // draw the selection marker - if mouse pointer is nearby
            int X = position.X + grabber.X - 3;
            int Y = position.Y + grabber.Y - 3;

            // canDrag is updated as a side effect of drawing, so it reflects the pointer position
            // at the last paint.
            if(inCaptureRange(contxt.mousePosition))
            {
                // The 8x8 marker's top-left corner is 3 units up and left of the grabber point;
                // with position (20,20) and grabber (60,20), it starts at (77,37).
                contxt.g.DrawRectangle(contxt.p, X, Y, 8, 8);
                canDrag = true;
            }
            else
                canDrag = false;
        }

        // build symbols from primatives
        public static Symbol buildSymbol(DiagrammerContext contxt, Symbol_Type type, string name, Point position)
        {
            Symbol sym = new Symbol();
            Point p1 = new Point();
            Point p2 = new Point();

            int padding = contxt.padding;

            // calculate name size
            int width = TextRenderer.MeasureText(name, contxt.f).Width + 2 * padding;
            // Width and height include padding on both sides; a name measuring 100x20 with padding
            // 10 gives a 120x40 box.
            int height = TextRenderer.MeasureText(name, contxt.f).Height + 2 * padding;

            Segment seg;

            int xc, yc;

            // build symbol by type
            switch(type)
            {
                // The four segments run clockwise from the origin (top, right, bottom, left), and
                // each ends where the next one starts.
                case(Symbol_Type.class_sym):        // classes are 4 line segments (box)
                    p1.X=0;
                    p1.Y=0;
                    p2.X=width;
                    p2.Y=0;

                    seg = new Segment(p1, p2);
                    sym.addSegment(seg);

                    p1.X=width;
                    p1.Y=0;
                    p2.X=width;
                    p2.Y=height;

                    seg = new Segment(p1, p2);
                    sym.addSegment(seg);

                    p1.X=width;
                    p1.Y=height;
                    p2.X=0;
                    p2.Y=height;

                    seg = new Segment(p1, p2);
                    sym.addSegment(seg);

                    p1.X=0;
                    p1.Y=height;
                    p2.X=0;
                    p2.Y=0;

                    seg = new Segment(p1, p2);
                    sym.addSegment(seg);

                    break;

                // Other types get no segments, so they draw only their name, and their grabber
                // ends up at (0,0).
                default:
                    break;
            }

            sym.name = name;
            sym.position = position;

            // set grabber point - midpoint of symbol, relative to position
            xc = (sym.minCoords().X + sym.maxCoords().X) / 2;
            // Integer midpoint of the bounding box: for the 120x40 box this is (60,20), and a
            // width of 121 truncates to 60.
            yc = (sym.minCoords().Y + sym.maxCoords().Y) / 2;

            Point p = new Point();
            p.X = xc;
            p.Y = yc;
            sym.grabber = p;

            return sym;
        }

        /// <summary>
        /// Scans segment start points only; for the box these are all four corners, giving (0,0).
        /// With no segments it returns (0,0).
        /// </summary>
        public Point minCoords()
        {
            Point Min = new Point();
            int x,y;

            if(segments.Count > 0)
            {
                x = segments[0].start.X;
                y = segments[0].start.Y;

                foreach (var seg in segments)
                {
                    if(x > seg.start.X)
                        x = seg.start.X;

                    if(y > seg.start.Y)
                        y = seg.start.Y;
                }

                Min.X = x;
                Min.Y = y;
            }

            return Min;
        }

        /// <summary>
        /// Same scan as minCoords but keeps the largest start coordinates; the box gives
        /// (width,height), for example (120,40).
        /// </summary>
        public Point maxCoords()
        {
            Point Max = new Point();
            int x,y;

            if(segments.Count > 0)
            {
                x = segments[0].start.X;
                y = segments[0].start.Y;

                foreach (var seg in segments)
                {
                    if(x < seg.start.X)
                        x = seg.start.X;

                    if(y < seg.start.Y)
                        y = seg.start.Y;
                }

                Max.X = x;
                Max.Y = y;
            }

            return Max;
        }
    }

    // ---------------------------------------------------------------------
    public class Diagram
    {
        /// <summary>
        /// Kept in insertion order, which sets both the drawing order and which symbol wins a drag.
        /// </summary>
        List<Symbol> symbols;

        public Diagram()
        {
            symbols = new List<Symbol>();
        }

        public void addSymbol(Symbol sym)
        {
            symbols.Add(sym);
        }

        /// <summary>
        /// Returns the first symbol, in insertion order, whose grabber is within range, or null if
        /// there is none.
        /// </summary>
        public Symbol getDragSymbol(Point mouse)
        {
            foreach (Symbol sym in symbols)
            {
                if(sym.inCaptureRange(mouse))
                {
                    return sym;
                }
            }
            return null;
        }

        public void draw(DiagrammerContext contxt)
        {
            // Later symbols are drawn after earlier ones, so they appear on top where they
            // overlap.
            foreach(Symbol sym in symbols)
                sym.draw(contxt);
        }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
