/*
 * Draws a rectangle whose corners can be rounded by RadiusX and RadiusY, with each corner
 * optionally kept square. ArrangeOverride sizes ConstraintRect from the arranged size, the stroke
 * and Stretch, then UpdatePaths rebuilds the geometry through GetPath, and OnRender draws that
 * cached geometry with the ShapeBase stroke pen. Rounded corners are cubic Bezier curves pulled
 * toward the corner point rather than circular arcs.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace SnagitCommonDotNet
{
    public class SquaredRectangle : ShapeBase
    {
        /// <summary>
        /// Both radii are clamped to half the rectangle's side in GetPath, so large values give
        /// fully rounded ends.
        /// </summary>
        public static readonly DependencyProperty RadiusXProperty =
            DependencyProperty.Register("RadiusX", typeof (double), typeof (SquaredRectangle),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty RadiusYProperty =
            DependencyProperty.Register("RadiusY", typeof (double), typeof (SquaredRectangle),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// The Square flags keep one corner sharp while the others are rounded; with both radii
        /// zero they have no effect.
        /// </summary>
        public static readonly DependencyProperty SquareTopLeftProperty =
            DependencyProperty.Register("SquareTopLeft", typeof (bool), typeof (SquaredRectangle),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty SquareTopRightProperty =
            DependencyProperty.Register("SquareTopRight", typeof (bool), typeof (SquaredRectangle),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty SquareBottomLeftProperty =
            DependencyProperty.Register("SquareBottomLeft", typeof (bool), typeof (SquaredRectangle),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty SquareBottomRightProperty =
            DependencyProperty.Register("SquareBottomRight", typeof (bool), typeof (SquaredRectangle),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public SquaredRectangle()
        {
            // Fill is the default, so unless changed the rectangle takes the whole arranged size
            // minus the stroke.
            Stretch = Stretch.Fill;
        }

        public double RadiusX
        {
            get { return (double) GetValue(RadiusXProperty); }
            set { SetValue(RadiusXProperty, value); }
        }

        public double RadiusY
        {
            get { return (double) GetValue(RadiusYProperty); }
            set { SetValue(RadiusYProperty, value); }
        }

        public bool SquareTopLeft
        {
            get { return (bool) GetValue(SquareTopLeftProperty); }
            set { SetValue(SquareTopLeftProperty, value); }
        }

        public bool SquareTopRight
        {
            get { return (bool) GetValue(SquareTopRightProperty); }
            set { SetValue(SquareTopRightProperty, value); }
        }

        public bool SquareBottomLeft
        {
            get { return (bool) GetValue(SquareBottomLeftProperty); }
            set { SetValue(SquareBottomLeftProperty, value); }
        }

        public bool SquareBottomRight
        {
            get { return (bool) GetValue(SquareBottomRightProperty); }
            set { SetValue(SquareBottomRightProperty, value); }
        }

        /// <summary>
        /// The inner rectangle the path follows, written by ArrangeOverride and read by GetPath;
        /// subclasses can shape it through GetConstraintRect.
        /// </summary>
        protected Rect ConstraintRect;

        /// <summary>
        /// Null until the first arrange, which is why DefiningGeometry falls back to
        /// Geometry.Empty.
        /// </summary>
        protected Geometry SquaredRectangleGeometry;

        /// <summary>
        /// Desired size is just the stroke thickness, for example 2x2 for a 2-pixel stroke. The
        /// exception is UniformToFill with a constraint finite in both directions, where the whole
        /// constraint is requested.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            double strokeThickness = GetStrokeThickness();
            Size measureSize = new Size(strokeThickness, strokeThickness);

            if (Stretch != Stretch.UniformToFill)
            {
                return measureSize;
            }

            // With an infinite side there is no size to fill, so only the stroke is requested.
            if (double.IsInfinity(constraint.Width) || double.IsInfinity(constraint.Height))
            {
                return measureSize;
            }

            return constraint;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // For a 100x60 arranged size and a 4 pixel stroke this gives the rectangle (2, 2, 96,
            // 56); Fill has no case and keeps it as is.
            ConstraintRect = GetConstraintRect(finalSize);

            switch (Stretch)
            {
                case Stretch.None:
                    // The rectangle collapses to a point at its top-left corner.
                    ConstraintRect.Width = ConstraintRect.Height = 0;
                    break;

                case Stretch.Uniform:
                    // Uniform takes the shorter side: 96x56 becomes a 56x56 square anchored at the
                    // top-left.
                    if (ConstraintRect.Width <= ConstraintRect.Height)
                    {
                        ConstraintRect.Height = ConstraintRect.Width;
                    }
                    else
                    {
                        ConstraintRect.Width = ConstraintRect.Height;
                    }
                    break;

                case Stretch.UniformToFill:
                    // UniformToFill takes the longer side: 96x56 becomes 96x96, reaching past the
                    // arranged height.
                    if (ConstraintRect.Width >= ConstraintRect.Height)
                    {
                        ConstraintRect.Height = ConstraintRect.Width;
                    }
                    else
                    {
                        ConstraintRect.Width = ConstraintRect.Height;
                    }
                    break;
            }

            // Geometry is rebuilt on every arrange, only after ConstraintRect has its final size.
            UpdatePaths();
            return finalSize;
        }

        protected override void OnRender( DrawingContext drawingContext )
        {
            drawingContext.DrawGeometry(Fill, StrokePen, SquaredRectangleGeometry);
        }

        protected override Geometry DefiningGeometry
        {
            get { return SquaredRectangleGeometry ?? Geometry.Empty; }
        }

        protected virtual Rect GetConstraintRect(Size finalSize)
        {
            double strokeThickness = GetStrokeThickness();
            // Insetting by half the stroke keeps a stroke centred on the path inside the arranged
            // bounds.
            double halfStrokeThickness = strokeThickness / 2;
            // Math.Max keeps sizes from going negative, which Rect does not allow: a 3 pixel wide
            // box with a 4 pixel stroke gets width 0.
            return new Rect(
                halfStrokeThickness,
                halfStrokeThickness,
                Math.Max(0, finalSize.Width - strokeThickness),
                Math.Max(0, finalSize.Height - strokeThickness));
        }

        /// <summary>
        /// Virtual so a subclass can put other geometry into SquaredRectangleGeometry; this version
        /// uses GetPath.
        /// </summary>
        protected virtual void UpdatePaths()
        {
            SquaredRectangleGeometry = GetPath();
        }

        protected PathGeometry GetPath()
        {
            PathGeometry path = new PathGeometry();
            // IsClosed adds the final edge from the last segment back to StartPoint, so the left
            // side needs no segment of its own.
            PathFigure pathFigure = new PathFigure() { IsClosed = true };

            // Example: a 40 wide rectangle with RadiusX 30 gives rx 20, so the top and bottom
            // edges shrink to nothing between the two curves.
            double rx = Math.Min(ConstraintRect.Width / 2, RadiusX);
            double ry = Math.Min(ConstraintRect.Height / 2, RadiusY);

            // One non-zero radius is enough to take the curved path; with RadiusX 0 and RadiusY 10
            // the corners become straight vertical runs of 10.
            if (RadiusX != 0 || RadiusY != 0)
            {
                if (SquareTopLeft)
                {
                    // A square corner starts the figure on the corner itself, and the closing edge
                    // returns to it.
                    pathFigure.StartPoint = ConstraintRect.TopLeft;
                }
                else
                {
                    pathFigure.StartPoint = new Point(ConstraintRect.Left, ConstraintRect.Top + ry);
                    // The first control point equals the start and the second is the corner, so
                    // the curve leaves the left edge ry below the top, bends toward the corner and
                    // meets the top edge rx to its right.
                    pathFigure.Segments.Add(
                        new BezierSegment(
                        new Point(ConstraintRect.Left, ConstraintRect.Top + ry),
                        ConstraintRect.TopLeft,
                        new Point(ConstraintRect.Left + rx, ConstraintRect.Top),
                        true));
                }

                if (SquareTopRight)
                {
                    pathFigure.Segments.Add(
                        new LineSegment(ConstraintRect.TopRight, true));
                }
                else
                {
                    // The top edge stops rx short of the right side for the curve to take over.
                    pathFigure.Segments.Add(
                        new LineSegment(new Point(ConstraintRect.Right - rx, ConstraintRect.Top), true));
                    pathFigure.Segments.Add(
                        new BezierSegment(
                        new Point(ConstraintRect.Right - rx, ConstraintRect.Top),
                        ConstraintRect.TopRight,
                        new Point(ConstraintRect.Right, ConstraintRect.Top + ry),
                        true));
                }

                if (SquareBottomRight)
                {
                    pathFigure.Segments.Add(
                        new LineSegment(ConstraintRect.BottomRight, true));
                }
                else
                {
                    pathFigure.Segments.Add(
                        new LineSegment(new Point(ConstraintRect.Right, ConstraintRect.Bottom - ry), true));
                    pathFigure.Segments.Add(
                        new BezierSegment(
                        new Point(ConstraintRect.Right, ConstraintRect.Bottom - ry),
                        ConstraintRect.BottomRight,
                        new Point(ConstraintRect.Right - rx, ConstraintRect.Bottom),
                        true));
                }

                if (SquareBottomLeft)
                {
                    pathFigure.Segments.Add(
                        new LineSegment(ConstraintRect.BottomLeft, true));
                }
                else
                {
                    // The bottom edge stops rx right of the left side; the curve ends ry above the
                    // bottom-left, and closing the figure draws the left edge up to StartPoint.
                    pathFigure.Segments.Add(
                        new LineSegment(new Point(ConstraintRect.Left + rx, ConstraintRect.Bottom), true));
                    pathFigure.Segments.Add(
                        new BezierSegment(
                        new Point(ConstraintRect.Left + rx, ConstraintRect.Bottom),
                        ConstraintRect.BottomLeft,
                        new Point(ConstraintRect.Left, ConstraintRect.Bottom - ry),
                        true));
                }
            }
            else
            {
                // Both radii zero: a plain four-corner rectangle, and the Square flags are not
                // read.
                pathFigure.StartPoint = ConstraintRect.TopLeft;
                pathFigure.Segments.Add(
                    new LineSegment(ConstraintRect.TopRight, true));
                pathFigure.Segments.Add(
                    new LineSegment(ConstraintRect.BottomRight, true));
                pathFigure.Segments.Add(
                    new LineSegment(ConstraintRect.BottomLeft, true));
            }

            path.Figures.Add(pathFigure);
            return path;
        }
    }
}
