/*
 * Builds the two message-bubble views for the page's message list in code: an outgoing bubble
 * aligned right, with a footer of delivery status, date and operator name, and an incoming bubble
 * aligned left, with the date only. Both builders bind to the same item properties (Body, HasBody,
 * AttachThumbURL, HasAttach, AttachURL, MsgDate). Both route image taps to the owning page's
 * Image_Tapped handler. Both read shared converters and the image cache-key factory from
 * resources. The builders differ in where they look those resources up.
 */
using Xamarin.Forms;

using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using CylaVex.Converters;

namespace CylaVex {
    public partial class MsgPage : ContentPage {
        private sealed partial class ax {
            /// <summary>
            /// Returns a new Frame tree on each call, so each item gets its own controls. root must
            /// already be assigned, because the tap handler and resource lookup both go through it.
            /// </summary>
            internal object LoadDataTemplate() {
                var bubble = new Frame {
                    CornerRadius = 7f,
                    Margin = new Thickness(50d, 5d, 7d, 5d),
                    HorizontalOptions = LayoutOptions.End,
                    HasShadow = false,
                    Padding = new Thickness(0d)
                };
                // A dynamic resource reference, not a copied colour, so the bubble recolours if
                // "OutgoingBubble" is later replaced, for example by a theme switch.
                bubble.SetDynamicResource(VisualElement.BackgroundColorProperty, "OutgoingBubble");

                var content = new StackLayout {
                    Orientation = StackOrientation.Vertical,
                    Margin = new Thickness(8d, 8d, 8d, 3d)
                };

                var bodyLabel = new LinksLabel {
                    HorizontalTextAlignment = TextAlignment.End,
                    HorizontalOptions = LayoutOptions.End
                };
                bodyLabel.SetBinding(LinksLabel.LinksTextProperty, new Binding("Body"));
                // Hides the text line for attachment-only messages, so the image is not pushed
                // down by an empty label.
                bodyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasBody"));
                content.Children.Add(bodyLabel);

                // The 150 by 150 size with AspectFill crops the image to a fixed square, so rows
                // keep a steady height whatever the image proportions. Fading is off for both
                // fresh and cached images.
                var attachImage = new CachedImage {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start,
                    HeightRequest = 150d,
                    WidthRequest = 150d,
                    Aspect = Aspect.AspectFill,
                    IsOpaque = true,
                    CacheKeyFactory = (ICacheKeyFactory)FindResource("customImageCache"),
                    FadeAnimationEnabled = false,
                    FadeAnimationForCachedImages = false
                };
                // OneTime reads the thumbnail URL when the binding context is set and ignores
                // later change notifications. The converter turns the URL value into an image
                // source.
                attachImage.SetBinding(CachedImage.SourceProperty, new Binding("AttachThumbURL", BindingMode.OneTime, (IValueConverter)FindResource("imgSourceConverter")));
                attachImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasAttach"));
                var imageTap = new TapGestureRecognizer();
                imageTap.Tapped += root.Image_Tapped;
                // The tap carries the full AttachURL as its parameter, while the image itself
                // shows only the thumbnail. Image_Tapped can read that parameter from the event
                // arguments.
                imageTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("AttachURL"));
                attachImage.GestureRecognizers.Add(imageTap);
                // Rounds the loaded image's own corners (radius 20), separately from the Frame's
                // corner radius of 7.
                attachImage.Transformations.Add(new RoundedTransformation { Radius = 20d });
                content.Children.Add(attachImage);

                var footer = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0d, 7d, 0d, 0d),
                    Spacing = 2d,
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.End
                };

                var deliveryLabel = new Label {
                    FontSize = 10d,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalOptions = LayoutOptions.End,
                    HorizontalTextAlignment = TextAlignment.End,
                    Margin = new Thickness(0d, 1d, 5d, 0d)
                };
                deliveryLabel.SetBinding(Label.TextProperty, new Binding("DeliveryText"));
                // The same DeliveryText value drives both the label's text and, through the
                // converter, its colour, so the two stay in step.
                deliveryLabel.SetBinding(Label.TextColorProperty, new Binding("DeliveryText", converter: (IValueConverter)FindResource("deliveryStatusConverter")));
                footer.Children.Add(deliveryLabel);

                var dateLabel = new Label {
                    TextColor = Color.FromRgb(152, 157, 164),
                    FontSize = 11d,
                    HorizontalOptions = LayoutOptions.End,
                    HorizontalTextAlignment = TextAlignment.End,
                    LineBreakMode = LineBreakMode.NoWrap,
                    VerticalOptions = LayoutOptions.End
                };
                dateLabel.SetBinding(Label.TextProperty, new Binding("MsgDate"));
                footer.Children.Add(dateLabel);

                var operatorFrame = new Frame {
                    Padding = new Thickness(3d, 0d, 3d, 0d),
                    CornerRadius = 5f,
                    VerticalOptions = LayoutOptions.End,
                    Margin = new Thickness(7d, 1d, 0d, 0d)
                };
                // The operator name sits in its own small frame, coloured by the "OperatorBubble"
                // dynamic resource.
                operatorFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "OperatorBubble");

                var operatorLabel = new Label {
                    TextColor = Color.White,
                    FontSize = 10d,
                    LineBreakMode = LineBreakMode.NoWrap
                };
                operatorLabel.SetBinding(Label.TextProperty, new Binding("OperatorName"));
                operatorFrame.Content = operatorLabel;
                footer.Children.Add(operatorFrame);

                content.Children.Add(footer);
                bubble.Content = content;
                return bubble;
            }

            /// <summary>
            /// Looks in the page's resources first and falls back to the application's. A key
            /// present in both resolves to the page's value.
            /// </summary>
            private object FindResource(string key) {
                if (root.Resources != null && root.Resources.TryGetValue(key, out var value))
                    return value;
                // A key missing from the application dictionary as well makes this indexer throw
                // rather than return null.
                return Application.Current.Resources[key];
            }
        }

        /// <summary>
        /// Builds one incoming message bubble: the outgoing bubble's form, kept on the left side in
        /// the "IncomingBubble" colour, with the message date under it.
        /// </summary>
        private sealed class IncomingBubbleTemplate {
            /// <summary>
            /// Supplies the resources and the Image_Tapped handler. It must be set before
            /// LoadDataTemplate runs.
            /// </summary>
            internal MsgPage root;
            internal object[] parentValues;

            internal object LoadDataTemplate() {
                // The margins mirror the outgoing bubble: 7 on the left and 50 on the right, which
                // keeps a 50-unit gap on the side away from the sender.
                var bubble = new Frame {
                    CornerRadius = 7f,
                    Margin = new Thickness(7d, 5d, 50d, 5d),
                    HorizontalOptions = LayoutOptions.Start,
                    HasShadow = false,
                    Padding = new Thickness(0d)
                };
                bubble.SetDynamicResource(VisualElement.BackgroundColorProperty, "IncomingBubble");

                var content = new StackLayout {
                    Orientation = StackOrientation.Vertical,
                    Margin = new Thickness(8d, 8d, 8d, 3d)
                };

                var bodyLabel = new LinksLabel {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.Start
                };
                bodyLabel.SetBinding(LinksLabel.LinksTextProperty, new Binding("Body"));
                bodyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasBody"));
                content.Children.Add(bodyLabel);

                // Unlike the outgoing builder, this one indexes root.Resources directly with no
                // application fallback. The cache-key factory and converter must therefore be
                // defined on the page itself, or the lookup throws.
                var attachImage = new CachedImage {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    HeightRequest = 150d,
                    WidthRequest = 150d,
                    Aspect = Aspect.AspectFill,
                    IsOpaque = true,
                    CacheKeyFactory = (ICacheKeyFactory)root.Resources["customImageCache"],
                    FadeAnimationEnabled = false,
                    FadeAnimationForCachedImages = false
                };
                attachImage.SetBinding(CachedImage.SourceProperty, new Binding("AttachThumbURL", BindingMode.OneTime, (IValueConverter)root.Resources["imgSourceConverter"]));
                attachImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasAttach"));
                var imageTap = new TapGestureRecognizer();
                imageTap.Tapped += root.Image_Tapped;
                imageTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("AttachURL"));
                attachImage.GestureRecognizers.Add(imageTap);
                attachImage.Transformations.Add(new RoundedTransformation { Radius = 20d });
                content.Children.Add(attachImage);

                // With no footer row here, the date label carries the 7-unit top gap that the
                // outgoing footer's margin provides.
                var dateLabel = new Label {
                    TextColor = Color.FromRgb(152, 157, 164),
                    FontSize = 11d,
                    Margin = new Thickness(0d, 7d, 0d, 0d),
                    HorizontalOptions = LayoutOptions.Start,
                    LineBreakMode = LineBreakMode.NoWrap
                };
                dateLabel.SetBinding(Label.TextProperty, new Binding("MsgDate"));
                content.Children.Add(dateLabel);

                bubble.Content = content;
                return bubble;
            }
        }
    }
}
