/*
 * Keeps a ready-built Pen in step with the Shape stroke properties for subclasses to draw with.
 * The static constructor hooks all nine stroke properties to one callback, and any change rebuilds
 * the whole pen from the current values. When there is no stroke the pen is null.
 */
namespace SnagitCommonDotNet
{
    using System;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Shapes;

    /// <summary>
    /// Implements a pen property used to increase performance when rendering due to DefiningGeometry
    /// not rendering stroke state people (PixelShaderEffect...)
    /// </summary>
    public abstract class ShapeBase : Shape
    {
        static ShapeBase()
        {
            StrokeProperty.OverrideMetadata(
                typeof(ShapeBase), new FrameworkPropertyMetadata(OnStrokePropertyChanged));
            StrokeThicknessProperty.OverrideMetadata(
                typeof(ShapeBase), new FrameworkPropertyMetadata(OnStrokePropertyChanged));
            StrokeStartLineCapProperty.OverrideMetadata(
                typeof(ShapeBase), new FrameworkPropertyMetadata(OnStrokePropertyChanged));
            StrokeEndLineCapProperty.OverrideMetadata(
                typeof(ShapeBase), new FrameworkPropertyMetadata(OnStrokePropertyChanged));
            StrokeDashCapProperty.OverrideMetadata(
                typeof(ShapeBase), new FrameworkPropertyMetadata(OnStrokePropertyChanged));
            StrokeDashArrayProperty.OverrideMetadata(
                typeof(ShapeBase), new FrameworkPropertyMetadata(OnStrokePropertyChanged));
            StrokeDashOffsetProperty.OverrideMetadata(
                typeof(ShapeBase), new FrameworkPropertyMetadata(OnStrokePropertyChanged));
            StrokeLineJoinProperty.OverrideMetadata(
                typeof(ShapeBase), new FrameworkPropertyMetadata(OnStrokePropertyChanged));
            StrokeMiterLimitProperty.OverrideMetadata(
                typeof(ShapeBase), new FrameworkPropertyMetadata(OnStrokePropertyChanged));
        }

        /// <summary>
        /// Null until a stroke property changes, and also whenever Stroke is null or
        /// StrokeThickness is NaN.
        /// </summary>
        protected Pen StrokePen;

        /// <summary>
        /// Negative thicknesses count by size, so -3 gives 3; no stroke gives 0.
        /// </summary>
        public double GetStrokeThickness()
        {
            if (!IsStroke)
            {
                return 0;
            }

            return Math.Abs(StrokeThickness);
        }

        /// <summary>
        /// A NaN thickness counts as no stroke even with a brush set.
        /// </summary>
        public bool IsStroke => Stroke != null && !double.IsNaN(StrokeThickness);

        private static void OnStrokePropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ((ShapeBase)sender).UpdatePen();
        }

        private void UpdatePen()
        {
            if (IsStroke)
            {
                // Thickness comes through GetStrokeThickness, so a negative StrokeThickness still
                // gives a positive pen width.
                StrokePen = new Pen
                {
                    Thickness = GetStrokeThickness(),
                    Brush = Stroke,
                    StartLineCap = StrokeStartLineCap,
                    EndLineCap = StrokeEndLineCap,
                    DashCap = StrokeDashCap,
                    LineJoin = StrokeLineJoin,
                    MiterLimit = StrokeMiterLimit
                };
                // Reference comparison: a dash style is added only when StrokeDashArray no longer
                // holds the default instance, so StrokeDashOffset alone leaves the line solid.
                if (StrokeDashArray != StrokeDashArrayProperty.DefaultMetadata.DefaultValue)
                {
                    StrokePen.DashStyle = new DashStyle(StrokeDashArray, StrokeDashOffset);
                }
            }
            else
            {
                StrokePen = null;
            }
        }
    }
}
