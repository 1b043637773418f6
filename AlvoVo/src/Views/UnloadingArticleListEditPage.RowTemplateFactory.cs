/*
 * Builds one list row: a ViewCell holding a SwipeView whose right-side swipe action routes to the
 * owning page's delete handler, with a horizontal stack that shows the bound item's ScanId in
 * bold.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace AlvoVo.Views;

public partial class UnloadingArticleListEditPage
{
    private sealed partial class RowTemplateFactory
    {
        /// <summary>
        /// Owning page; it must be assigned before LoadDataTemplate is called, because the swipe
        /// item's handler is taken from it.
        /// </summary>
        internal UnloadingArticleListEditPage root;

        internal object LoadDataTemplate()
        {
            var item = new SwipeItems();

            var removeItem = new SwipeItem
            {
                Text = "Remove Item",
                BackgroundColor = Colors.LightGray,
            };
            // Each created row subscribes separately, so the handler receives the specific
            // SwipeItem that was invoked.
            removeItem.Invoked += root.OnDeleteSwipeItemInvoked;
            item.Add(removeItem);

            var scanIdLabel = new Label
            {
                TextColor = Colors.Black,
                FontSize = 15,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(scanIdLabel, 0);
            Grid.SetColumn(scanIdLabel, 0);
            // The path resolves against each row's BindingContext, so the bound item needs a
            // ScanId property.
            scanIdLabel.SetBinding(Label.TextProperty, "ScanId");

            var result = new ViewCell
            {
                View = new SwipeView
                {
                    RightItems = item,
                    Content = new StackLayout
                    {
                        Spacing = 10,
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(10, 10),
                        Children = {
                            scanIdLabel
                        }
                    }
                },
            };

            return result;
        }
    }
}
