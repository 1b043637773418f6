/*
 * Builds one list row in code: a ViewCell holding a white, padded, single-cell grid whose label
 * shows the item's ScanId. The grid also carries a Selected visual state that tints its
 * background. Each call to LoadDataTemplate creates a fresh, independent set of views, which suits
 * a DataTemplate factory that needs a new cell per row.
 */
using Microsoft.AppCenter.Analytics;
using ZXing.Net.Maui;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.Services;
using Newtonsoft.Json;
using Microsoft.Maui.Controls;
using Plugin.Maui.Audio;
using Microsoft.Maui.Layouts;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

namespace AlvoVo.Views;

public partial class UnloadingArticleListEditPage : ContentPage, BarcodeScanningDeviceListener
{
    private sealed class ScanItemCellTemplate
    {
        internal object LoadDataTemplate()
        {
            var cell = new ViewCell();
            var nameScope = new NameScope();
            // A new name scope per cell keeps the "General" name registered below local to this
            // row, so names from different rows don't clash.
            NameScope.SetNameScope(cell, nameScope);

            var grid = new Grid
            {
                Padding = new Thickness(10),
                Margin = new Thickness(5),
                BackgroundColor = Colors.White
            };
            ((INameScope)nameScope).RegisterName("General", grid);
            // Copies the registered name into StyleId only when no StyleId is set yet.
            if (grid.StyleId == null)
            {
                grid.StyleId = "General";
            }

            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Putting Selected in the CommonStates group lets the visual state manager switch the
            // grid to light blue when its row is selected.
            var selectedState = new VisualState { Name = "Selected" };
            selectedState.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = Color.FromArgb("#F0F8FF")
            });
            var commonStates = new VisualStateGroup { Name = "CommonStates" };
            commonStates.States.Add(selectedState);
            VisualStateManager.GetVisualStateGroups(grid).Add(commonStates);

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
            // The path is resolved against the cell's BindingContext, which is the row's item.
            scanIdLabel.SetBinding(Label.TextProperty, "ScanId");
            grid.Children.Add(scanIdLabel);

            cell.View = grid;
            return cell;
        }
    }
}
