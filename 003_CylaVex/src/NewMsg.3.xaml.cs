/*
 * Builds, in code, the row view for each contact in the NewMsg recipient list and looks up the
 * shared resources that row needs. CreateContactItem puts a lettered circle, a round cached image
 * and a name-and-phone column side by side. Each part is bound by property name to the row's data
 * item. Two nested loader classes keep a reference to the page and ask it for a new row.
 * FindResource checks the page's resources before the application's, so a page entry hides an
 * application entry with the same key.
 */
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaVex
{
    public partial class NewMsg : ContentPage
    {
        /// <summary>
        /// Returns a new row on every call. The row sets no binding context of its own, so its
        /// bindings resolve against whatever item the list gives it.
        /// </summary>
        private View CreateContactItem()
        {
            var letterLabel = new Label
            {
                FontSize = 18,
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.NoWrap
            };
            letterLabel.SetBinding(Label.TextProperty, "NameLetter");

            // A corner radius of 15 is half of the 30-unit size, which makes the frame a circle.
            // Zero padding keeps the letter centred in it.
            var letterCircle = new Frame
            {
                HeightRequest = 30,
                WidthRequest = 30,
                CornerRadius = 15,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(10, 0),
                Padding = new Thickness(0),
                BackgroundColor = Color.FromHex("#C1C1C1"),
                HasShadow = false,
                Content = letterLabel
            };
            // The letter circle and the image share the row's leading slot. The two bound
            // visibility flags decide which one shows.
            letterCircle.SetBinding(VisualElement.IsVisibleProperty, "NeedsLetterCircle");

            var contactImage = new CachedImage
            {
                HeightRequest = 30,
                WidthRequest = 30,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(10, 0),
                Aspect = Aspect.AspectFill,
                IsOpaque = true,
                CacheKeyFactory = (ICacheKeyFactory)FindResource("customImageCache")
            };
            contactImage.SetBinding(CachedImage.SourceProperty,
                new Binding("ContactImage", converter: (IValueConverter)FindResource("imgSourceConverter")));
            contactImage.SetBinding(VisualElement.IsVisibleProperty, "NeedsContactImg");
            // Clips the loaded picture to a circle, so it matches the shape of the letter circle.
            contactImage.Transformations.Add(new CircleTransformation());

            var nameLabel = new Label { FontSize = 14 };
            nameLabel.SetBinding(Label.TextProperty, "FullName");

            var phoneLabel = new Label
            {
                FontSize = 13,
                LineBreakMode = LineBreakMode.NoWrap
            };
            phoneLabel.SetBinding(Label.TextProperty, "PhoneFormatted");

            var details = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center
            };
            details.Children.Add(nameLabel);
            details.Children.Add(phoneLabel);

            var item = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(0, 5)
            };
            item.Children.Add(letterCircle);
            item.Children.Add(contactImage);
            item.Children.Add(details);
            return item;
        }

        /// <summary>
        /// Loaders for the recipient list's ItemTemplate and SelectedItemTemplate; both build the
        /// CreateContactItem row.
        /// </summary>
        private sealed class RecipientItemTemplate
        {
            internal NewMsg root;
            internal object[] parentValues;

            /// <summary>
            /// Each call builds a separate row through the owning page, so rows never share views.
            /// </summary>
            internal object LoadDataTemplate() => root.CreateContactItem();
        }

        private sealed class SelectedRecipientItemTemplate
        {
            internal NewMsg root;
            internal object[] parentValues;

            internal object LoadDataTemplate() => root.CreateContactItem();
        }

        private object FindResource(string key)
        {
            // The page dictionary is checked first, so its entries take precedence over
            // application-wide ones.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // Null is the only signal of a missing key, and callers cast it without checking.
            return null;
        }
    }
}
