/*
 * Builds the predefined-messages popup content in code rather than XAML. A single-cell grid
 * overlays a busy indicator on a list. Both take their data from the inherited BindingContext: the
 * list's items come from PDCollection, and the indicator follows IsPDBusy. Each row is created
 * from CreateMsgTitleTemplate, and taps go to PDList_ItemTapped.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.XForms.ProgressBar;
using CylaVex.Models;
using CylaVex.Services;
using Syncfusion.SfBusyIndicator.XForms;
using Syncfusion.ListView.XForms;

namespace CylaVex
{
    public partial class MsgPage : ContentPage
    {
        private static DataTemplate CreateMsgTitleTemplate()
        {
            // The factory runs once per realized row, so each row gets its own grid and label,
            // bound to that row's item.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // This fixed 2-unit row sets the separator's thickness.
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
                // Binds to the item's Title; nameof keeps the path in step with PDMsg.
                titleLabel.SetBinding(Label.TextProperty, nameof(PDMsg.Title));
                Grid.SetColumn(titleLabel, 0);
                Grid.SetRow(titleLabel, 0);
                grid.Children.Add(titleLabel);

                var separator = new BoxView
                {
                    HorizontalOptions = LayoutOptions.Fill
                };
                // Because the colour is a dynamic resource, it updates whenever the
                // "SeparatorColor" resource changes.
                separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "SeparatorColor");
                Grid.SetColumn(separator, 0);
                Grid.SetRow(separator, 1);
                grid.Children.Add(separator);

                return grid;
            });
        }

        /// <summary>
        /// Builds the predefined-messages popup's content: the PDCollection list of
        /// CreateMsgTitleTemplate rows, with a busy spinner over it while IsPDBusy.
        /// </summary>
        private object LoadPredefinedMessagesTemplate()
        {
            var grid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryBackgroundColor");
            // The single Auto column and Auto row leave the list and the indicator both in cell
            // 0,0, so they overlap.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // With Multiple selection, a tap toggles a row rather than replacing the current
            // selection.
            var pdList = new SfListView
            {
                SelectionMode = Syncfusion.ListView.XForms.SelectionMode.Multiple,
                AutoFitMode = AutoFitMode.Height,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                ItemTemplate = CreateMsgTitleTemplate()
            };
            // The path string must match the binding context's property; a mismatch leaves the
            // list empty without raising an error.
            pdList.SetBinding(SfListView.ItemsSourceProperty, "PDCollection");
            pdList.ItemTapped += PDList_ItemTapped;
            grid.Children.Add(pdList);

            // The indicator is added after the list, so it draws on top of it.
            var pdBusy = new SfBusyIndicator
            {
                AnimationType = AnimationTypes.Cupertino,
                Duration = 3f,
                ViewBoxHeight = 50,
                ViewBoxWidth = 50,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            pdBusy.SetBinding(SfBusyIndicator.IsBusyProperty, "IsPDBusy");
            // The indicator is hidden when IsPDBusy is false, not just stopped.
            pdBusy.SetBinding(VisualElement.IsVisibleProperty, "IsPDBusy");
            pdBusy.SetDynamicResource(SfBusyIndicator.TextColorProperty, "ButtonColor");
            grid.Children.Add(pdBusy);

            // Lets FindByName on this grid return the list as "pdList" and the indicator as
            // "busyindicator".
            var nameScope = new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(grid, nameScope);
            ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("pdList", pdList);
            ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("busyindicator", pdBusy);

            return grid;
        }
    }
}
