using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.XForms.ProgressBar;
using CylaVex.Views;
using CylaVex.Models;
using CylaVex.Controllers;
using CylaVex.CustomCells;
using CylaVex.Services;
using Syncfusion.SfBusyIndicator.XForms;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MsgPage : ContentPage
    {
        /// <summary>
        /// Builds the item template for the message list: a one-column grid whose title wraps and
        /// whose separator follows the theme.
        /// </summary>
        private static DataTemplate CreateMsgTitleTemplate()
        {
            // The factory runs once per created cell, so each item gets its own grid, label and
            // separator rather than sharing views.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // A fixed 2-unit row gives the separator its thickness; the BoxView sets no height
                // of its own.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2) });

                var titleLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    FontSize = 18,
                    Padding = new Thickness(15, 15, 15, 13),
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                // Binds by property name, so this follows a rename of PDMsg.Title.
                titleLabel.SetBinding(Label.TextProperty, nameof(PDMsg.Title));
                Grid.SetColumn(titleLabel, 0);
                Grid.SetRow(titleLabel, 0);
                grid.Children.Add(titleLabel);

                var separator = new BoxView
                {
                    HorizontalOptions = LayoutOptions.Fill
                };
                // A dynamic resource re-reads "SeparatorColor" when the theme's resources change;
                // a static value would keep the old color.
                separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "SeparatorColor");
                Grid.SetColumn(separator, 0);
                Grid.SetRow(separator, 1);
                grid.Children.Add(separator);

                return grid;
            });
        }
    }
}
