/*
 * Builds one list row, a ViewCell whose view is a one-cell Grid holding a bold, dark blue label
 * bound to an item's UserId, creating a new cell on each call.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace AlvoVo.Views
{
    public partial class LoadingSummary3TrailerPage : ContentPage
    {
        private sealed class UserIdRowTemplate
        {
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();

                var label = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    HorizontalOptions = LayoutOptions.Start,
                    TextColor = Colors.DarkBlue,
                    FontSize = 16
                };
                // The path is resolved against the BindingContext the cell passes down, so each
                // row shows its own item's UserId.
                label.SetBinding(Label.TextProperty, "UserId");
                // Row 0 and column 0 are the Grid's only slots, both Auto-sized, so the grid fits
                // the label.
                Grid.SetRow(label, 0);
                Grid.SetColumn(label, 0);

                cell.View = new Grid
                {
                    ColumnDefinitions = { new ColumnDefinition(GridLength.Auto) },
                    RowDefinitions = { new RowDefinition(GridLength.Auto) },
                    Children = { label }
                };

                return cell;
            }
        }
    }
}
