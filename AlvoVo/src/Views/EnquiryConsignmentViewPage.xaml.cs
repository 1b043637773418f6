/*
 * Displays one consignment's details: the constructor fills the labels and article list from the
 * caller's data, and each of the two back handlers pushes a fresh enquiry page.
 */
using AlvoVo.Models;

namespace AlvoVo.Views;

public partial class EnquiryConsignmentViewPage : ContentPage
{
    public EnquiryConsignmentViewPage(List<DepotArticle> consignmentArticles, string barcode, Oxcconne conData)
    {
        InitializeComponent();

        consignmentNo.Text = barcode;
        ArticlesListView.ItemsSource = consignmentArticles;
        sender.Text = conData.SendName;
        reciever.Text = conData.RecName;
        // Joins the parts with no spaces, as "RAddress1,DestinCode,RecState-RecPostCode", with a
        // hyphen only before the postcode.
        address.Text = string.Format("{0},{1},{2}-{3}", conData.RAddress1, conData.DestinCode, conData.RecState, conData.RecPostCode);
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new EnquiryPage());
    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new EnquiryPage());
    }
}
