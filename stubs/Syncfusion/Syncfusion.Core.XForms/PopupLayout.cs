// Stands in for Syncfusion.XForms.PopupLayout (SfPopupLayout, PopupView, PopupStyle): Show creates the popup's content from ContentTemplate, Dismiss closes it.
using Xamarin.Forms;

namespace Syncfusion.XForms.PopupLayout
{
    public class PopupStyle : BindableObject
    {
        public Color HeaderBackgroundColor { get; set; } = Color.Default;
        public Color HeaderTextColor { get; set; } = Color.Default;
        public TextAlignment HeaderTextAlignment { get; set; }
        public double BorderThickness { get; set; }
        public double CornerRadius { get; set; }
    }

    // The shown popup: Content is the view created from ContentTemplate by SfPopupLayout.Show.
    public class PopupView : ContentView
    {
        public static readonly BindableProperty ContentTemplateProperty = BindableProperty.Create(nameof(ContentTemplate), typeof(DataTemplate), typeof(PopupView), null);
        public static readonly BindableProperty HeaderTitleProperty = BindableProperty.Create(nameof(HeaderTitle), typeof(string), typeof(PopupView), null);
        public static readonly BindableProperty ShowFooterProperty = BindableProperty.Create(nameof(ShowFooter), typeof(bool), typeof(PopupView), true);
        public static readonly BindableProperty IsFullScreenProperty = BindableProperty.Create(nameof(IsFullScreen), typeof(bool), typeof(PopupView), false);
        public static readonly BindableProperty PopupStyleProperty = BindableProperty.Create(nameof(PopupStyle), typeof(PopupStyle), typeof(PopupView), null);

        public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
        public string HeaderTitle { get => (string)GetValue(HeaderTitleProperty); set => SetValue(HeaderTitleProperty, value); }
        public bool ShowFooter { get => (bool)GetValue(ShowFooterProperty); set => SetValue(ShowFooterProperty, value); }
        public bool IsFullScreen { get => (bool)GetValue(IsFullScreenProperty); set => SetValue(IsFullScreenProperty, value); }
        public PopupStyle PopupStyle { get => (PopupStyle)GetValue(PopupStyleProperty); set => SetValue(PopupStyleProperty, value); }
    }

    public class SfPopupLayout : ContentView
    {
        public static readonly BindableProperty PopupViewProperty = BindableProperty.Create(nameof(PopupView), typeof(PopupView), typeof(SfPopupLayout), null);
        public static readonly BindableProperty IsOpenProperty = BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(SfPopupLayout), false);

        public PopupView PopupView { get => (PopupView)GetValue(PopupViewProperty); set => SetValue(PopupViewProperty, value); }
        /// <summary>
        /// IsOpen has a private setter here, so only Show and Dismiss change it, while Syncfusion's
        /// SfPopupLayout also opens or closes the popup when IsOpen is set.
        /// </summary>
        public bool IsOpen { get => (bool)GetValue(IsOpenProperty); private set => SetValue(IsOpenProperty, value); }

        public void Show(bool isFullScreen = false)
        {
            // Show puts the popup in place of this layout's Content, and Dismiss leaves Content
            // null, so anything set as Content before is lost; Syncfusion's SfPopupLayout draws
            // the popup over its Content and keeps it.
            var popup = PopupView ?? (PopupView = new PopupView());
            if (isFullScreen) popup.IsFullScreen = true;
            var created = popup.ContentTemplate?.CreateContent();
            popup.Content = created is ViewCell cell ? cell.View : created as View;
            // The popup joins this layout's tree, so its content binds to the page's BindingContext.
            Content = popup;
            IsOpen = true;
        }

        public void Dismiss()
        {
            if (!IsOpen) return;
            Content = null;
            if (PopupView != null) PopupView.Content = null;
            IsOpen = false;
        }
    }
}
