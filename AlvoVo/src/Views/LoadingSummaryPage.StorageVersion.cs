// The members that LoadingSummaryPage's layout piece held for another version's StorageService
// design, kept as the first commit had them; out of the build (AlvoVo.csproj says why).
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

namespace AlvoVo.Views;

public partial class LoadingSummaryPage : ContentPage
{
    /// <summary>
    /// Items for the code-built template in UpdateUserList, which binds each item's opt_Desc and
    /// opt_Value.
    /// </summary>
    List<OptionsData> prodData = new List<OptionsData>();

    public LoadingSummaryPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs every time the page shows, including on return from the pages opened over it, so it
    /// reflects the summary stored at that moment. With no summary stored, the labels keep their
    /// previous text.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();
        var finalSummaryData = StorageService.GetLoadingSummary();
        if (finalSummaryData != null)
        {
            // Example: document number 100 and load sequence 2 give "100/2"; a null document
            // number gives "/2".
            man_No.Text = finalSummaryData.ltGiDocNo?.ToString() + "/" + finalSummaryData.lG_LoadSeqNo;
            from_Loc.Text = finalSummaryData.lG_FromWhsCode?.ToString();
            to_Loc.Text = finalSummaryData.lG_ToWhsCode?.ToString();
            articles_count.Text = finalSummaryData.lG_ArtLoadQty?.ToString();
            artWeight.Text = finalSummaryData.lG_ArtWght?.ToString();
            artVolume.Text = finalSummaryData.lG_ArtVol?.ToString();
            dgCount.Text = finalSummaryData.lG_DgLoadQty?.ToString();
            equipments_count.Text = finalSummaryData.lG_EquipLoadQty?.ToString();
            equipWeight.Text = finalSummaryData.lG_EquipWght?.ToString();
            // Both progress bars are set to full whatever the loaded amounts are.
            progress1.Progress = 1;
            progress2.Progress = 1;
            // The totals repeat the article weight and volume; equipment weight is shown only in
            // its own label.
            total_Weight.Text = finalSummaryData.lG_ArtWght?.ToString();
            total_volume.Text = finalSummaryData.lG_ArtVol?.ToString();
            count.Text = finalSummaryData.totalLoadedArticles?.ToString();

        }
        // The scan list is bound only when stored data exists; otherwise the earlier list stays.
        var scanData = StorageService.GetLoadingSummaryScanData();
        if (scanData != null)
        {
            UsersListView.ItemsSource = scanData;
        }

    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Only leaving the page (it is still on top as it goes) discards the stored summary; the
        // signature, photo and submit pages opened over it still read it, and so does OnAppearing
        // on the way back.
        if (Navigation.NavigationStack.LastOrDefault() == this)
            StorageService.SaveLoadingSummary(null);
    }

    /* Event to update Loading Summary Page Data */
    public void UpdatePageData()
    {
        // Makes the same fills as OnAppearing but with no null check, so callers need a summary
        // stored first.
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
    /// <summary>
    /// Replaces the list's item template with one built in code: two equal columns and three rows
    /// weighted 0.8, 0.3 and 0.1, the third left empty. The user icon spans the top two rows of the
    /// left column, beside the bold opt_Desc name. Below the name sits opt_Value, with the location
    /// icon to its left. TextToIconConverter picks each icon from opt_Value, told which kind by the
    /// parameters "user_image" and "ToLocation".
    /// </summary>
    public void UpdateUserList()
    {
        var scanData = StorageService.GetLoadingSummaryScanData();
        UsersListView.ItemsSource = scanData;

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
        // Stored summary, login transit, loading page and scan data are all cleared before leaving
        // by either route.
        ClearLoadingSummaryData();
        StorageService.SaveLoadingSummary(null);
        // With the new-tab setting on, the app pops to the root and then goes to the absolute
        // MainMenuPage route. Otherwise, loading details except the LU ones are cleared and this
        // page closes with its animation. Neither navigation is awaited.
        if (MouseStatus.isNewTabChecked == true)
        {
            StorageService.ClearSummaryData();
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

        // Set before the first await, so a second tap during the one-second animation or the
        // navigation returns at once. Photo uses the same flag, so either handler blocks the other
        // until it finishes.
        loadFlag = true;

        /* animation call */
        await Task.WhenAll(
                count.RotateXTo(-360, 1000),
                help_Btn.RotateXTo(-360, 1000)
                );

        // Reached once both 1000 ms rotations, which run together, have finished.
        activityIndicator.IsRunning = true;
        var gL = StorageService.GetLoadingSummary();
        // The scanner opens only when a summary is stored and its LU display number is exactly
        // empty; no summary, null or any other value skips it with no message.
        if (gL?.lG_LUDisplayNo == "")
        {
            // The redirect flag is stored before the scanner page is pushed, so it is already set
            // when that page opens.
            StorageService.SetSignatureRedirectPage(true);
            await AnimatedNavigate(() => new NewScannerPageFormat(gL.lG_LoadSeqNo, gL.ltGiDocNo, "lg_sign", BarcodeType.SIGNATURE, 0, 6, false, true, $"Final Signature Submission is only Allowed after done Loading the LU Id: {gL.lG_LUDisplayNo}"), true);
        }
        // Reset whether or not the scanner opened.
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

        loadFlag = true;
        // Same re-entry guard as Signature.
        activityIndicator.IsRunning = true;

        // Opens the photo-capture form with the "lg_photocap" key, pushed on the main page's
        // navigation rather than this page's.
        DynamicPage dynamicPage = new DynamicPage("lg_photocap", "", "Photo Upload", "", "", "", "", "Image");
        await Application.Current.MainPage.Navigation.PushAsync(dynamicPage);

        activityIndicator.IsRunning = false;

        /* unlock to the use of events */
        loadFlag = false;
    }

    /* FinalSubmit Click Event */
    async void FinalSubmit(object sender, EventArgs e)
    {

        // The header is filled from the stored summary; with none stored there is no signature or
        // photo to pass the checks, so nothing is submitted.
        var ltGrDetails = new LT_GRHeader();
        var gL = StorageService.GetLoadingSummary();
        if (gL != null)
        {

            // Only these two header fields are filled: the consignor name takes the GR document
            // number, and the consignee code takes the destination warehouse code.
            ltGrDetails.lG_ConsignorName = gL.ltGrDocNo;
            ltGrDetails.lG_ConsigneeCode = gL.lG_ToWhsCode;

            List<String> errorList = new();

            // A null signature barcode fails, but an empty one passes; the photo id fails when
            // null or empty. Example: signed with no photo toasts only "Photos Required". When
            // both checks fail, the messages come in one red toast, one per line.
            if (gL.lG_SignBarcode == null)
                errorList.Add("Signature is required");
            if (gL.Photo_ID == null || gL.Photo_ID == "")
                errorList.Add("Photos Required");

            if (errorList.Count > 0)
            {
                HandleUniversalToast.PopToast(string.Join("\n", errorList), Colors.Red, Colors.White);
                return;
            }
        }
        else
        {
            HandleUniversalToast.PopToast("Signature is required\nPhotos Required", Colors.Red, Colors.White);
            return;
        }
        // Reached only when a summary exists and both checks pass.
        await Navigation.PushAsync(new LoadingLADPage(ltGrDetails));

    }

    /* Clear All Data */
    public void ClearLoadingSummaryData()
    {
        // Four separate stores are cleared; backButton calls this before its own clearing.
        StorageService.ClearSummaryData();
        StorageService.ClearLoginInTransitData();
        StorageService.ClearLoadingPageDetails();
        StorageService.ClearLoadScanDetails();
    }

    /* To print qr print details about Loader */
    void OnPrintClicked(object sender, EventArgs e)
    {

        // Printing is attempted only on devices the check accepts; other devices get a toast.
        if (DeviceCheckService.IsIT69X())
        {
            try
            {
                var loadingSummaryHeader = StorageService.GetLoadingSummary();

                // The stored header is passed to the printer as read, but an empty or missing scan
                // list stops before printing.
                List<LT_GR_Scan_DET> lt_Details = StorageService.GetLoadingPageDetails();
                if (lt_Details == null || lt_Details.Count == 0)
                {
                    HandleUniversalToast.PopToast("No details available");
                    return;
                }

                // A false result is reported as a printer connection problem; any exception gets
                // one generic toast.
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
