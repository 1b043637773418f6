/*
 * Builds StockTake3's whole view tree in code. A full-screen AbsoluteLayout holds a four-row grid
 * (header with back button, totals, scrolling lists, Finish button) and a centred activity
 * indicator added after it, so it draws on top. Fields keep the totals labels, list views,
 * Equipment heading and indicator so the page's other code can fill and show them; here they are
 * left without values or items. InitializeComponent must run before those fields are used, or they
 * are null.
 */
using Microsoft.Maui.Layouts;

namespace AlvoVo
{
    /// <summary>
    /// The layout of StockTake3, built in code (it has no .xaml); taken from the view-model
    /// version of this page, Views/StockTakeFinishPage, which stays out of the build.
    /// </summary>
    public partial class StockTake3 : ContentPage
    {
        private Label back_arrow;
        private Label expected;
        private Label counted;
        private Label missing;
        private Label found;
        private ListView CountedListView;
        private ListView ExpectedListView;
        private ListView MissingListView;
        private ListView FoundListView;
        private Label Equipment;
        private ListView EquipmentListView;
        private ActivityIndicator activityIndicator;

        /// <summary>
        /// Rows are star-weighted 10, 20, 64 and 10 out of 104, so the lists row gets about 62% of
        /// the height and the header and Finish rows about 10% each.
        /// </summary>
        private void InitializeComponent()
        {
            Shell.SetNavBarIsVisible(this, false);
            Title = "";

            // Main page grid
            var mainGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Star)
                },
                RowDefinitions =
                {
                    new RowDefinition(new GridLength(10, GridUnitType.Star)),
                    new RowDefinition(new GridLength(20, GridUnitType.Star)),
                    new RowDefinition(new GridLength(64, GridUnitType.Star)),
                    new RowDefinition(new GridLength(10, GridUnitType.Star))
                }
            };
            AbsoluteLayout.SetLayoutBounds(mainGrid, new Rect(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(mainGrid, AbsoluteLayoutFlags.All);

            // Header
            var headerGrid = new Grid
            {
                BackgroundColor = Colors.DarkBlue,
                ColumnDefinitions =
                {
                    new ColumnDefinition(new GridLength(15, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(85, GridUnitType.Star))
                }
            };

            var backArrowButton = new Button
            {
                Text = "<",
                BackgroundColor = Colors.DarkBlue,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Colors.White,
                FontSize = 26,
                FontAttributes = FontAttributes.Bold
            };
            backArrowButton.Clicked += backButton;
            headerGrid.Add(backArrowButton, 0, 0);

            back_arrow = new Label
            {
                Text = "Stocktake Finish",
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Colors.White,
                FontSize = 22,
                FontAttributes = FontAttributes.Bold
            };
            headerGrid.Add(back_arrow, 1, 0);

            mainGrid.Add(headerGrid, 0, 0);

            // Totals
            var totalsGrid = new Grid
            {
                BackgroundColor = Colors.AliceBlue,
                Padding = new Thickness(10),
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star)
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition(new GridLength(50, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(50, GridUnitType.Star))
                }
            };

            expected = CreateTotalLabel(LayoutOptions.StartAndExpand, Colors.Brown);
            totalsGrid.Add(expected, 0, 0);

            counted = CreateTotalLabel(LayoutOptions.CenterAndExpand, Colors.Brown);
            totalsGrid.Add(counted, 1, 0);

            missing = CreateTotalLabel(LayoutOptions.StartAndExpand, Colors.DarkBlue);
            totalsGrid.Add(missing, 0, 1);

            found = CreateTotalLabel(LayoutOptions.StartAndExpand, Colors.DarkBlue);
            totalsGrid.Add(found, 0, 2);

            var totalsContainer = new Grid();
            totalsContainer.Add(totalsGrid);
            mainGrid.Add(totalsContainer, 0, 1);

            // Item lists
            var listsLayout = new VerticalStackLayout();

            listsLayout.Add(CreateSectionLabel("COUNTED ITEMS", Colors.Green));
            CountedListView = new ListView { Margin = new Thickness(0, 10, 0, 0), ItemTemplate = CreateRowTemplate("ArticleId", "QuantityCounted") };
            listsLayout.Add(CountedListView);

            listsLayout.Add(CreateSectionLabel("EXPECTED ITEMS", Colors.Red));
            ExpectedListView = new ListView { Margin = new Thickness(0, 10, 0, 0), ItemTemplate = CreateRowTemplate("Articleid", "bayLoc", "conDoc") };
            listsLayout.Add(ExpectedListView);

            listsLayout.Add(CreateSectionLabel("MISSING ITEMS", Colors.Purple));
            MissingListView = new ListView { Margin = new Thickness(0, 10, 0, 0), ItemTemplate = CreateRowTemplate("Articleid", "bayLoc", "conDoc") };
            listsLayout.Add(MissingListView);

            listsLayout.Add(CreateSectionLabel("FOUND ITEMS", Colors.Chocolate));
            FoundListView = new ListView
            {
                RowHeight = 70,
                Margin = new Thickness(0, 0, 0, 0),
                ItemTemplate = CreateRowTemplate("ArticleId", "expectedDepot")
            };
            listsLayout.Add(FoundListView);

            Equipment = CreateSectionLabel("", Colors.Tomato);
            listsLayout.Add(Equipment);
            EquipmentListView = new ListView { Margin = new Thickness(0, 10, 0, 0), ItemTemplate = CreateRowTemplate("eqName", "QuantityCounted") };
            listsLayout.Add(EquipmentListView);

            var listsGrid = new Grid();
            listsGrid.Add(new ScrollView { Content = listsLayout });
            mainGrid.Add(listsGrid, 0, 2);

            // Finish button
            var finishButton = new Button
            {
                Text = "Finish",
                HeightRequest = 60,
                BackgroundColor = Colors.Green,
                WidthRequest = 376,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                TextColor = Colors.White,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button)),
                FontAttributes = FontAttributes.Bold,
                CornerRadius = 0,
                Margin = new Thickness(1, 0, 0, 0)
            };
            finishButton.Clicked += OnFinishClicked;

            var finishGrid = new Grid();
            finishGrid.Add(finishButton);
            mainGrid.Add(finishGrid, 0, 3);

            // Busy indicator
            activityIndicator = new ActivityIndicator
            {
                IsRunning = false,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                HeightRequest = 80,
                WidthRequest = 80,
                Color = Colors.Red
            };
            AbsoluteLayout.SetLayoutFlags(activityIndicator, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(activityIndicator, new Rect(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            var rootLayout = new AbsoluteLayout
            {
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(rootLayout, 1);
            rootLayout.Add(mainGrid);
            rootLayout.Add(activityIndicator);

            Content = rootLayout;
        }

        private static Label CreateTotalLabel(LayoutOptions horizontalOptions, Color textColor)
        {
            return new Label
            {
                HorizontalOptions = horizontalOptions,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextColor = textColor,
                FontAttributes = FontAttributes.Bold,
                FontSize = 20
            };
        }

        /// <summary>
        /// A list row: one bold label per bound property, side by side.
        /// </summary>
        private static DataTemplate CreateRowTemplate(params string[] properties)
        {
            // The factory runs once per row, so each cell gets its own grid. One star column is
            // added per property: two properties split the row in halves, three in thirds. Each
            // label binds by path to the row's item, and a path the item lacks leaves that label
            // blank.
            return new DataTemplate(() =>
            {
                var row = new Grid { BackgroundColor = Colors.White, Padding = new Thickness(4) };
                for (int i = 0; i < properties.Length; i++)
                {
                    row.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                    var label = new Label { TextColor = Colors.Black, FontAttributes = FontAttributes.Bold, FontSize = 16 };
                    label.SetBinding(Label.TextProperty, properties[i]);
                    row.Add(label, i, 0);
                }
                return new ViewCell { View = row };
            });
        }

        private static Label CreateSectionLabel(string text, Color textColor)
        {
            return new Label
            {
                Text = text,
                TextDecorations = TextDecorations.Underline,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 20, 0, 0),
                TextColor = textColor,
                FontSize = 20
            };
        }
    }
}
