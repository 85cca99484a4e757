using Xamarin.Forms;
using CylaVex.Models;

namespace CylaVex {
    public partial class NewMsg : ContentPage {

        private static object LoadTitleTemplate() {
            var grid = new Grid {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2) });

            var title = new Label {
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = 18,
                Padding = new Thickness(15, 15, 15, 13),
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.WordWrap
            };
            Grid.SetColumn(title, 0);
            Grid.SetRow(title, 0);
            title.SetBinding(Label.TextProperty, nameof(PDMsg.Title));
            grid.Children.Add(title);

            var separator = new BoxView {
                HorizontalOptions = LayoutOptions.Fill
            };
            Grid.SetColumn(separator, 0);
            Grid.SetRow(separator, 1);
            separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "SeparatorColor");
            grid.Children.Add(separator);

            return grid;
        }
    }
}
