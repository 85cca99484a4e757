/*
 * Builds the predefined-messages view: a grid whose single cell holds a multi-select SfListView
 * bound to PDCollection, with a busy indicator stacked on top of it. Each row is built by
 * CreatePDItemView, and taps go to PDList_ItemTapped. Both views are then registered by name on
 * the grid.
 */
using FFImageLoading.Forms;
using CylaVex.Models;
using CylaVex.Services;
using Syncfusion.ListView.XForms;
using Syncfusion.SfBusyIndicator.XForms;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace CylaVex
{
    public partial class NewMsg : ContentPage
    {
        private View CreatePDListView()
        {
            var grid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            // A dynamic resource, unlike a one-time lookup, updates the background if
            // SecondaryBackgroundColor is replaced at runtime.
            grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryBackgroundColor");
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var pdList = new SfListView
            {
                SelectionMode = Syncfusion.ListView.XForms.SelectionMode.Multiple,
                AutoFitMode = AutoFitMode.Height,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                ItemTemplate = new DataTemplate(CreatePDItemView)
            };
            pdList.SetBinding(SfListView.ItemsSourceProperty, "PDCollection");
            pdList.ItemTapped += PDList_ItemTapped;
            // The list and the busy indicator are both placed in column 0, row 0, so the indicator
            // draws over the list instead of taking its own row.
            Grid.SetColumn(pdList, 0);
            Grid.SetRow(pdList, 0);
            grid.Children.Add(pdList);

            var busyindicator = new SfBusyIndicator
            {
                AnimationType = AnimationTypes.Cupertino,
                Duration = 3f,
                ViewBoxHeight = 50,
                ViewBoxWidth = 50,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(busyindicator, 0);
            Grid.SetRow(busyindicator, 0);
            busyindicator.SetBinding(SfBusyIndicator.IsBusyProperty, "IsPDBusy");
            // Binding IsVisible to the same IsPDBusy flag as IsBusy hides the indicator when
            // nothing is loading, so it doesn't cover the list.
            busyindicator.SetBinding(VisualElement.IsVisibleProperty, "IsPDBusy");
            busyindicator.SetDynamicResource(SfBusyIndicator.TextColorProperty, "ButtonColor");
            grid.Children.Add(busyindicator);

            // This name scope lets a lookup on the grid find the list and the indicator as
            // "pdList" and "busyindicator".
            var nameScope = new NameScope();
            NameScope.SetNameScope(grid, nameScope);
            ((INameScope)nameScope).RegisterName("pdList", pdList);
            ((INameScope)nameScope).RegisterName("busyindicator", busyindicator);

            return grid;
        }

        /// <summary>
        /// Loader for the predefined-messages popup's content: the CreatePDListView list.
        /// </summary>
        private sealed class PredefinedMessagesTemplate
        {
            internal NewMsg root;
            internal object[] parentValues;

            /// <summary>
            /// Each call builds a new grid and list through root, so root must be set before the
            /// template loads.
            /// </summary>
            internal object LoadDataTemplate() => root.CreatePDListView();
        }

        /// <summary>
        /// One predefined-message row, as LoadTitleTemplate builds it.
        /// </summary>
        private static object CreatePDItemView() => LoadTitleTemplate();
    }
}
