/*
 * Hosts the diagram editor. The constructor builds the shared drawing context and a diagram with
 * two class boxes, the panel's Paint handler draws that diagram, and the context menu adds symbols
 * at the tracked mouse position. MouseMove tracks the pointer and, while a button is held, drags
 * the first symbol whose grabber is near the pointer, then repaints so the selection markers
 * follow the cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Diagrammer_Demos
{
    public partial class Form1 : Form
    {
        DiagrammerContext contxt;
        /// <summary>
        /// Panel-relative pointer position from the latest MouseMove; symbols added from the
        /// context menu are placed here.
        /// </summary>
        Point mousePosition;

        Diagram diag;

        /// <summary>
        /// Set on MouseDown and cleared on MouseUp for any button; MouseMove only drags while it is
        /// true.
        /// </summary>
        bool mouseDown;
        Symbol sym;

        Point pStart;

        public Form1()
        {
            InitializeComponent();

            // build graphics context
            contxt = new DiagrammerContext();
            contxt.p = new Pen(Color.DarkGreen, 4);
            contxt.f = new Font("tahoma", 12);
            contxt.b = Brushes.Green;
            contxt.padding = 10;

            pStart = new Point();

            // create first symbol
            pStart.X = 20;
            pStart.Y = 20;
            String sname = "Some class with a long name";

            // The symbol's size comes from measuring its name with contxt.f, so the font must be
            // set before this call.
            sym = Symbol.buildSymbol(contxt, Symbol_Type.class_sym, sname, pStart);

            // create a diagram
            diag = new Diagram();

            // add symbols to diagram
            diag.addSymbol(sym);

            // build/add another symbol
            pStart.X = 100;
            pStart.Y = 100;
            sname = "another class";

            sym = Symbol.buildSymbol(contxt, Symbol_Type.class_sym, sname, pStart);

            diag.addSymbol(sym);

            mousePosition = new Point();
            mouseDown = false;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // The Graphics must be stored before drawing because every Symbol and Segment draws
            // through contxt.g.
            contxt.g = e.Graphics;

            diag.draw(contxt);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = "Diagrammer Demo #2";
        }

        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void classToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSymbol(Symbol_Type.class_sym, "new class");
        }

        private void packageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSymbol(Symbol_Type.package_sym, "new package");
        }

        private void aggregationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSymbol(Symbol_Type.aggregate_sym, "new aggregation");
        }

        private void inheritanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSymbol(Symbol_Type.inherit_sym, "new inheritance");
        }

        private void usingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSymbol(Symbol_Type.use_sym, "new using");
        }

        // build/add a new symbol at last mouse click position
        private void addSymbol(Symbol_Type type, string sname)
        {
            Symbol sym = Symbol.buildSymbol(contxt, type, sname, mousePosition);

            diag.addSymbol(sym);

            // update
            panel1.Invalidate();
        }



        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            mousePosition.X = e.X;
            mousePosition.Y = e.Y;

            // save absolute mouse (for conext menus)
            contxt.mousePosition = mousePosition;

            if(mouseDown)
            {
                // The symbol is looked up again on every move; if the pointer is out of range of
                // every grabber, nothing moves.
                Symbol sym = diag.getDragSymbol(mousePosition);

                if(sym != null)
                {
                    Point pos = new Point();
                    // Places the symbol so its grabber sits under the pointer: with grabber
                    // (60,20) and pointer (90,45), the position becomes (30,25).
                    pos.X = mousePosition.X - sym.grabber.X;
                    pos.Y = mousePosition.Y - sym.grabber.Y;
                    sym.position = pos;
                }
            }

            // Repaints on every move, not just while dragging, because the selection marker
            // depends on where the pointer is.
            panel1.Invalidate();
        }

        // -- debugging support function -- //
        private Point getMousePosition()
        {
            return mousePosition;
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }
    }
}
