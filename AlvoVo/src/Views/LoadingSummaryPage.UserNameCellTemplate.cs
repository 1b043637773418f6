/*
 * Builds, on each call, a fresh list cell that shows an item's UserName as bold dark blue text in
 * a one-row grid.
 */
namespace AlvoVo.Views {
    public partial class LoadingSummaryPage : global::Microsoft.Maui.Controls.ContentPage {
        private sealed partial class UserNameCellTemplate {
            /// <summary>
            /// Each call creates new view instances, so no two cells share a label or grid.
            /// </summary>
            internal object LoadDataTemplate() {
                global::Microsoft.Maui.Controls.RowDefinition rowDefinition1 = new global::Microsoft.Maui.Controls.RowDefinition();
                global::Microsoft.Maui.Controls.Label label1 = new global::Microsoft.Maui.Controls.Label();
                global::Microsoft.Maui.Controls.Grid grid1 = new global::Microsoft.Maui.Controls.Grid();
                global::Microsoft.Maui.Controls.ViewCell viewCell1 = new global::Microsoft.Maui.Controls.ViewCell();
                // Auto height sizes the single row to the label's text.
                rowDefinition1.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
                grid1.RowDefinitions.Add(rowDefinition1);
                label1.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
                // The path is resolved against the BindingContext the cell receives, usually the
                // list item it displays.
                label1.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("UserName"));
                label1.SetValue(global::Microsoft.Maui.Controls.Label.FontAttributesProperty, global::Microsoft.Maui.Controls.FontAttributes.Bold);
                label1.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.StartAndExpand);
                label1.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Colors.DarkBlue);
                // FontSize is a double property, so the value is given as a double literal.
                label1.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, (object)16.0);
                grid1.Children.Add(label1);
                // The grid is the cell's only root view.
                viewCell1.View = grid1;
                return viewCell1;
            }
        }
    }
}
