using System;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using ZalrafenTWM;

using AlvoVo.Model;
using AlvoVo.Services;
using System.Linq;
using System.Net.Http.Json;
using AlvoVo.Services.Offline_Sync;
using AlvoVo.ViewModels;
using Plugin.Maui.Audio;
using DeviceLib;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using static System.Net.WebRequestMethods;


[assembly: Microsoft.Maui.Controls.Xaml.XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
namespace AlvoVo.Views;

public partial class LoadingSummaryPage : ContentPage
{
    /// <summary>
    /// The user list is bound to this list in UpdateUserList.
    /// </summary>
    List<OptionsData> prodData = new List<OptionsData>();

    Button back_arrow;
    Label man_No, from_Loc, to_Loc, articles_count, artWeight, artVolume, dgCount;
    Label equipments_count, equipWeight, total_Weight, total_volume, count;
    ProgressBar progress1, progress2;
    ListView UsersListView;
    ActivityIndicator activityIndicator;

    public LoadingSummaryPage()
    {
        InitializeComponent();
    }

    /* Builds the page layout */
    void InitializeComponent()
    {
        Title = "Loading Summary";
        Shell.SetNavBarIsVisible(this, false);

        var sectionColor = Color.FromArgb("#F3F2F2");
        var captionColor = Color.FromArgb("#0047AB");

        Grid SectionGrid() => new Grid { BackgroundColor = sectionColor, Margin = new Thickness(5, 0, 5, 0) };
        Label CaptionLabel(string text) => new Label { Text = text, TextColor = captionColor, FontSize = 16, FontAttributes = FontAttributes.Bold };
        Label ValueLabel() => new Label { TextColor = Colors.Black, FontSize = 15, FontAttributes = FontAttributes.Bold };
        Label SectionTitle(string text) => new Label
        {
            Text = text,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.DarkRed,
            FontSize = 18,
            FontAttributes = FontAttributes.Bold
        };
        Button ArrowButton() => new Button
        {
            BackgroundColor = sectionColor,
            Text = ">",
            HeightRequest = 30,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 50,
            TextColor = Colors.DarkGray,
            Padding = new Thickness(10, 0, 0, 0),
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
        };
        void Define(Grid grid, double[] columns, int rows)
        {
            foreach (var width in columns)
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(width, GridUnitType.Star) });
            for (int i = 0; i < rows; i++)
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        }

        var mainGrid = new Grid();
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        foreach (var height in new double[] { 9, 12, 6, 14, 1, 6, 9, 1, 9, 1, 6, 1, 6, 1, 17, 7 })
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(height, GridUnitType.Star) });

        /* header */
        var headerGrid = new Grid { BackgroundColor = Colors.DarkBlue };
        Define(headerGrid, new double[] { 15, 85 }, 0);
        back_arrow = new Button
        {
            Text = "<",
            BackgroundColor = Colors.DarkBlue,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.White,
            FontSize = 26,
            FontAttributes = FontAttributes.Bold
        };
        back_arrow.Clicked += backButton;
        headerGrid.Add(back_arrow, 0, 0);
        headerGrid.Add(new Label
        {
            Text = "Loading Summary",
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.White,
            FontSize = 22,
            FontAttributes = FontAttributes.Bold
        }, 1, 0);
        mainGrid.Add(headerGrid, 0, 0);

        /* route */
        var routeGrid = new Grid { BackgroundColor = Color.FromArgb("#F0F8FF"), Padding = 10 };
        Define(routeGrid, new double[] { 33, 33, 33 }, 2);
        man_No = new Label
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.Black,
            FontSize = 19,
            FontAttributes = FontAttributes.Bold
        };
        routeGrid.Add(man_No, 1, 0);
        from_Loc = new Label
        {
            BackgroundColor = Color.FromArgb("#EFDECD"),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontAttributes = FontAttributes.Bold,
            FontSize = 23
        };
        routeGrid.Add(from_Loc, 0, 1);
        to_Loc = new Label
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.Black,
            FontAttributes = FontAttributes.Bold,
            FontSize = 23
        };
        routeGrid.Add(to_Loc, 2, 1);
        routeGrid.Add(new Image { Margin = new Thickness(0, 0, 0, 0), Source = "side_arrow.png", WidthRequest = 900 }, 1, 1);
        var routeContainer = new Grid();
        routeContainer.Add(routeGrid);
        mainGrid.Add(routeContainer, 0, 1);

        /* items */
        var itemsTitleGrid = SectionGrid();
        itemsTitleGrid.Add(SectionTitle("ITEMS"));
        mainGrid.Add(itemsTitleGrid, 0, 2);

        var itemsGrid = SectionGrid();
        Define(itemsGrid, new double[] { 1, 1, 1 }, 4);
        articles_count = ValueLabel();
        artWeight = ValueLabel();
        artVolume = ValueLabel();
        dgCount = ValueLabel();
        itemsGrid.Add(CaptionLabel("COUNT"), 0, 0);
        itemsGrid.Add(articles_count, 0, 1);
        itemsGrid.Add(CaptionLabel("WEIGHT"), 1, 0);
        itemsGrid.Add(artWeight, 1, 1);
        itemsGrid.Add(CaptionLabel("VOLUME"), 2, 0);
        itemsGrid.Add(artVolume, 2, 1);
        itemsGrid.Add(CaptionLabel("DG ITEMS"), 0, 2);
        itemsGrid.Add(dgCount, 0, 3);
        foreach (var label in itemsGrid.Children.OfType<Label>())
            label.HorizontalOptions = LayoutOptions.StartAndExpand;
        mainGrid.Add(itemsGrid, 0, 3);

        /* equipment */
        var equipmentTitleGrid = SectionGrid();
        equipmentTitleGrid.Add(SectionTitle("EQUIPMENT"));
        mainGrid.Add(equipmentTitleGrid, 0, 5);

        var equipmentGrid = SectionGrid();
        Define(equipmentGrid, new double[] { 1, 1, 1 }, 2);
        equipments_count = ValueLabel();
        equipments_count.VerticalOptions = LayoutOptions.StartAndExpand;
        equipWeight = ValueLabel();
        equipmentGrid.Add(CaptionLabel("COUNT"), 0, 0);
        equipmentGrid.Add(equipments_count, 0, 1);
        equipmentGrid.Add(CaptionLabel("WEIGHT "), 1, 0);
        equipmentGrid.Add(equipWeight, 1, 1);
        mainGrid.Add(equipmentGrid, 0, 6);

        /* totals */
        var totalsGrid = SectionGrid();
        Define(totalsGrid, new double[] { 50, 50 }, 2);
        progress1 = new ProgressBar { ProgressColor = Colors.Orange };
        progress2 = new ProgressBar { ProgressColor = Colors.Orange };
        total_Weight = ValueLabel();
        total_Weight.HorizontalOptions = LayoutOptions.EndAndExpand;
        total_Weight.VerticalOptions = LayoutOptions.StartAndExpand;
        total_volume = ValueLabel();
        total_volume.HorizontalOptions = LayoutOptions.EndAndExpand;
        total_volume.VerticalOptions = LayoutOptions.StartAndExpand;
        totalsGrid.Add(progress1, 0, 0);
        totalsGrid.Add(progress2, 0, 1);
        totalsGrid.Add(total_Weight, 1, 0);
        totalsGrid.Add(total_volume, 1, 1);
        mainGrid.Add(totalsGrid, 0, 8);

        /* images */
        var imagesGrid = SectionGrid();
        Define(imagesGrid, new double[] { 70, 15, 15 }, 1);
        var imagesButton = new Button
        {
            Text = "IMAGES",
            Padding = new Thickness(-220, 0, 0, 0),
            WidthRequest = 290,
            HeightRequest = 35,
            BackgroundColor = sectionColor,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.DarkRed,
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
        };
        imagesButton.Clicked += Photo;
        imagesGrid.Add(imagesButton, 0, 0);
        count = new Label
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.DarkRed,
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
        };
        imagesGrid.Add(count, 1, 0);
        var imagesArrow = ArrowButton();
        imagesArrow.Clicked += Photo;
        imagesGrid.Add(imagesArrow, 2, 0);
        mainGrid.Add(imagesGrid, 0, 10);

        /* signature */
        var signatureGrid = SectionGrid();
        Define(signatureGrid, new double[] { 70, 15, 15 }, 1);
        var signatureButton = new Button
        {
            Text = "SIGNATURE",
            Padding = new Thickness(-190, 0, 0, 0),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            WidthRequest = 290,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            BackgroundColor = sectionColor,
            HeightRequest = 35,
            TextColor = Colors.DarkRed,
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
        };
        signatureButton.Clicked += Signature;
        signatureGrid.Add(signatureButton, 0, 0);
        var signatureArrow = ArrowButton();
        signatureArrow.Clicked += Signature;
        signatureGrid.Add(signatureArrow, 2, 0);
        mainGrid.Add(signatureGrid, 0, 12);

        /* users */
        var usersGrid = SectionGrid();
        usersGrid.Add(new Label
        {
            Text = "Users",
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Start,
            TextColor = Colors.DarkRed,
            FontSize = 20,
            TextDecorations = TextDecorations.Underline,
            WidthRequest = 100
        });
        UsersListView = new ListView
        {
            SelectionMode = ListViewSelectionMode.None,
            Margin = new Thickness(0, 30, 0, 0),
            RowHeight = 40,
            VerticalScrollBarVisibility = ScrollBarVisibility.Always
        };
        usersGrid.Add(UsersListView);
        mainGrid.Add(usersGrid, 0, 14);

        /* actions */
        var buttonStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        var printButton = new Button
        {
            Text = "PRINT",
            HeightRequest = 60,
            BackgroundColor = Colors.Green,
            WidthRequest = 176,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.White,
            FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button)),
            FontAttributes = FontAttributes.Bold,
            Margin = new Thickness(1, 0, 0, 0),
            CornerRadius = 0
        };
        printButton.Clicked += OnPrintClicked;
        buttonStack.Add(printButton);
        var submitButton = new Button
        {
            Text = "SUBMIT",
            HeightRequest = 60,
            BackgroundColor = captionColor,
            WidthRequest = 176,
            Margin = new Thickness(0),
            HorizontalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.White,
            FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button)),
            FontAttributes = FontAttributes.Bold,
            CornerRadius = 0
        };
        submitButton.Clicked += FinalSubmit;
        buttonStack.Add(submitButton);
        var buttonGrid = new Grid();
        buttonGrid.Add(buttonStack);
        mainGrid.Add(buttonGrid, 0, 15);

        var contentGrid = new Grid();
        AbsoluteLayout.SetLayoutBounds(contentGrid, new Rect(0, 0, 1, 1));
        AbsoluteLayout.SetLayoutFlags(contentGrid, AbsoluteLayoutFlags.All);
        contentGrid.Add(mainGrid);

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
        AbsoluteLayout.SetLayoutBounds(activityIndicator, new Rect(0.5, 0.5, -1, -1));

        var rootLayout = new AbsoluteLayout
        {
            Padding = new Thickness(0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(rootLayout, 1);
        rootLayout.Add(contentGrid);
        rootLayout.Add(activityIndicator);

        Content = rootLayout;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // The page fills itself from stored state on every appearance instead of taking
        // constructor arguments.
        var finalSummaryData = StorageService.GetLoadingSummary();
        if (finalSummaryData != null)
        {
            // A null document number still yields "/" plus the sequence number, for example "/3".
            man_No.Text = finalSummaryData.ltGiDocNo?.ToString() + "/" + finalSummaryData.lG_LoadSeqNo;
            from_Loc.Text = finalSummaryData.lG_FromWhsCode?.ToString();
            to_Loc.Text = finalSummaryData.lG_ToWhsCode?.ToString();
            articles_count.Text = finalSummaryData.lG_ArtLoadQty?.ToString();
            artWeight.Text = finalSummaryData.lG_ArtWght?.ToString();
            artVolume.Text = finalSummaryData.lG_ArtVol?.ToString();
            dgCount.Text = finalSummaryData.lG_DgLoadQty?.ToString();
            equipments_count.Text = finalSummaryData.lG_EquipLoadQty?.ToString();
            equipWeight.Text = finalSummaryData.lG_EquipWght?.ToString();
            // Both bars are pinned at full, because the totals beside them repeat the item weight
            // and volume rather than a share of a capacity.
            progress1.Progress = 1;
            progress2.Progress = 1;
            // The total weight shows only the item weight; the equipment weight shown above is not
            // added in.
            total_Weight.Text = finalSummaryData.lG_ArtWght?.ToString();
            total_volume.Text = finalSummaryData.lG_ArtVol?.ToString();
            // The image row counter shows the loaded-article total, not a count of photos.
            count.Text = finalSummaryData.totalLoadedArticles?.ToString();

        }
        var scanData = StorageService.GetLoadingSummaryScanData();
        if (scanData != null)
        {
            UsersListView.ItemsSource = scanData;
        }


    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Leaving the page discards the stored summary, so the next OnAppearing finds null and
        // leaves the labels holding the last values shown.
        StorageService.SaveLoadingSummary(null);
    }

    /* Event to update Loading Summary Page Data */
    public void UpdatePageData()
    {
        // Unlike OnAppearing there is no null check here, so a missing summary throws on the next
        // line.
        var finalSummaryData = StorageService.GetLoadingSummary();
        man_No.Text = finalSummaryData.ltGiDocNo?.ToString() + "/" + finalSummaryData.lG_LoadSeqNo;
        from_Loc.Text = finalSummaryData.lG_FromWhsCode?.ToString();
        to_Loc.Text = finalSummaryData.lG_ToWhsCode?.ToString();
        articles_count.Text = finalSummaryData.lG_ArtLoadQty?.ToString();
        artWeight.Text = finalSummaryData.lG_ArtWght?.ToString();
        artVolume.Text = finalSummaryData.lG_ArtVol?.ToString();
        dgCount.Text = finalSummaryData.lG_DgLoadQty?.ToString();
        equipments_count.Text = finalSummaryData.lG_EquipLoadQty?.ToString();
        equipWeight.Text = finalSummaryData.lG_EquipWght?.ToString();
        progress1.Progress = 1;
        progress2.Progress = 1;
        total_Weight.Text = finalSummaryData.lG_ArtWght?.ToString();
        total_volume.Text = finalSummaryData.lG_ArtVol?.ToString();
        count.Text = finalSummaryData.totalLoadedArticles?.ToString();
    }
    public void UpdateUserList()
    {
        var scanData = StorageService.GetLoadingSummaryScanData();
        UsersListView.ItemsSource = scanData;

        // This second assignment replaces scanData, so the list always shows prodData, which this
        // page never fills, so the rows stay empty.
        UsersListView.ItemsSource = prodData;

        UsersListView.ItemTemplate = new DataTemplate(() =>
        {
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(0.8, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(0.3, GridUnitType.Star) },
                     new RowDefinition { Height = new GridLength(0.1, GridUnitType.Star) }
                }
            };

            var image = new Image();
            image.SetBinding(Image.SourceProperty, new Binding("opt_Value",
                converter: new TextToIconConverter(),
                converterParameter: "user_image"
            ));
            Grid.SetRow(image, 0);
            Grid.SetColumn(image, 0);
            Grid.SetRowSpan(image, 2);

            var nameLabel = new Label
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                FontAttributes = FontAttributes.Bold,
                FontSize = 14,
            };
            nameLabel.SetBinding(Label.TextProperty, "opt_Desc");
            Grid.SetRow(nameLabel, 0);
            Grid.SetColumn(nameLabel, 1);

            var imageTrans = new Image();
            imageTrans.SetBinding(Image.SourceProperty, new Binding("opt_Value",
                converter: new TextToIconConverter(),
                converterParameter: "ToLocation"
            ));
            Grid.SetRow(imageTrans, 1);
            Grid.SetColumn(imageTrans, 0);

            var idLabel = new Label
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                FontSize = 12
            };
            idLabel.SetBinding(Label.TextProperty, "opt_Value");
            Grid.SetRow(idLabel, 1);
            Grid.SetColumn(idLabel, 1);

            grid.Children.Add(image);
            grid.Children.Add(nameLabel);
            grid.Children.Add(imageTrans);
            grid.Children.Add(idLabel);
            return new ViewCell { View = grid };
        });

    }

    /* BackButton Click Event */
    void backButton(System.Object sender, System.EventArgs e)
    {
        // ClearLoadingSummaryData already clears the summary data, and the new-tab branch clears
        // it a second time.
        ClearLoadingSummaryData();
        StorageService.SaveLoadingSummary(null);
        // With the new-tab option on, the whole navigation stack is dropped and the app goes to
        // the main menu; otherwise only this page closes and the LU details are kept.
        if (MouseStatus.isNewTabChecked == true)
        {
            StorageService.ClearSummaryData();
            // Neither navigation call is awaited, so both start before this handler returns.
            Application.Current.MainPage.Navigation.PopToRootAsync();
            Shell.Current.GoToAsync("//" + "MainMenuPage", false);
        }
        else
        {
            StorageService.ClearLoadingPageDetailsExceptLU();
            ClosePageWithAnimation();
        }
    }

    /* lock to the use of events */
    bool loadFlag = false;

    /* Signature Click Event */
    public async void Signature(object sender, EventArgs e)
    {
        /* prevent from multiple user clicks */
        if (loadFlag == true)
        {
            return;
        }

        // This one flag is shared by Signature and Photo, so while either runs, taps on both are
        // ignored.
        loadFlag = true;

        /* animation call */
        await Task.WhenAll(
                count.RotateXTo(-360, 1000),
                help_Btn.RotateXTo(-360, 1000)
                );


        activityIndicator.IsRunning = true;
        var gL = StorageService.GetLoadingSummary();
        // The scanner opens only when the LU display number is exactly empty; null or any other
        // value skips it with no message.
        if (gL.lG_LUDisplayNo == "")
        {
            StorageService.SetSignatureRedirectPage(true);
            // The message interpolates lG_LUDisplayNo, which is always empty inside this branch.
            await AnimatedNavigate(() => new NewScannerPageFormat(gL.lG_LoadSeqNo, gL.ltGiDocNo, "lg_sign", BarcodeType.SIGNATURE, 0, 6, false, true, $"Final Signature Submission is only Allowed after done Loading the LU Id: {gL.lG_LUDisplayNo}"), true);
        }
        activityIndicator.IsRunning = false;

        /* unlock to the use of events */
        loadFlag = false;
    }

    /* Photo Upload Values */
    public async void Photo(object sender, EventArgs e)
    {

        /* prevent from multiple user clicks */
        if (loadFlag == true)
        {
            return;
        }

        // The flag is never cleared if PushAsync throws, and then both buttons stay locked until
        // the page is recreated.
        loadFlag = true;
        activityIndicator.IsRunning = true;

        DynamicPage dynamicPage = new DynamicPage("lg_photocap", "", "Photo Upload", "", "", "", "", "Image");
        await Application.Current.MainPage.Navigation.PushAsync(dynamicPage);

        activityIndicator.IsRunning = false;

        /* unlock to the use of events */
        loadFlag = false;
    }

    /* FinalSubmit Click Event */
    async void FinalSubmit(object sender, EventArgs e)
    {

        // When no summary is stored, this empty header is passed on with no signature or photo
        // check.
        var ltGrDetails = new LT_GRHeader();
        var gL = StorageService.GetLoadingSummary();
        if (gL != null)
        {

            // The consignor name field carries the GR document number taken from the summary.
            ltGrDetails.lG_ConsignorName = gL.ltGrDocNo;
            ltGrDetails.lG_ConsigneeCode = gL.lG_ToWhsCode;

            List<String> errorList = new();

            // Only a null barcode counts as missing, while for Photo_ID an empty string counts as
            // missing as well.
            if (gL.lG_SignBarcode == null)
                errorList.Add("Signature is required");
            if (gL.Photo_ID == null || gL.Photo_ID == "")
                errorList.Add("Photos Required");

            // All failures are gathered first, so one toast lists every missing item on its own
            // line.
            if (errorList.Count > 0)
            {
                HandleUniversalToast.PopToast(string.Join("\n", errorList), Colors.Red, Colors.White);
                return;
            }
        }
        await Navigation.PushAsync(new LoadingLADPage(ltGrDetails));

    }

    /* Clear All Data */
    public void ClearLoadingSummaryData()
    {
        StorageService.ClearSummaryData();
        StorageService.ClearLoginInTransitData();
        StorageService.ClearLoadingPageDetails();
        StorageService.ClearLoadScanDetails();
    }

    /* To print qr print details about Loader */
    void OnPrintClicked(object sender, EventArgs e)
    {

        // Printing is attempted only on the device model this check accepts; every other device
        // just gets a toast.
        if (DeviceCheckService.IsIT69X())
        {
            try
            {
                var loadingSummaryHeader = StorageService.GetLoadingSummary();

                List<LT_GR_Scan_DET> lt_Details = StorageService.GetLoadingPageDetails();
                // Without scan details there is nothing to print, so the printer is never
                // contacted.
                if (lt_Details == null || lt_Details.Count == 0)
                {
                    HandleUniversalToast.PopToast("No details available");
                    return;
                }

                // A false result is reported as a disconnected printer, and any exception becomes
                // a generic toast.
                bool status = Functions.Instance.PrintLoadingDetail(loadingSummaryHeader, lt_Details);
                if (!status)
                {
                    HandleUniversalToast.PopToast("Printer is not Connected");
                    return;
                }
                else
                {
                    HandleUniversalToast.PopToast("Printed Successfully");
                    return;
                }
            }
            catch (Exception ex)
            {
                HandleUniversalToast.PopToast("Issue in Printing");
            }
        }
        else
        {
            HandleUniversalToast.PopToast("This Device Does Not Support Printing");
        }
    }
}
