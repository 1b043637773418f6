/*
 * Shows the details of one scanned article by copying fields from three model objects into the
 * page's named labels in the constructor. Both back handlers push a new EnquiryPage onto the
 * navigation stack.
 */
using AlvoVo.Models;

namespace AlvoVo.Views;

public partial class EnquiryArticleViewPage : ContentPage
{
    public EnquiryArticleViewPage(string articleScan, DepotArticle articleDetails, Oxcconne data, Oxciteme articleDimensions)
    {
        InitializeComponent();

        dimensions.Text = articleDimensions.dimensions;
        // Units are appended with no space, so a weight of 12.5 displays as "12.5kg".
        weight.Text = $"{articleDimensions.ItemWt.ToString()}{"kg"}";
        volume.Text = $"{articleDimensions.ItemVol.ToString()}{"m3"}";
        artId.Text = articleDetails.Articleid;
        manifestNo.Text = articleDetails.ManDocNo.ToString();
        ConsignmentNo.Text = articleDetails.ConRefNo;
        bay.Text = articleDetails.Bay;
        sender.Text = data.SendName;
        reciever.Text = data.RecName;
        // Fields are joined with commas and a hyphen before the postcode, giving
        // "Address,Destination,State-Postcode".
        address.Text = $"{data.RAddress1},{data.DestinCode},{data.RecState}-{data.RecPostCode}";

    }

    async void backButton(object sender, EventArgs args)
    {
        // Pushes a fresh EnquiryPage rather than popping, so this page stays in the navigation
        // history beneath it.
        await Navigation.PushAsync(new EnquiryPage());
    }

    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new EnquiryPage());
    }
}
