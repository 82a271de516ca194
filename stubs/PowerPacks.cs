// Stand-in for Microsoft.VisualBasic.PowerPacks, which no package registry serves: the members the
// windows call. A ShapeContainer covers its parent and draws the lines of its LineShapes.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : Control
    {
        internal readonly List<Shape> Shapes = new List<Shape>();

        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Dock = DockStyle.Fill;
        }

        private Control owner;

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (owner != null)
                owner.ControlAdded -= Owner_ControlAdded;
            owner = Parent;
            if (owner != null)
                owner.ControlAdded += Owner_ControlAdded;
            SendToBack();
        }

        // Controls added to the parent after the container stay in front of it, so it covers
        // none of them (it is Dock Fill).
        private void Owner_ControlAdded(object sender, ControlEventArgs e)
        {
            SendToBack();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes)
            {
                shape.Draw(e.Graphics);
            }
        }
    }

    public abstract class Shape : System.IDisposable
    {
        private ShapeContainer parent;

        public ShapeContainer Parent
        {
            get { return parent; }
            set
            {
                if (parent != null)
                {
                    parent.Shapes.Remove(this);
                    parent.Invalidate();
                }
                parent = value;
                if (parent != null)
                {
                    parent.Shapes.Add(this);
                    parent.Invalidate();
                }
            }
        }

        internal abstract void Draw(Graphics graphics);

        public void Dispose()
        {
            Parent = null;
        }
    }

    public class LineShape : Shape
    {
        private Point startPoint, endPoint;

        public Point StartPoint
        {
            get { return startPoint; }
            set { startPoint = value; if (Parent != null) Parent.Invalidate(); }
        }

        public Point EndPoint
        {
            get { return endPoint; }
            set { endPoint = value; if (Parent != null) Parent.Invalidate(); }
        }

        internal override void Draw(Graphics graphics)
        {
            // In this stub every line is drawn black and one pixel wide. The library's LineShape
            // draws with its BorderColor, BorderWidth and BorderStyle.
            graphics.DrawLine(Pens.Black, startPoint, endPoint);
        }
    }
}
