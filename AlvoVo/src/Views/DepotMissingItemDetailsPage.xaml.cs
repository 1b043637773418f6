/*
 * Fills a read-only page with one article's size, weight, volume, identifiers, sender, receiver
 * and address, all set once in the constructor. Both button handlers open a new search page.
 */
using System;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using AlvoVo.Models;

namespace AlvoVo.Views
{
    public partial class DepotMissingItemDetailsPage : ContentPage
    {
        
        public DepotMissingItemDetailsPage(string scanId, Jobtrackings articleDetails, Oxcconne data, Oxciteme articleDimensions)
        {

            InitializeComponent();
            activityIndicator.IsRunning = true;
            dimensions.Text=articleDimensions.dimensions;
            // The unit follows the number with no space, so a weight of 12.5 shows as "12.5kg".
            weight.Text=string.Format("{0}{1}",articleDimensions.ItemWt.ToString(),"kg");
            volume.Text=string.Format("{0}{1}",articleDimensions.ItemVol.ToString(),"m3");
            artId.Text=articleDetails.Content;
            ConsignmentNo.Text=articleDetails.Jobref;
            sender.Text=data.SendName;
            reciever.Text=data.RecName;
            // This gives "RAddress1,DestinCode,RecState-RecPostCode", with only the postcode set
            // off by a hyphen.
            address.Text=string.Format("{0},{1},{2}-{3}",data.RAddress1,data.DestinCode,data.RecState,data.RecPostCode);
            activityIndicator.IsRunning = false;

        }
       
         private async void backButton(object sender, EventArgs args)
        {
            // A new search page is pushed rather than this page being popped, so each press adds
            // to the navigation stack.
            await Navigation.PushAsync(new DepotMissingItemSearchPage());
        }
         private async void backButtonClicked(object sender, EventArgs args)
        {
             await Navigation.PushAsync(new DepotMissingItemSearchPage());
        }
    }
}
