/*
 * Builds the unloading page's view tree in code: a header with a back button, a manifest grid,
 * three stacked lists in one scroll view, and a footer with bulk-unload and add buttons, with a
 * centred activity indicator overlaid through an AbsoluteLayout. Each named control is registered
 * in the page's name scope, and the first list's rows come from a separate markup page.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using AlvoVo.Interfaces;

namespace AlvoVo.Views;

public partial class UnloadingArticleListEditPage : ContentPage, BarcodeScanningDeviceListener
{
    Button back_arrow;
    Label back, man_No, from_Loc, to_Loc, labHead, yetHead, itemsHead;
    ListView ArticlesListView, UnArticlesUnloadedListView, UnArticlesToBeUnloadedListView;
    ActivityIndicator activityIndicator;

    private void InitializeComponent()
    {
        Color accentBlue = Color.FromArgb("#0047AB");

        back_arrow = new Button
        {
            Text = "<",
            BackgroundColor = Colors.DarkBlue,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.White,
            FontSize = 26d,
            FontAttributes = FontAttributes.Bold
        };
        back_arrow.Clicked += backButton;

        back = new Label
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.White,
            FontSize = 22d,
            FontAttributes = FontAttributes.Bold
        };

        Grid header = new Grid { BackgroundColor = Colors.DarkBlue };
        header.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(15d, GridUnitType.Star)));
        header.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(85d, GridUnitType.Star)));
        header.Add(back_arrow, 0, 0);
        header.Add(back, 1, 0);

        Label manifestCaption = new Label
        {
            Text = "Manifest No :",
            TextColor = accentBlue,
            FontSize = 18d,
            FontAttributes = FontAttributes.Bold
        };

        man_No = new Label
        {
            TextColor = accentBlue,
            FontSize = 16d,
            FontAttributes = FontAttributes.Bold
        };

        from_Loc = new Label
        {
            BackgroundColor = Color.FromArgb("#EFDECD"),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontSize = 27d
        };

        to_Loc = new Label
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.Black,
            FontSize = 27d
        };

        Image sideArrow = new Image
        {
            Margin = new Thickness(0d, 0d, 0d, 0d),
            Source = ImageSource.FromFile("side_arrow.png"),
            WidthRequest = 900d
        };

        Grid manifestInfo = new Grid
        {
            BackgroundColor = Color.FromArgb("#F0F8FF"),
            Padding = new Thickness(10d)
        };
        manifestInfo.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(38d, GridUnitType.Star)));
        manifestInfo.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(25d, GridUnitType.Star)));
        manifestInfo.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(38d, GridUnitType.Star)));
        manifestInfo.RowDefinitions.Add(new RowDefinition(new GridLength(40d)));
        manifestInfo.RowDefinitions.Add(new RowDefinition(new GridLength(40d)));
        manifestInfo.Add(manifestCaption, 0, 0);
        manifestInfo.Add(man_No, 1, 0);
        manifestInfo.Add(from_Loc, 0, 1);
        manifestInfo.Add(to_Loc, 2, 1);
        manifestInfo.Add(sideArrow, 1, 1);

        Grid manifestArea = new Grid();
        manifestArea.Add(manifestInfo);

        ArticlesListView = new ListView
        {
            Margin = new Thickness(0d, 0d, 0d, 0d),
            SelectionMode = ListViewSelectionMode.None,
            RowHeight = 190,
            VerticalScrollBarVisibility = ScrollBarVisibility.Always,
            ItemTemplate = new DataTemplate(LoadArticleItemTemplate)
        };
        ArticlesListView.ItemTapped += OnItemSelected;

        labHead = new Label
        {
            Text = "",
            Padding = new Thickness(5d),
            TextDecorations = TextDecorations.Underline,
            TextColor = Colors.DarkBlue,
            FontSize = 18d,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };

        yetHead = new Label
        {
            Text = "",
            Padding = new Thickness(5d),
            TextDecorations = TextDecorations.Underline,
            Margin = new Thickness(10d, 0d, 0d, 0d),
            TextColor = Colors.Red,
            FontSize = 18d,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };

        UnArticlesUnloadedListView = new ListView
        {
            Margin = new Thickness(0d, 0d, 0d, 0d),
            SelectionMode = ListViewSelectionMode.None,
            RowHeight = 40,
            VerticalScrollBarVisibility = ScrollBarVisibility.Always,
            ItemTemplate = new DataTemplate(LoadUnloadedArticleItemTemplate)
        };

        itemsHead = new Label
        {
            Text = "",
            Padding = new Thickness(5d),
            Margin = new Thickness(10d, 0d, 0d, 0d),
            TextColor = Colors.Green,
            TextDecorations = TextDecorations.Underline,
            FontSize = 18d,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };

        UnArticlesToBeUnloadedListView = new ListView
        {
            Margin = new Thickness(0d, 0d, 0d, 0d),
            SelectionMode = ListViewSelectionMode.None,
            RowHeight = 50,
            VerticalScrollBarVisibility = ScrollBarVisibility.Always,
            ItemTemplate = new DataTemplate(LoadToBeUnloadedArticleItemTemplate)
        };

        VerticalStackLayout listsStack = new VerticalStackLayout();
        listsStack.Children.Add(ArticlesListView);
        listsStack.Children.Add(labHead);
        listsStack.Children.Add(yetHead);
        listsStack.Children.Add(UnArticlesUnloadedListView);
        listsStack.Children.Add(itemsHead);
        listsStack.Children.Add(UnArticlesToBeUnloadedListView);

        ScrollView listsScroll = new ScrollView { Content = listsStack };

        Grid listsArea = new Grid();
        listsArea.Add(listsScroll);

        Button bulkUnloadButton = new Button
        {
            Text = "Bulk Unload",
            HeightRequest = 60d,
            BackgroundColor = accentBlue,
            WidthRequest = 166d,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.White,
            FontAttributes = FontAttributes.Bold,
            CornerRadius = 30
        };
        bulkUnloadButton.FontSize = Device.GetNamedSize(NamedSize.Large, bulkUnloadButton.GetType());
        bulkUnloadButton.Clicked += BulkUnload;

        Button addButton = new Button
        {
            Text = "+",
            BorderColor = Color.FromArgb("#2B3C3C"),
            BorderWidth = 1d,
            FontAttributes = FontAttributes.Bold,
            BackgroundColor = accentBlue,
            TextColor = Colors.White,
            VerticalOptions = LayoutOptions.EndAndExpand,
            FontSize = 44d,
            HorizontalOptions = LayoutOptions.End,
            WidthRequest = 50d,
            CornerRadius = 30,
            HeightRequest = 50d,
            Margin = new Thickness(0d, 0d, 6d, 6d),
            Padding = new Thickness(-3d)
        };
        addButton.Clicked += StartAdding;

        Grid footer = new Grid();
        footer.Add(bulkUnloadButton);
        footer.Add(addButton);

        Grid mainGrid = new Grid();
        AbsoluteLayout.SetLayoutBounds(mainGrid, new Rect(0d, 0d, 1d, 1d));
        AbsoluteLayout.SetLayoutFlags(mainGrid, AbsoluteLayoutFlags.All);
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        mainGrid.RowDefinitions.Add(new RowDefinition(new GridLength(10d, GridUnitType.Star)));
        mainGrid.RowDefinitions.Add(new RowDefinition(new GridLength(18d, GridUnitType.Star)));
        mainGrid.RowDefinitions.Add(new RowDefinition(new GridLength(70d, GridUnitType.Star)));
        mainGrid.RowDefinitions.Add(new RowDefinition(new GridLength(12d, GridUnitType.Star)));
        mainGrid.Add(header, 0, 0);
        mainGrid.Add(manifestArea, 0, 1);
        mainGrid.Add(listsArea, 0, 2);
        mainGrid.Add(footer, 0, 3);

        activityIndicator = new ActivityIndicator
        {
            IsRunning = false,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            HeightRequest = 80d,
            WidthRequest = 80d,
            Color = Colors.Red
        };
        AbsoluteLayout.SetLayoutFlags(activityIndicator, AbsoluteLayoutFlags.PositionProportional);
        AbsoluteLayout.SetLayoutBounds(activityIndicator, new Rect(0.5, 0.5, -1d, -1d));

        AbsoluteLayout root = new AbsoluteLayout
        {
            Padding = new Thickness(0d),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(root, 1);
        root.Children.Add(mainGrid);
        root.Children.Add(activityIndicator);

        INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);

        void Register(string name, Element element)
        {
            nameScope.RegisterName(name, element);
            if (element.StyleId == null)
            {
                element.StyleId = name;
            }
        }

        Register("back_arrow", back_arrow);
        Register("back", back);
        Register("man_No", man_No);
        Register("from_Loc", from_Loc);
        Register("to_Loc", to_Loc);
        Register("ArticlesListView", ArticlesListView);
        Register("labHead", labHead);
        Register("yetHead", yetHead);
        Register("UnArticlesUnloadedListView", UnArticlesUnloadedListView);
        Register("itemsHead", itemsHead);
        Register("UnArticlesToBeUnloadedListView", UnArticlesToBeUnloadedListView);
        Register("activityIndicator", activityIndicator);

        Shell.SetNavBarIsVisible(this, false);
        Content = root;
    }

    // The three row templates: the consignment card is the item template in
    // UnloadingArticleListEditPage.xaml, the plain row is in .4, the swipe row in .5.
    DataTemplate articleCard;
    /// <summary>
    /// The card template is read from the markup page only once and then cached, while each call
    /// still builds a new row from it.
    /// </summary>
    object LoadArticleItemTemplate() => (articleCard ??= ((ListView)new UnloadingArticleListEditPageXaml().Content).ItemTemplate).CreateContent();
    object LoadUnloadedArticleItemTemplate() => new ScanItemCellTemplate().LoadDataTemplate();
    object LoadToBeUnloadedArticleItemTemplate() => new RowTemplateFactory { root = this }.LoadDataTemplate();
}

/// <summary>
/// The markup of UnloadingArticleListEditPage.xaml, whose list's item template is the page's
/// consignment card.
/// </summary>
public partial class UnloadingArticleListEditPageXaml : ContentPage
{
    public UnloadingArticleListEditPageXaml()
    {
        InitializeComponent();
    }
}
