/*
 * Receives hardware barcode scans for this page and resolves each scanned code, first as a
 * consignment in the current depot and otherwise as a single article. A consignment match has
 * every article enriched with dimensions and opens a consignment view. An article match is
 * reported as absent or unregistered, or else is stored as a floor scan and opened in an article
 * view. A server failure shows an alert, and a killed session returns to login.
 */
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;

namespace AlvoVo;

public partial class FloorScanStartPg : ContentPage, BarcodeScanningDeviceListener
{
	public FloorScanStartPg()
	{
		InitializeComponent();
		// Setting this static listener routes scanner callbacks to OnBarcodeScan, and the most
		// recently constructed page replaces any earlier listener.
		App.barcodeScanningDeviceListener = this;
	}

    private async void OnScanClicked(object sender, EventArgs args)
    {
		// The trigger returns no code, because the result arrives later through OnBarcodeScan.
		BarcodeScannerConnector.SoftScanTrigger();
    }

    private async void OnSearchClicked(object sender, EventArgs args)
    {
		await Navigation.PushAsync(new SearchArticle());
    }

    private async void backButton(object sender, EventArgs args)
    {
		await Navigation.PushAsync(new Dashboard());
    }

	private async void backButtonClicked(object sender, EventArgs args)
	{
		await Navigation.PushAsync(new Dashboard());
	}

	public async void OnBarcodeScan(String barcode)
	{
		try
		{
			activityIndicator.IsRunning = true;

			// Strips newlines the scanner may append, so "ABC123\n" becomes "ABC123".
			string scannedCode = barcode.Replace("\n", "");

			// A non-empty list means the code is a consignment reference in this depot.
			List<DepotArticle> responseList = await new V6Api().GetConsignmentDetails(scannedCode, App.depotCode);

			if (responseList.Count > 0)
			{
				foreach (var item in responseList)
				{
					// Dimensions take two lookups, articleid to Itemid and then Itemid to volume,
					// and they are copied onto item so that the list passed to the view carries
					// them.
					Jobtrackings response = await new V6Api().GetArticleId(item.Articleid);
					Oxciteme volResponse = await new V6Api().GetArticleVolume(response.Itemid.ToString());


					item.Length = volResponse.Length;
					item.Width = volResponse.Width;
					item.Height = volResponse.Height;
					item.ItemWt = volResponse.ItemWt;
					item.ItemVol = volResponse.ItemVol;
				}
				Oxcconne conDetails = await new V6Api().GetConDetails(scannedCode);
				await Navigation.PushAsync(new Views.EnquiryConsignmentViewPage(responseList, scannedCode, conDetails));
			}
			else
			{
				DepotArticle resposne = await new V6Api().GetArticleDetails(scannedCode, App.depotCode);

				if (resposne == null)
				{
					await DisplayAlert("Alert", $"Does not exist in Depot", "OK");
					activityIndicator.IsRunning = false;
					return;
				}
				else if (resposne.ConRefNo == null)
				{
					// A matched article without ConRefNo is not linked to any consignment.
					string msg = $"Item is unregistered in the system and exists in {App.depotCode}";
					await DisplayAlert("Alert", msg, "OK");
					activityIndicator.IsRunning = false;
					return;
				}
				else
				{
					Oxcconne conDetails = await new V6Api().GetConDetails(resposne.ConRefNo);
					Jobtrackings response = await new V6Api().GetArticleId(resposne.Articleid);
					Oxciteme volResponse = await new V6Api().GetArticleVolume(response.Itemid.ToString());

					// Passes null when ConDocNo is absent, rather than casting a missing value.
					Floorscanitem fPostReq = new Floorscanitem(null, resposne.Articleid, 1, resposne.ConDocNo == null ? null : (int)resposne.ConDocNo);
					// Any failure here jumps to the catch, so the article view is never shown.
					await new V6Api().StoreFloorScan(fPostReq);

					await Navigation.PushAsync(new Views.EnquiryArticleViewPage(scannedCode, resposne, conDetails, volResponse));
				}
			}
			activityIndicator.IsRunning = false;
		}
		catch (Exception ex)
		{
			// Only this exact message text leads to login, and every other exception gets the
			// generic alert.
			if (ex.Message == "Session was killed")
			{
				await DisplayAlert("Error", "Session was killed", "OK");
				activityIndicator.IsRunning = false;
				await Navigation.PushAsync(new LoginPage());
			}
			else
			{
				await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
				activityIndicator.IsRunning = false;
			}
		}
	}
}
