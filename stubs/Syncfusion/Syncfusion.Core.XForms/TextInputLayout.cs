// Stands in for Syncfusion.XForms.TextInputLayout (SfTextInputLayout): its content is the InputView, shown after the LeadingView.
using Xamarin.Forms;

namespace Syncfusion.XForms.TextInputLayout
{
    /// <summary>
    /// ContainerType has only Filled here, while Syncfusion's enum also has Outlined and None.
    /// </summary>
    public enum ContainerType { Filled }
    /// <summary>
    /// ViewPosition has only Inside here, while Syncfusion's enum also has Outside.
    /// </summary>
    public enum ViewPosition { Inside }

    [ContentProperty(nameof(InputView))]
    public class SfTextInputLayout : ContentView
    {
        public static readonly BindableProperty InputViewProperty = BindableProperty.Create(nameof(InputView), typeof(View), typeof(SfTextInputLayout), null, propertyChanged: (b, o, n) => ((SfTextInputLayout)b).Arrange());
        public static readonly BindableProperty LeadingViewProperty = BindableProperty.Create(nameof(LeadingView), typeof(View), typeof(SfTextInputLayout), null, propertyChanged: (b, o, n) => ((SfTextInputLayout)b).Arrange());
        public static readonly BindableProperty LeadingViewPositionProperty = BindableProperty.Create(nameof(LeadingViewPosition), typeof(ViewPosition), typeof(SfTextInputLayout), ViewPosition.Inside);
        public static readonly BindableProperty HintProperty = BindableProperty.Create(nameof(Hint), typeof(string), typeof(SfTextInputLayout), null);
        public static readonly BindableProperty ContainerTypeProperty = BindableProperty.Create(nameof(ContainerType), typeof(ContainerType), typeof(SfTextInputLayout), ContainerType.Filled);
        public static readonly BindableProperty ContainerBackgroundColorProperty = BindableProperty.Create(nameof(ContainerBackgroundColor), typeof(Color), typeof(SfTextInputLayout), Color.Default);
        public static readonly BindableProperty FocusedColorProperty = BindableProperty.Create(nameof(FocusedColor), typeof(Color), typeof(SfTextInputLayout), Color.Default);
        public static readonly BindableProperty UnfocusedColorProperty = BindableProperty.Create(nameof(UnfocusedColor), typeof(Color), typeof(SfTextInputLayout), Color.Default);
        public static readonly BindableProperty OutlineCornerRadiusProperty = BindableProperty.Create(nameof(OutlineCornerRadius), typeof(double), typeof(SfTextInputLayout), 0d);
        public static readonly BindableProperty InputViewPaddingProperty = BindableProperty.Create(nameof(InputViewPadding), typeof(Thickness), typeof(SfTextInputLayout), default(Thickness));
        public static readonly BindableProperty EnablePasswordVisibilityToggleProperty = BindableProperty.Create(nameof(EnablePasswordVisibilityToggle), typeof(bool), typeof(SfTextInputLayout), false);

        public View InputView { get => (View)GetValue(InputViewProperty); set => SetValue(InputViewProperty, value); }
        public View LeadingView { get => (View)GetValue(LeadingViewProperty); set => SetValue(LeadingViewProperty, value); }
        public ViewPosition LeadingViewPosition { get => (ViewPosition)GetValue(LeadingViewPositionProperty); set => SetValue(LeadingViewPositionProperty, value); }
        public string Hint { get => (string)GetValue(HintProperty); set => SetValue(HintProperty, value); }
        public ContainerType ContainerType { get => (ContainerType)GetValue(ContainerTypeProperty); set => SetValue(ContainerTypeProperty, value); }
        public Color ContainerBackgroundColor { get => (Color)GetValue(ContainerBackgroundColorProperty); set => SetValue(ContainerBackgroundColorProperty, value); }
        public Color FocusedColor { get => (Color)GetValue(FocusedColorProperty); set => SetValue(FocusedColorProperty, value); }
        public Color UnfocusedColor { get => (Color)GetValue(UnfocusedColorProperty); set => SetValue(UnfocusedColorProperty, value); }
        public double OutlineCornerRadius { get => (double)GetValue(OutlineCornerRadiusProperty); set => SetValue(OutlineCornerRadiusProperty, value); }
        public Thickness InputViewPadding { get => (Thickness)GetValue(InputViewPaddingProperty); set => SetValue(InputViewPaddingProperty, value); }
        public bool EnablePasswordVisibilityToggle { get => (bool)GetValue(EnablePasswordVisibilityToggleProperty); set => SetValue(EnablePasswordVisibilityToggleProperty, value); }

        // The leading view and the input view sit side by side in the container, so both inherit its BindingContext.
        readonly StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };

        public SfTextInputLayout() { Content = row; }

        /// <summary>
        /// Only LeadingView and InputView are placed, always in that order, so Hint, the container
        /// and focus colours, the outline radius and the password toggle are stored but never
        /// shown; Syncfusion's SfTextInputLayout draws a floating hint and the container around the
        /// input, and shows a visibility icon when the toggle is enabled.
        /// </summary>
        void Arrange()
        {
            row.Children.Clear();
            if (LeadingView != null) row.Children.Add(LeadingView);
            if (InputView != null) row.Children.Add(InputView);
        }
    }
}
