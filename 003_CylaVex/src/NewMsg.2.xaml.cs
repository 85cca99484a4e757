/*
 * Builds the new-message page entirely in code on a four-row grid: recipient search, recipient
 * list, a 2-unit separator and the composer. A predefined-messages popup sits in the separator
 * row, and a busy indicator spans all four rows. Every binding resolves against one
 * NewMsgViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CylaVex.ViewModels;
using Xamarin.Essentials;
using Syncfusion.ListView.XForms;
using CylaVex.Models;
using System.IO;
using Syncfusion.DataSource;
using Syncfusion.XForms.TextInputLayout;
using Syncfusion.XForms.ProgressBar;
using Syncfusion.XForms.PopupLayout;
using Syncfusion.SfBusyIndicator.XForms;
using Device = Xamarin.Forms.Device;

namespace CylaVex
{
    public partial class NewMsg : ContentPage
    {
        /// <summary>
        /// Static, so every NewMsg instance shares this list.
        /// </summary>
        public static List<string> recipientAddressesForType = new List<string>();

        private NewMsgViewModel ViewModel;
        private SfListView recipientList;
        private SfTextInputLayout txtMsgLayout;
        private Converters.CustomEditor txtMsg;
        private SfPopupLayout popupLayout;
        private SfBusyIndicator busyindicator;

        /// <summary>
        /// Creates the view model and sets it as BindingContext before building views. The attach
        /// and send triggers disable their buttons only when UploadInProgress and IsBusy both hold.
        /// </summary>
        private void InitializeComponent()
        {
            var iconFont = Device.RuntimePlatform == Device.iOS ? "Material Icons"
                : Device.RuntimePlatform == Device.Android ? "MaterialIconsRegular.ttf#Material Icons" : null;

            var boolInverter = new Converters.InverseBooleanConverter();
            var imgSourceConverter = new Converters.FFImageSourceConverter();
            var customImageCache = new Converters.CustomImageCacheKeys();
            Resources = new ResourceDictionary
            {
                { "boolInverter", boolInverter },
                { "imgSourceConverter", imgSourceConverter },
                { "customImageCache", customImageCache }
            };

            SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryBackgroundColor");

            ViewModel = new NewMsgViewModel();
            BindingContext = ViewModel;

            var titleLabel = new Label
            {
                Text = "New Message",
                TextColor = Color.White,
                FontSize = 19,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.NoWrap,
                Margin = Device.RuntimePlatform == Device.iOS ? new Thickness(10, 0, 0, 0) : new Thickness(0)
            };
            NavigationPage.SetTitleView(this, titleLabel);

            var layout = new Converters.KeyboardView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            layout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2) });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Recipient search
            var searchLayout = new SfTextInputLayout
            {
                Hint = "Search Recipients...",
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Center,
                ContainerType = ContainerType.Filled,
                InputViewPadding = new Thickness(5, 10, 5, 7),
                HeightRequest = 40,
                LeadingViewPosition = ViewPosition.Inside,
                Margin = new Thickness(8, 2, 8, 8)
            };
            searchLayout.SetDynamicResource(SfTextInputLayout.ContainerBackgroundColorProperty, "MainBackgroundColor");
            searchLayout.LeadingView = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Text = "\uE8B6",
                FontSize = 22,
                LineBreakMode = LineBreakMode.NoWrap,
                FontFamily = iconFont
            };
            var searchEntry = new Entry
            {
                FontSize = 15,
                Keyboard = Keyboard.Create(KeyboardFlags.None)
            };
            searchEntry.TextChanged += ContactSearch_TextChanged;
            searchLayout.InputView = searchEntry;
            Grid.SetColumn(searchLayout, 0);
            Grid.SetRow(searchLayout, 0);
            layout.Children.Add(searchLayout);

            // Recipient list
            recipientList = new SfListView
            {
                Margin = new Thickness(0, 8, 0, 0),
                SelectionMode = Syncfusion.ListView.XForms.SelectionMode.Single,
                AutoFitMode = AutoFitMode.Height,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            recipientList.SetBinding(SfListView.ItemsSourceProperty, "Source");
            recipientList.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryBackgroundColor");
            var itemTemplateLoader = new RecipientItemTemplate { root = this };
            var itemTemplate = new DataTemplate(itemTemplateLoader.LoadDataTemplate);
            itemTemplateLoader.parentValues = new object[] { itemTemplate, recipientList, layout, this };
            recipientList.ItemTemplate = itemTemplate;
            var selectedItemTemplateLoader = new SelectedRecipientItemTemplate { root = this };
            var selectedItemTemplate = new DataTemplate(selectedItemTemplateLoader.LoadDataTemplate);
            selectedItemTemplateLoader.parentValues = new object[] { selectedItemTemplate, recipientList, layout, this };
            recipientList.SelectedItemTemplate = selectedItemTemplate;
            Grid.SetColumn(recipientList, 0);
            Grid.SetRow(recipientList, 1);
            layout.Children.Add(recipientList);

            var separator = new BoxView { HorizontalOptions = LayoutOptions.Fill };
            separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "SeparatorColor");
            Grid.SetColumn(separator, 0);
            Grid.SetRow(separator, 2);
            layout.Children.Add(separator);

            // Message composer
            var composer = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            composer.SetDynamicResource(VisualElement.BackgroundColorProperty, "MainBackgroundColor");
            composer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
            composer.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            composer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
            composer.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            composer.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var attachmentLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            attachmentLayout.SetBinding(VisualElement.IsVisibleProperty, "IsAttaching");

            var attachmentImage = new FFImageLoading.Forms.CachedImage
            {
                HeightRequest = 50,
                WidthRequest = 50,
                Aspect = Aspect.AspectFill,
                Margin = new Thickness(20, 10),
                IsOpaque = true,
                CacheKeyFactory = customImageCache
            };
            attachmentImage.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, new Binding("AttachThumb", converter: imgSourceConverter));
            var attachmentTap = new TapGestureRecognizer();
            attachmentTap.Tapped += Attaching_Tapped;
            attachmentTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "AttachSource");
            attachmentImage.GestureRecognizers.Add(attachmentTap);
            attachmentLayout.Children.Add(attachmentImage);

            var uploadLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0, 10, 20, 10),
                VerticalOptions = LayoutOptions.Center
            };
            var uploadLabel = new Label
            {
                Text = "Uploading file...",
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.NoWrap
            };
            uploadLabel.SetBinding(VisualElement.IsVisibleProperty, "UploadInProgress");
            uploadLayout.Children.Add(uploadLabel);

            var uploadProgress = new SfLinearProgressBar
            {
                TrackColor = Color.DarkGray,
                ProgressColor = Color.DeepSkyBlue,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Fill,
                Minimum = 0,
                Maximum = 1,
                CornerRadius = 15,
                TrackHeight = 10,
                HeightRequest = 10
            };
            uploadProgress.SetBinding(ProgressBarBase.ProgressProperty, "AttachProgress");
            var rangeColors = new RangeColorCollection();
            rangeColors.Add(new RangeColor
            {
                IsGradient = true,
                Color = Color.FromHex("#337AB7"),
                Start = 0,
                End = 0.5
            });
            rangeColors.Add(new RangeColor
            {
                IsGradient = true,
                Color = Color.DeepSkyBlue,
                Start = 0.5,
                End = 1
            });
            uploadProgress.RangeColors = rangeColors;
            uploadLayout.Children.Add(uploadProgress);
            attachmentLayout.Children.Add(uploadLayout);

            Grid.SetColumnSpan(attachmentLayout, 3);
            Grid.SetRow(attachmentLayout, 0);
            composer.Children.Add(attachmentLayout);

            var attachButton = new Button
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(5, 0),
                Text = "\uE02E",
                FontSize = 26,
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                WidthRequest = 35,
                FontFamily = iconFont
            };
            attachButton.SetDynamicResource(Button.TextColorProperty, "ButtonColor");
            attachButton.Pressed += CmdAttach_Pressed;
            var attachTrigger = new MultiTrigger(typeof(Button));
            attachTrigger.Conditions.Add(new BindingCondition { Binding = new Binding("UploadInProgress"), Value = "true" });
            attachTrigger.Conditions.Add(new BindingCondition { Binding = new Binding("IsBusy"), Value = "true" });
            attachTrigger.Setters.Add(new Setter { Property = VisualElement.IsEnabledProperty, Value = false });
            attachButton.Triggers.Add(attachTrigger);
            Grid.SetColumn(attachButton, 0);
            Grid.SetRow(attachButton, 1);
            composer.Children.Add(attachButton);

            txtMsgLayout = new SfTextInputLayout
            {
                Hint = "Message",
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Center,
                ContainerType = ContainerType.Filled,
                Margin = new Thickness(2, 7, 2, 0),
                InputViewPadding = Device.RuntimePlatform == Device.iOS ? new Thickness(7, 0)
                    : Device.RuntimePlatform == Device.Android ? new Thickness(10) : new Thickness(0)
            };
            txtMsgLayout.SetDynamicResource(SfTextInputLayout.ContainerBackgroundColorProperty, "SecondaryBackgroundColor");

            txtMsg = new Converters.CustomEditor
            {
                Margin = new Thickness(0),
                FontSize = 15,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent,
                AutoSize = EditorAutoSizeOption.TextChanges,
                IsTextPredictionEnabled = true,
                IsSpellCheckEnabled = true,
                Keyboard = Keyboard.Chat
            };
            txtMsg.SetDynamicResource(Xamarin.Forms.Editor.TextColorProperty, "MainTextColor");
            txtMsgLayout.InputView = txtMsg;
            Grid.SetColumn(txtMsgLayout, 1);
            Grid.SetRow(txtMsgLayout, 1);
            composer.Children.Add(txtMsgLayout);

            var sendButton = new Button
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(5, 0),
                Text = "\uE163",
                FontSize = 26,
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                WidthRequest = 35,
                FontFamily = iconFont
            };
            sendButton.SetDynamicResource(Button.TextColorProperty, "ButtonColor");
            sendButton.Pressed += cmdSend_Pressed;
            var sendTrigger = new MultiTrigger(typeof(Button));
            sendTrigger.Conditions.Add(new BindingCondition { Binding = new Binding("UploadInProgress"), Value = "true" });
            sendTrigger.Conditions.Add(new BindingCondition { Binding = new Binding("IsBusy"), Value = "true" });
            sendTrigger.Setters.Add(new Setter { Property = VisualElement.IsEnabledProperty, Value = false });
            sendButton.Triggers.Add(sendTrigger);
            Grid.SetColumn(sendButton, 2);
            Grid.SetRow(sendButton, 1);
            composer.Children.Add(sendButton);

            Grid.SetColumn(composer, 0);
            Grid.SetRow(composer, 3);
            layout.Children.Add(composer);

            // Predefined messages popup
            popupLayout = new SfPopupLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Padding = new Thickness(20, 50)
            };
            var popupView = new PopupView
            {
                HeaderTitle = "Predefined Messages",
                ShowFooter = false,
                IsFullScreen = true,
                PopupStyle = new PopupStyle
                {
                    HeaderBackgroundColor = Color.FromHex("#444B55"),
                    HeaderTextColor = Color.White,
                    HeaderTextAlignment = TextAlignment.Center,
                    BorderThickness = 0,
                    CornerRadius = 7
                }
            };
            var popupTemplateLoader = new PredefinedMessagesTemplate { root = this };
            var popupTemplate = new DataTemplate(popupTemplateLoader.LoadDataTemplate);
            popupTemplateLoader.parentValues = new object[] { popupTemplate, popupView, popupLayout, layout, this };
            popupView.ContentTemplate = popupTemplate;
            popupLayout.PopupView = popupView;
            Grid.SetColumn(popupLayout, 0);
            Grid.SetRow(popupLayout, 2);
            layout.Children.Add(popupLayout);

            busyindicator = new SfBusyIndicator
            {
                AnimationType = AnimationTypes.Cupertino,
                Duration = 3f,
                ViewBoxHeight = 50,
                ViewBoxWidth = 50,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            busyindicator.SetBinding(SfBusyIndicator.IsBusyProperty, "IsBusy");
            busyindicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            busyindicator.SetDynamicResource(SfBusyIndicator.TextColorProperty, "ButtonColor");
            Grid.SetColumn(busyindicator, 0);
            Grid.SetRowSpan(busyindicator, 4);
            layout.Children.Add(busyindicator);

            Content = layout;
        }

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();
		}

        /// <summary>
        /// Broadcasts "slideMe" with an offset of 200 to any MessagingCenter subscriber.
        /// </summary>
        void Entry_Focused(object sender, Xamarin.Forms.FocusEventArgs e)
        {
            MessagingCenter.Send(new Message(), $"slideMe", 200);
        }
    }
}
