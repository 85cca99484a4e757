/*
 * Builds the chat page in code: a title bar, a message list that picks an incoming or outgoing
 * bubble template per item, an upload status strip and a message bar, all bound to a
 * MsgPageViewModel.
 */
using FFImageLoading.Forms;
using CylaVex.Converters;
using CylaVex.ViewModels;
using Syncfusion.ListView.XForms;
using Syncfusion.SfBusyIndicator.XForms;
using Syncfusion.XForms.PopupLayout;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaVex
{
    public partial class MsgPage : ContentPage
    {
        private MsgPageViewModel ViewModel;
        private Label lblName;
        private Label lblPhone;
        private SfListView msgList;
        private SfBusyIndicator busyindicator;
        private SfTextInputLayout txtMsgLayout;
        private CustomEditor txtMsg;
        private SfPopupLayout popupLayout;

        /// <summary>
        /// Each template load creates a new helper that holds this page and the list.
        /// </summary>
        private object LoadOutgoingMessageTemplate() => new ax { root = this, parentValues = new object[] { msgList, this } }.LoadDataTemplate();
        private object LoadIncomingMessageTemplate() => new IncomingBubbleTemplate { root = this, parentValues = new object[] { msgList, this } }.LoadDataTemplate();

        private sealed partial class ax
        {
            internal MsgPage root;
            internal object[] parentValues;
        }

        /// <summary>
        /// Attach and send are disabled only when UploadInProgress and IsBusy are both true,
        /// because a MultiTrigger needs every condition to match.
        /// </summary>
        private void InitializeComponent()
        {
            ViewModel = new MsgPageViewModel();

            this.Resources = new global::Xamarin.Forms.ResourceDictionary();

            InverseBooleanConverter boolInverter = new InverseBooleanConverter();
            FFImageSourceConverter imgSourceConverter = new FFImageSourceConverter();
            CustomImageCacheKeys customImageCache = new CustomImageCacheKeys();
            DeliveryStatusConverter deliveryStatusConverter = new DeliveryStatusConverter();

            this.Resources.Add("boolInverter", boolInverter);
            this.Resources.Add("imgSourceConverter", imgSourceConverter);
            this.Resources.Add("customImageCache", customImageCache);
            this.Resources.Add("deliveryStatusConverter", deliveryStatusConverter);

            DataTemplate IncomingMessageTemplate = new DataTemplate(LoadIncomingMessageTemplate);
            DataTemplate OutgoingMessageTemplate = new DataTemplate(LoadOutgoingMessageTemplate);

            this.Resources.Add("IncomingMessageTemplate", IncomingMessageTemplate);
            this.Resources.Add("OutgoingMessageTemplate", OutgoingMessageTemplate);

            CustomChatItemTemplateSelector customTemplate = new CustomChatItemTemplateSelector();
            customTemplate.IncomingMessageTemplate = IncomingMessageTemplate;
            customTemplate.OutgoingMessageTemplate = OutgoingMessageTemplate;

            this.Resources.Add("CustomChatItemTemplateSelector", customTemplate);

            // ******Set to Light Background************
            this.SetDynamicResource(BackgroundColorProperty, "MainBackgroundColor");
            this.BindingContext = ViewModel;

            Grid grid = new Grid();

            // Add coloums
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            StackLayout stackLayout = new StackLayout() {Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Center, Margin = new OnPlatform<Thickness>{ iOS = new Thickness(10,0,0,0), Android = new Thickness(0)} };

            // Add name label
            lblName = new Label()
            {
                Text = "Unknown", TextColor = Color.White, FontSize = 16
            };

            lblName.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
            lblName.SetValue(Label.FontAttributesProperty, new FontAttributesConverter().ConvertFromInvariantString("Bold"));
            lblName.HorizontalOptions = LayoutOptions.Start;
            stackLayout.Children.Add(lblName);

            // Add phone number label
            lblPhone = new Label()
            {
                Text = "(###) ###-####", TextColor = Color.White, FontSize = 13, VerticalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.NoWrap, HorizontalOptions = LayoutOptions.Start
            };
            stackLayout.Children.Add(lblPhone);

            grid.Children.Add(stackLayout, 0, 0);

            //Label with info circle, opens the editing page
            Label lblInfo = new Label()
            {
                Text = "\uE853", TextColor = Color.White, FontSize = 34
            };
            lblInfo.SetValue(Grid.ColumnProperty, 1);
            lblInfo.SetValue(Grid.RowProperty, 0);
            lblInfo.HorizontalOptions = LayoutOptions.End;
            lblInfo.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
            lblInfo.VerticalOptions = LayoutOptions.Center;
            lblInfo.Margin = new Thickness(0, 0, 10, 0);
            lblInfo.LineBreakMode = LineBreakMode.NoWrap;
            OnPlatform<string> platform = new OnPlatform<string>();
            platform.Android = "MaterialIconsRegular.ttf#Material Icons";
            platform.iOS = "Material Icons";
            lblInfo.SetValue(Label.FontFamilyProperty, (string)platform);
            var editContact = new TapGestureRecognizer();
            editContact.Tapped += EditContact_Clicked;
            lblInfo.GestureRecognizers.Add(editContact);
            grid.Children.Add(lblInfo);


            this.SetValue(NavigationPage.TitleViewProperty, grid);

            // Main grid
            KeyboardView gridLayout = new KeyboardView()
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            gridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            // Add separator
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2) });
            // Add attach and Message bar
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            //Listviews
            msgList = new Syncfusion.ListView.XForms.SfListView();

            //Bind data to list view 
            Binding bindingContent = new Binding { Path = "MsgCollection" }; // binding to ViewModel
            
            msgList.SetBinding(SfListView.ItemsSourceProperty, bindingContent);
            msgList.SelectionMode = Syncfusion.ListView.XForms.SelectionMode.Multiple;
            msgList.ItemTapped += MsgList_ItemTapped;
            msgList.AutoFitMode = AutoFitMode.Height;
            msgList.HorizontalOptions = LayoutOptions.Fill;
            msgList.VerticalOptions = LayoutOptions.Fill;
            // Add data template
            msgList.ItemTemplate = customTemplate;
            // ******Set to Light Background************
            msgList.SetDynamicResource(BackgroundColorProperty, "SecondaryBackgroundColor");
            msgList.SetValue(Grid.ColumnProperty, 0);
            msgList.SetValue(Grid.RowProperty, 0);

            gridLayout.Children.Add(msgList);

            // Create Busy Indicator
            busyindicator = new SfBusyIndicator()
            {
                AnimationType = AnimationTypes.Cupertino,
                Duration = 3f,
                ViewBoxHeight = 50,
                ViewBoxWidth = 50,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            // ******Set to Light Background************
            busyindicator.SetDynamicResource(SfBusyIndicator.TextColorProperty, "ButtonColor");
            busyindicator.SetBinding(SfBusyIndicator.IsBusyProperty, "IsBusy");
            busyindicator.SetBinding(SfBusyIndicator.IsVisibleProperty, "IsBusy");

            busyindicator.SetValue(Grid.ColumnProperty, 0);
            busyindicator.SetValue(Grid.RowProperty, 0);
            gridLayout.Children.Add(busyindicator);

            BoxView separator = new BoxView()
            {
                HorizontalOptions = LayoutOptions.Fill
            };
            // ******Set to Light Background************
            separator.SetDynamicResource(BackgroundColorProperty, "SeparatorColor");

            separator.SetValue(Grid.ColumnProperty, 0);
            separator.SetValue(Grid.RowProperty, 1);
            gridLayout.Children.Add(separator);

            Grid statusAndMsgLayout = new Grid()
            {
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            // ******Set to Light Background************
            statusAndMsgLayout.SetDynamicResource(BackgroundColorProperty, "MainBackgroundColor");

            statusAndMsgLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });
            statusAndMsgLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            statusAndMsgLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });

            statusAndMsgLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            statusAndMsgLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            //Upload Status
            StackLayout statusStackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0),
                Spacing = 0,
                Margin = new Thickness(0)
            };
            statusStackLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding()
            {
                Path = "IsAttaching"
            });

            statusAndMsgLayout.Children.Add(statusStackLayout, 0, 0);
            Grid.SetColumnSpan(statusStackLayout, 3);

            CachedImage attachThumb = new CachedImage()
            {
                HeightRequest = 50, WidthRequest = 50, Aspect = Aspect.AspectFill, Margin = new Thickness(20,10),IsOpaque= true,
            };

            attachThumb.SetBinding(CachedImage.SourceProperty, new Binding()
            {
                Path = "AttachThumb",
                Converter = imgSourceConverter
            });
            attachThumb.CacheKeyFactory = customImageCache;
            TapGestureRecognizer openAttachmentVideo = new TapGestureRecognizer();
            openAttachmentVideo.Tapped += Attaching_Tapped;
            openAttachmentVideo.SetBinding(TapGestureRecognizer.CommandParameterProperty, "AttachSource");
            attachThumb.GestureRecognizers.Add(openAttachmentVideo);
            statusStackLayout.Children.Add(attachThumb);

            StackLayout progressStackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0, 10, 20, 10),
                VerticalOptions = LayoutOptions.Center,
            };

            Label progressLabel = new Label()
            {
                Text = "Uploading file...",
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.NoWrap,
            };
            progressLabel.SetBinding(Label.IsVisibleProperty, new Binding()
            {
                Path = "UploadInProgress"
            });
            progressStackLayout.Children.Add(progressLabel);

            Label progressCompleteLabel = new Label()
            {
                Text = "Upload Complete",
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.NoWrap,
            };
            progressCompleteLabel.SetBinding(Label.IsVisibleProperty, new Binding()
            {
                Path = "UploadInProgress",
                Converter = boolInverter
            });
            progressStackLayout.Children.Add(progressCompleteLabel);

            var progressbar = new Syncfusion.XForms.ProgressBar.SfLinearProgressBar()
            {
                Maximum = 1.0,
                TrackColor = Color.DarkGray,
                ProgressColor = Color.DeepSkyBlue,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Fill,
                CornerRadius = 15,
                TrackHeight = 10,
                Minimum = 0,
                HeightRequest = 10
            };
            progressbar.SetBinding(Syncfusion.XForms.ProgressBar.ProgressBarBase.ProgressProperty, "AttachProgress");
            Syncfusion.XForms.ProgressBar.RangeColor color1 = new Syncfusion.XForms.ProgressBar.RangeColor()
            {
                IsGradient = true,
                Color = new Color(51.0 / 255, 122.0 / 255, 183.0 / 255, 1.0),
                Start = 0.0,
                End = 0.5
            };

            Syncfusion.XForms.ProgressBar.RangeColor color2 = new Syncfusion.XForms.ProgressBar.RangeColor()
            {
                IsGradient = true,
                Color = Color.DeepSkyBlue,
                Start = 0.5,
                End = 1.0
            };
            Syncfusion.XForms.ProgressBar.RangeColorCollection colors = new Syncfusion.XForms.ProgressBar.RangeColorCollection()
            {
                color1,
                color2
            };
            progressbar.RangeColors = colors;
            progressStackLayout.Children.Add(progressbar);

            statusStackLayout.Children.Add(progressStackLayout);
            gridLayout.Children.Add(statusAndMsgLayout, 0, 2);

            //attach photo
            Button cmdAttach = new Button()
            {
                Text = "\uE02E",
                FontSize = 26,
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                WidthRequest = 35,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(5, 0),
                FontFamily = new OnPlatform<string>
                {
                    iOS = "Material Icons",
                    Android = "MaterialIconsRegular.ttf#Material Icons",
                }
            };
            cmdAttach.SetDynamicResource(Button.TextColorProperty, "ButtonColor");
            cmdAttach.SetValue(Grid.ColumnProperty, 0);
            cmdAttach.SetValue(Grid.RowProperty, 1);
            cmdAttach.Pressed += CmdAttach_Pressed;
            MultiTrigger cmdAttachTrigger = new MultiTrigger(typeof(Button))
            {
                Conditions = {
                    new BindingCondition()
                    {
                        Binding = new Binding("UploadInProgress"),
                        Value = "true"
                    },
                    new BindingCondition()
                    {
                        Binding = new Binding("IsBusy"),
                        Value = "true"
                    }
                },
                Setters = { new Setter { Property = Button.IsEnabledProperty, Value = false } }
            };
            cmdAttach.Triggers.Add(cmdAttachTrigger);
            statusAndMsgLayout.Children.Add(cmdAttach);

            txtMsgLayout = new SfTextInputLayout()
            {
                Hint = "Message",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                ContainerType = ContainerType.Filled,
                Margin = new Thickness(2,7,2,0),
            };
            txtMsgLayout.SetValue(Grid.ColumnProperty, 1);
            txtMsgLayout.SetValue(Grid.RowProperty, 1);
            // ******Set to Light Background************
            txtMsgLayout.SetDynamicResource(SfTextInputLayout.ContainerBackgroundColorProperty, "SecondaryBackgroundColor");

            txtMsgLayout.InputViewPadding = new OnPlatform<Thickness>
            {
                iOS = new Thickness(7, 0),
                Android = new Thickness(10)
            };
            txtMsg = new CustomEditor()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontSize = 15,
                BackgroundColor = Color.Transparent,
                AutoSize = EditorAutoSizeOption.TextChanges,
                IsTextPredictionEnabled =  true,
                IsSpellCheckEnabled =  true,
                Keyboard = Keyboard.Chat,
                Margin = new Thickness(0)
            };
            // ******Set to Light Background************
            txtMsg.SetDynamicResource(Editor.TextColorProperty, "MainTextColor");
            txtMsg.Focused += txtMsg_Focused;
            txtMsgLayout.InputView = txtMsg;

            statusAndMsgLayout.Children.Add(txtMsgLayout);

            //send message
            Button cmdSend = new Button()
            {
                Text = "\uE163",
                FontSize = 26,
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                WidthRequest = 35,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(5, 0),
                FontFamily = new OnPlatform<string>
                {
                    iOS = "Material Icons",
                    Android = "MaterialIconsRegular.ttf#Material Icons",
                }
            };
            cmdSend.SetDynamicResource(Button.TextColorProperty, "ButtonColor");
            cmdSend.SetValue(Grid.ColumnProperty, 2);
            cmdSend.SetValue(Grid.RowProperty, 1);
            cmdSend.Pressed += CmdSend_Pressed;
            MultiTrigger cmdSendTrigger = new MultiTrigger(typeof(Button))
            {
                Conditions = {
                    new BindingCondition()
                    {
                        Binding = new Binding("UploadInProgress"),
                        Value = "true"
                    },
                    new BindingCondition()
                    {
                        Binding = new Binding("IsBusy"),
                        Value = "true"
                    }
                },
                Setters = { new Setter { Property = Button.IsEnabledProperty, Value = false } }
            };
            cmdSend.Triggers.Add(cmdSendTrigger);
            statusAndMsgLayout.Children.Add(cmdSend);

            popupLayout = new SfPopupLayout { HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Fill };
            popupLayout.SetValue(Grid.ColumnProperty, 0);
            popupLayout.SetValue(Grid.RowProperty, 1);
            popupLayout.Padding = new Thickness(20, 50);

            PopupView popupView = new PopupView();
            popupView.HeaderTitle = "Predefined Messages";
            popupView.ShowFooter = false;
            popupView.IsFullScreen = true;
            PopupStyle popupStyle = new PopupStyle();
            popupStyle.HeaderBackgroundColor = new Color(68.0 / 255, 75.0 / 255, 85.0 / 255, 1);
            popupStyle.HeaderTextColor = Color.White;
            popupStyle.HeaderTextAlignment = TextAlignment.Center;
            popupStyle.BorderThickness = 0;
            popupStyle.CornerRadius = 25;
            popupView.PopupStyle = popupStyle;

            var template = new DataTemplate(LoadPredefinedMessagesTemplate);
            popupView.ContentTemplate = template;
            popupLayout.PopupView = popupView;

            gridLayout.Children.Add(popupLayout);

            Content = gridLayout;
        }
    }
}
