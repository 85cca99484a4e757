// Stands in for Syncfusion.XForms.ProgressBar (SfLinearProgressBar, RangeColor): Progress is kept within Minimum..Maximum.
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.ProgressBar
{
    public class RangeColor
    {
        public bool IsGradient { get; set; }
        public Color Color { get; set; }
        public double Start { get; set; }
        public double End { get; set; }
    }

    public class RangeColorCollection : ObservableCollection<RangeColor> { }

    public abstract class ProgressBarBase : View
    {
        public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(double), typeof(ProgressBarBase), 0d, propertyChanged: Recoerce);
        public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(double), typeof(ProgressBarBase), 100d, propertyChanged: Recoerce);
        public static readonly BindableProperty ProgressProperty = BindableProperty.Create(nameof(Progress), typeof(double), typeof(ProgressBarBase), 0d,
            coerceValue: (b, v) => { var p = (ProgressBarBase)b; return Math.Max(p.Minimum, Math.Min(p.Maximum, (double)v)); });
        public static readonly BindableProperty TrackColorProperty = BindableProperty.Create(nameof(TrackColor), typeof(Color), typeof(ProgressBarBase), Color.Default);
        public static readonly BindableProperty ProgressColorProperty = BindableProperty.Create(nameof(ProgressColor), typeof(Color), typeof(ProgressBarBase), Color.Default);
        public static readonly BindableProperty RangeColorsProperty = BindableProperty.Create(nameof(RangeColors), typeof(RangeColorCollection), typeof(ProgressBarBase), null);

        public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
        /// <summary>
        /// Setting Progress here only stores the value; the library's bar also animates the change
        /// over its AnimationDuration and raises ValueChanged, and this stub does neither.
        /// </summary>
        public double Progress { get => (double)GetValue(ProgressProperty); set => SetValue(ProgressProperty, value); }
        public Color TrackColor { get => (Color)GetValue(TrackColorProperty); set => SetValue(TrackColorProperty, value); }
        public Color ProgressColor { get => (Color)GetValue(ProgressColorProperty); set => SetValue(ProgressColorProperty, value); }
        public RangeColorCollection RangeColors { get => (RangeColorCollection)GetValue(RangeColorsProperty); set => SetValue(RangeColorsProperty, value); }

        static void Recoerce(BindableObject b, object o, object n) => b.CoerceValue(ProgressProperty);
    }

    public class SfLinearProgressBar : ProgressBarBase
    {
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(SfLinearProgressBar), 0d);
        public static readonly BindableProperty TrackHeightProperty = BindableProperty.Create(nameof(TrackHeight), typeof(double), typeof(SfLinearProgressBar), 5d);

        public double CornerRadius { get => (double)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public double TrackHeight { get => (double)GetValue(TrackHeightProperty); set => SetValue(TrackHeightProperty, value); }
    }
}
