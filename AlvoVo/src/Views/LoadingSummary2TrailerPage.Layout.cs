/*
 * Builds the two-trailer summary page's whole view tree in code: one column of nine star-weighted
 * rows inside a ScrollView, holding the route header, two trailer panels each followed by its
 * totals block, the images and signature rows, the users list and the submit button. The static
 * helpers return grids and labels already placed at a row and column, so InitializeComponent only
 * adds them to their parent. SetUpLabel is the shared styling step that the panel, totals, section
 * and heading builders all go through. The buttons are wired to the page's Photo, Signature and
 * FinalSubmit handlers.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace AlvoVo.Views;

public partial class LoadingSummary2TrailerPage : ContentPage
{
	/// <summary>
	/// Shared by the page number and every column heading.
	/// </summary>
	private static readonly Color HeadingColor = Color.FromArgb("#0047AB");
	/// <summary>
	/// Background of every trailer panel, totals block, action row and users section, and of the
	/// images, signature and arrow buttons, so those buttons blend into their rows.
	/// </summary>
	private static readonly Color PanelColor = Color.FromArgb("#F3F2F2");

	/// <summary>
	/// The page's label fields are created first because the helpers below style and place these
	/// same instances, and the page later writes its values into them. The row indices passed to
	/// the helpers (0 to 8) must stay in step with the nine row weights; for example each trailer
	/// panel row weighs 45 against 20 for its totals row.
	/// </summary>
	private void InitializeComponent()
	{
		man_No = new Label();
		from_Loc = new Label();
		to_Loc = new Label();
		rego1 = new Label();
		articles_count1 = new Label();
		artWeight1 = new Label();
		artVolume1 = new Label();
		equipments_count1 = new Label();
		equipWeight1 = new Label();
		total_Weight1 = new Label();
		total_volume1 = new Label();
		rego2 = new Label();
		articles_count2 = new Label();
		artWeight2 = new Label();
		artVolume2 = new Label();
		equipments_count2 = new Label();
		equipWeight2 = new Label();
		total_Weight2 = new Label();
		total_volume2 = new Label();
		count = new Label();
		UsersListView = new ListView();

		Title = "Summary";

		var mainGrid = new Grid();
		mainGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
		foreach (var height in new double[] { 25, 45, 20, 45, 20, 15, 15, 15, 4 })
		{
			mainGrid.RowDefinitions.Add(new RowDefinition(new GridLength(height, GridUnitType.Star)));
		}

		// Route header
		var routeGrid = new Grid { BackgroundColor = Color.FromArgb("#F0F8FF") };
		for (int column = 0; column < 3; column++)
		{
			routeGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
		}
		routeGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
		routeGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));

		Grid.SetRow(man_No, 0);
		Grid.SetColumn(man_No, 1);
		man_No.HorizontalOptions = LayoutOptions.CenterAndExpand;
		man_No.VerticalOptions = LayoutOptions.CenterAndExpand;
		man_No.TextColor = HeadingColor;
		man_No.FontSize = 22;
		man_No.FontAttributes = FontAttributes.Bold;
		routeGrid.Children.Add(man_No);

		Grid.SetRow(from_Loc, 1);
		Grid.SetColumn(from_Loc, 0);
		from_Loc.BackgroundColor = Color.FromArgb("#EFDECD");
		from_Loc.HorizontalOptions = LayoutOptions.StartAndExpand;
		from_Loc.TextColor = Colors.Black;
		from_Loc.FontSize = 28;
		routeGrid.Children.Add(from_Loc);

		Grid.SetRow(to_Loc, 1);
		Grid.SetColumn(to_Loc, 2);
		to_Loc.HorizontalOptions = LayoutOptions.EndAndExpand;
		to_Loc.TextColor = Colors.Black;
		to_Loc.FontSize = 28;
		routeGrid.Children.Add(to_Loc);

		var arrowImage = new Image
		{
			Margin = new Thickness(0, 0, 0, 0),
			HorizontalOptions = LayoutOptions.CenterAndExpand,
			Source = ImageSource.FromFile("side_arrow.png"),
			WidthRequest = 50
		};
		Grid.SetRow(arrowImage, 1);
		Grid.SetColumn(arrowImage, 1);
		routeGrid.Children.Add(arrowImage);

		var headerGrid = new Grid();
		Grid.SetRow(headerGrid, 0);
		headerGrid.Children.Add(routeGrid);
		mainGrid.Children.Add(headerGrid);

		// First trailer
		var trailer1Grid = CreateTrailerGrid(rego1, articles_count1, artWeight1, artVolume1, equipments_count1, equipWeight1);
		Grid.SetRow(trailer1Grid, 1);
		trailer1Grid.Padding = new Thickness(2);
		mainGrid.Children.Add(trailer1Grid);

		mainGrid.Children.Add(CreateTotalsGrid(2, total_Weight1, total_volume1));

		// Second trailer
		var trailer2Grid = CreateTrailerGrid(rego2, articles_count2, artWeight2, artVolume2, equipments_count2, equipWeight2);
		Grid.SetRow(trailer2Grid, 3);
		mainGrid.Children.Add(trailer2Grid);

		mainGrid.Children.Add(CreateTotalsGrid(4, total_Weight2, total_volume2));

		// Images
		var imagesGrid = CreateActionGrid(5, new Thickness(5, 10, 5, 0));
		var imagesButton = new Button
		{
			Text = "IMAGES",
			Padding = new Thickness(-220, 0, 0, 0),
			HorizontalOptions = LayoutOptions.StartAndExpand,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			TextColor = Colors.DarkRed,
			FontAttributes = FontAttributes.Bold,
			FontSize = 18,
			BackgroundColor = PanelColor,
			WidthRequest = 290,
			HeightRequest = 35
		};
		Grid.SetColumn(imagesButton, 0);
		imagesButton.Clicked += Photo;
		imagesGrid.Children.Add(imagesButton);

		Grid.SetColumn(count, 1);
		count.HorizontalOptions = LayoutOptions.StartAndExpand;
		count.VerticalOptions = LayoutOptions.CenterAndExpand;
		count.TextColor = Colors.DarkRed;
		count.FontAttributes = FontAttributes.Bold;
		count.FontSize = 18;
		imagesGrid.Children.Add(count);

		imagesGrid.Children.Add(CreateArrowButton(Photo));
		mainGrid.Children.Add(imagesGrid);

		// Signature
		var signatureGrid = CreateActionGrid(6, new Thickness(5, 0, 5, 0));
		var signatureButton = new Button
		{
			Text = "SIGNATURE",
			Padding = new Thickness(-190, 0, 0, 0),
			WidthRequest = 290,
			BackgroundColor = PanelColor,
			HeightRequest = 35,
			HorizontalOptions = LayoutOptions.Start,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			TextColor = Colors.DarkRed,
			FontAttributes = FontAttributes.Bold,
			FontSize = 18
		};
		Grid.SetColumn(signatureButton, 0);
		signatureButton.Clicked += Signature;
		signatureGrid.Children.Add(signatureButton);

		signatureGrid.Children.Add(CreateArrowButton(Signature));
		mainGrid.Children.Add(signatureGrid);

		// Users
		var usersGrid = new Grid
		{
			BackgroundColor = PanelColor,
			Margin = new Thickness(5, 10, 5, 0)
		};
		Grid.SetRow(usersGrid, 7);
		usersGrid.Children.Add(new Label
		{
			Text = "Users",
			FontAttributes = FontAttributes.Bold,
			HorizontalOptions = LayoutOptions.Start,
			TextColor = Colors.DarkRed,
			FontSize = 20,
			TextDecorations = TextDecorations.Underline,
			WidthRequest = 100
		});

		UsersListView.SelectionMode = ListViewSelectionMode.None;
		UsersListView.Margin = new Thickness(0, 30, 0, 0);
		UsersListView.RowHeight = 40;
		UsersListView.VerticalScrollBarVisibility = ScrollBarVisibility.Always;
		UsersListView.ItemTemplate = new DataTemplate(new DataTemplateBuilder().LoadDataTemplate);
		usersGrid.Children.Add(UsersListView);
		mainGrid.Children.Add(usersGrid);

		// Submit
		var submitGrid = new Grid();
		Grid.SetRow(submitGrid, 8);
		var submitButton = new Button
		{
			Text = "SUBMIT",
			BackgroundColor = Colors.Green,
			HeightRequest = 50,
			HorizontalOptions = LayoutOptions.CenterAndExpand,
			WidthRequest = 450,
			TextColor = Colors.White,
			FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button)),
			FontAttributes = FontAttributes.Bold
		};
		submitButton.Clicked += FinalSubmit;
		submitGrid.Children.Add(submitButton);
		mainGrid.Children.Add(submitGrid);

		Content = new ScrollView { Content = mainGrid };
	}

	/// <summary>
	/// Lays out one trailer panel in a 7-row, 3-column grid: registration, items heading, column
	/// headings, item values, equipment heading, equipment headings, equipment values. The passed
	/// labels are the page's own fields, so values set on them later show here.
	/// </summary>
	private static Grid CreateTrailerGrid(Label rego, Label articlesCount, Label artWeight, Label artVolume, Label equipmentsCount, Label equipWeight)
	{
		var grid = new Grid
		{
			BackgroundColor = PanelColor,
			Margin = new Thickness(5, 10, 5, 0)
		};
		// Seven equal rows and three equal columns; the equipment rows use only columns 0 and 1.
		for (int row = 0; row < 7; row++)
		{
			grid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
		}
		for (int column = 0; column < 3; column++)
		{
			grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
		}

		// No column span is set, so the registration occupies only the first of the three columns.
		SetUpLabel(rego, 0, 0, Colors.Black, 20);
		rego.HorizontalOptions = LayoutOptions.Start;
		rego.VerticalOptions = LayoutOptions.CenterAndExpand;
		rego.TextDecorations = TextDecorations.Underline;
		grid.Children.Add(rego);

		grid.Children.Add(CreateSectionLabel("ITEMS", 1));
		grid.Children.Add(CreateHeadingLabel("COUNT", 2, 0, true));
		grid.Children.Add(CreateHeadingLabel("WEIGHT", 2, 1, true));
		grid.Children.Add(CreateHeadingLabel("VOLUME", 2, 2, true));

		// Row 3 values line up under the row 2 headings by using the same columns 0, 1 and 2.
		SetUpLabel(articlesCount, 3, 0, Colors.Black, 15);
		articlesCount.HorizontalOptions = LayoutOptions.StartAndExpand;
		grid.Children.Add(articlesCount);

		SetUpLabel(artWeight, 3, 1, Colors.Black, 15);
		artWeight.HorizontalOptions = LayoutOptions.StartAndExpand;
		grid.Children.Add(artWeight);

		SetUpLabel(artVolume, 3, 2, Colors.Black, 15);
		artVolume.HorizontalOptions = LayoutOptions.StartAndExpand;
		grid.Children.Add(artVolume);

		grid.Children.Add(CreateSectionLabel("EQUIPMENT", 4));
		grid.Children.Add(CreateHeadingLabel("COUNT", 5, 0, false));

		// Unlike the item values, the equipment count is anchored to the top of its row rather
		// than expanded sideways.
		SetUpLabel(equipmentsCount, 6, 0, Colors.Black, 15);
		equipmentsCount.VerticalOptions = LayoutOptions.StartAndExpand;
		grid.Children.Add(equipmentsCount);

		// The equipment section has no volume column, so column 2 of rows 5 and 6 stays empty.
		grid.Children.Add(CreateHeadingLabel("WEIGHT ", 5, 1, false));

		// The equipment weight keeps the default layout options that SetUpLabel leaves in place.
		SetUpLabel(equipWeight, 6, 1, Colors.Black, 15);
		grid.Children.Add(equipWeight);

		return grid;
	}

	/// <summary>
	/// Builds one totals block (weight row 0, volume row 1) and wraps it in an outer grid placed at
	/// the given row of the page grid, so the caller adds the result without setting a row itself.
	/// </summary>
	private static Grid CreateTotalsGrid(int row, Label totalWeight, Label totalVolume)
	{
		// No column definitions are added, so both totals share the single implicit column 0.
		var totalsGrid = new Grid { BackgroundColor = PanelColor };
		totalsGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
		totalsGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));

		// Pairs each label with its row, so weight sits above volume.
		foreach (var (label, labelRow) in new[] { (totalWeight, 0), (totalVolume, 1) })
		{
			SetUpLabel(label, labelRow, 0, Colors.DarkRed, 17);
			label.HorizontalOptions = LayoutOptions.StartAndExpand;
			label.VerticalOptions = LayoutOptions.StartAndExpand;
			totalsGrid.Children.Add(label);
		}

		// The margin sits on this outer wrapper rather than on the coloured grid, so the margin
		// strip shows the page background.
		var outerGrid = new Grid { Margin = new Thickness(5, 0, 5, 0) };
		Grid.SetRow(outerGrid, row);
		outerGrid.Children.Add(totalsGrid);
		return outerGrid;
	}

	private static Grid CreateActionGrid(int row, Thickness margin)
	{
		var grid = new Grid
		{
			BackgroundColor = PanelColor,
			Margin = margin
		};
		// The caller supplies the page row; columns are 70, 15 and 15 units wide, and the arrow
		// button always goes in the last one.
		Grid.SetRow(grid, row);
		grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(70, GridUnitType.Star)));
		grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(15, GridUnitType.Star)));
		grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(15, GridUnitType.Star)));
		grid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
		return grid;
	}

	private static Button CreateArrowButton(EventHandler clicked)
	{
		var button = new Button
		{
			Text = ">",
			BackgroundColor = PanelColor,
			HeightRequest = 40,
			HorizontalOptions = LayoutOptions.EndAndExpand,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			WidthRequest = 50,
			TextColor = Colors.DarkGray,
			Padding = new Thickness(10, 0, 0, 0),
			FontAttributes = FontAttributes.Bold,
			FontSize = 18
		};
		// Column 2 matches the third column from CreateActionGrid; a grid with fewer columns would
		// place the arrow outside its layout.
		Grid.SetColumn(button, 2);
		// The arrow raises the same handler as the wide button beside it, so both open the same
		// screen.
		button.Clicked += clicked;
		return button;
	}

	private static Label CreateSectionLabel(string text, int row)
	{
		// Section titles always sit in column 0, in dark red at size 18, set apart from the blue
		// headings.
		var label = SetUpLabel(new Label { Text = text }, row, 0, Colors.DarkRed, 18);
		label.HorizontalOptions = LayoutOptions.Start;
		label.VerticalOptions = LayoutOptions.CenterAndExpand;
		return label;
	}

	/// <summary>
	/// Only the item headings expand horizontally; the equipment headings keep default options.
	/// </summary>
	private static Label CreateHeadingLabel(string text, int row, int column, bool expand)
	{
		// Column headings share the page-number colour at size 16.
		var label = SetUpLabel(new Label { Text = text }, row, column, HeadingColor, 16);
		if (expand)
		{
			label.HorizontalOptions = LayoutOptions.StartAndExpand;
		}
		return label;
	}

	/// <summary>
	/// Shared styling for every label: bold, padding 2, placed at the given row and column. Returns
	/// the same label so callers can chain.
	/// </summary>
	private static Label SetUpLabel(Label label, int row, int column, Color textColor, double fontSize)
	{
		// These attached row and column values take effect only once the label is added to a
		// grid's children.
		Grid.SetRow(label, row);
		Grid.SetColumn(label, column);
		label.Padding = new Thickness(2);
		label.TextColor = textColor;
		label.FontSize = fontSize;
		label.FontAttributes = FontAttributes.Bold;
		return label;
	}
}
