/*
 * Builds a list cell in code: a ViewCell whose one-row, one-column grid holds a single bold
 * dark-blue label bound to the item's UserId.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using AlvoVo.Models;
using System.Net.Http;
using System.Web;
using AlvoVo.Services;

namespace AlvoVo.Views;

public partial class LoadingSummary2TrailerPage : ContentPage
{
    private sealed partial class DataTemplateBuilder
    {
        /// <summary>
        /// Loads a data template.
        /// </summary>
        /// <returns>An object value representing the loaded template.</returns>
        internal object LoadDataTemplate()
        {
            var cell = new global::Microsoft.Maui.Controls.ViewCell();
            var grid = new global::Microsoft.Maui.Controls.Grid();
            var labelUserId = new global::Microsoft.Maui.Controls.Label();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Grid.SetRow(labelUserId, 0);
            Grid.SetColumn(labelUserId, 0);
            // The binding has no explicit source, so it resolves against the cell's
            // BindingContext, which a list sets to each item; a missing UserId leaves the text
            // empty.
            labelUserId.SetBinding(Label.TextProperty, new Binding("UserId"));
            labelUserId.FontAttributes = FontAttributes.Bold;
            labelUserId.HorizontalOptions = LayoutOptions.Start;
            labelUserId.TextColor = Colors.DarkBlue;
            labelUserId.FontSize = 16d;
            grid.Children.Add(labelUserId);
            // Each call creates a new cell, grid and label, so every list item gets its own views.
            cell.View = grid;
            return cell;
        }
    }
}
