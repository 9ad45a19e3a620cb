/*
 * Declares enum keys for XAML element tags and property names, and for the interpolation and value
 * type of animation key frames. XAMLTAG and XAMLPROP reserve None = 0 for no tag or property.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Sakura.GW.Silverlight.XAML {
    /// <summary>
    /// 描画オブジェクトのキータグ
    /// </summary>
    public enum XAMLTAG {
        /// <summary>
        /// Members after None are numbered implicitly from 1 in declaration order, so inserting one
        /// mid-list shifts every later value.
        /// </summary>
        None = 0,
        Grid,
        RowDefinition,
        ColumnDefinitions,
        StackPanel,
        Canvas,
        Rectangle,
        Ellipse,
        Line,
        TextBlock,
        Path,
        Polyline,
        Polygon,
        RenderTransform,
        RotateTransform,
        TranslateTransform,
        Text,
        Data,
        EllipseGeometry,
        LineGeometry,
        /// <summary>
        /// The members from Triggers on name the elements of an animation, from its event trigger
        /// down to single Double and Point key frames.
        /// </summary>
        Triggers,
        EventTrigger,
        BeginStoryboard,
        Storyboard,
        DoubleAnimationUsingKeyFrames,
        PointAnimationUsingKeyFrames,
        ColorAnimationUsingKeyFrames,
        DiscreteDoubleKeyFrame,
        LinearDoubleKeyFrame,
        DiscretePointKeyFrame,
        LinearPointKeyFrame,
    }

    /// <summary>
    /// 描画オブジェクトのプロパティタグ
    /// </summary>
    public enum XAMLPROP {
        /// <summary>
        /// XAMLPROP is numbered implicitly as well, so insert new members only at the end.
        /// </summary>
        None = 0,
        Name,
        Left,
        Top,
        ZIndex,
        Width,
        Height,
        Stroke,
        StrokeThickness,
        Fill,
        Background,
        X1,
        Y1,
        X2,
        Y2,
        X,
        Y,
        Text,
        FontFamily,
        FontSize,
        Foreground,
        TextAlignment,
        Angle,
        CenterX,
        CenterY,
        RoutedEvent,
        TargetName,
        TargetProperty,
        Duration,
        RepeatBehavior,
        KeyTime,
        Value,
        Center,
        RadiusX,
        RadiusY,
        StartPoint,
        EndPoint,
        Points,
    }

    /// <summary>
    /// 補間タイプ
    /// </summary>
    public enum InterpolationType {
        /// <summary>
        /// Linear is 0, so an unset InterpolationType reads as Linear.
        /// </summary>
        Linear = 0,
        Discrete,
    }

    /// <summary>
    /// キーフレームタイプ
    /// </summary>
    public enum KeyFrameType {
        /// <summary>
        /// Double is 0 and is the default value.
        /// </summary>
        Double = 0,
        Point,
        Color,
        Object,
    }
}
