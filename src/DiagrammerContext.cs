/*
 * Bundles the drawing state that all draw calls share: the Graphics of the current paint, the pen,
 * font, brush, padding and the last mouse position. Form1 fills it once, then updates g on each
 * paint and mousePosition on each mouse move, and Symbol and Segment read it while drawing.
 */
using System.Drawing;

namespace Diagrammer_Demos
{
    public class DiagrammerContext
    {
        /// <summary>
        /// Only valid during the Paint event that supplied it, so Form1 reassigns it before every
        /// diagram draw.
        /// </summary>
        private Graphics _graphics;

        // drawing color (outline and fill)
        private Pen _pen;

        // current font
        private Font _font;

        // fill color
        private Brush _brush;

        // padding to layout drawing borders with inner contents
        private int _padding;

        // mouse position
        private Point _mousePosition;

        public Graphics g
        {
            set 
            {
                _graphics = value;
            }
            get
            {
                return _graphics;
            }
        }

        public Pen p
        {
            set 
            {
                _pen = value;
            }
            get
            {
                return _pen;
            }
        }

        public Font f
        {
            set 
            {
                _font = value;
            }
            get
            {
                return _font;
            }
        }

        public Brush b
        {
            set 
            {
                _brush = value;
            }
            get
            {
                return _brush;
            }
        }

        public int padding
        {
            set 
            {
                _padding = value;
            }
            get
            {
                return _padding;
            }
        }

        /// <summary>
        /// Symbol.draw compares this to each grabber to decide whether to show the selection
        /// marker.
        /// </summary>
        public Point mousePosition
        {
            set 
            {
                _mousePosition = value;
            }
            get
            {
                return _mousePosition;
            }
        }
        public DiagrammerContext()
        {
        }
    }
}
