#pragma warning disable

namespace AlvoVo.Views {
    using Microsoft.Maui;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;
    using Microsoft.Maui.Controls.Shapes;
    using Microsoft.Maui.Graphics;
    using Microsoft.Maui.Networking;
    using Microsoft.Maui.Storage;
    using Microsoft.Maui.ApplicationModel;
    
    
    public partial class LoadingManifestDetailsPage : global::Microsoft.Maui.Controls.ContentPage {
        
        private sealed partial class UserIdRowTemplate {
            internal object LoadDataTemplate() {
                global::Microsoft.Maui.Controls.RowDefinition row0col0row0 = new global::Microsoft.Maui.Controls.RowDefinition();
                global::Microsoft.Maui.Controls.Label label0 = new global::Microsoft.Maui.Controls.Label();
                global::Microsoft.Maui.Controls.Grid colgrid0 = new global::Microsoft.Maui.Controls.Grid();
                global::Microsoft.Maui.Controls.ViewCell viewcell0 = new global::Microsoft.Maui.Controls.ViewCell();
                row0col0row0.SetValue(global::Microsoft.Maui.Controls.RowDefinition.HeightProperty, global::Microsoft.Maui.GridLength.Auto);
                colgrid0.RowDefinitions.Add(row0col0row0);
                label0.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
                label0.SetValue(global::Microsoft.Maui.Controls.Label.PaddingProperty, new global::Microsoft.Maui.Thickness(5, 5, 5, 5));
                label0.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("UserId"));
                label0.SetValue(global::Microsoft.Maui.Controls.Label.FontAttributesProperty, global::Microsoft.Maui.Controls.FontAttributes.Bold);
                label0.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.StartAndExpand);
                label0.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, global::Microsoft.Maui.Graphics.Color.FromArgb("#000000"));
                label0.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 16.0);
                colgrid0.Children.Add(label0);
                viewcell0.View = colgrid0;
                return viewcell0;
            }
        }
    }
}
