/*
 * Shows the summary of one stock take and finalizes it on request. The constructor fills labels
 * and lists from the shared App collections of expected, counted, missing and found articles, and
 * names equipment rows by looking them up in App._equipments. Finishing asks for confirmation,
 * then runs three steps in order: it sends each missing article, then each found article, then the
 * completed stock take record. Each step stops at its first exception, shows an error, and
 * returns; a "Session was killed" message also sends the user to the login page.
 */
namespace AlvoVo;

using AlvoVo.Models;
using AlvoVo.RestApi;

public partial class StockTake3 : ContentPage
{
    /// <summary>
    /// Stock take id from the previous page; passed back to StockTake2 and sent in the finish
    /// record.
    /// </summary>
    private int id;

    public StockTake3(int id)
    {
        InitializeComponent();
        this.id = id;

        // Counts are read once here, so later changes to the collections do not update these
        // labels.
        this.expected.Text = $"{"Expected -"} {App._depotArticles.Count()}";
        this.counted.Text = $"{"Counted -"} {App._stockTakeArticles.Count()}";
        this.missing.Text = $"{"Missing -"} {App._missingArticles.Count()}";
        this.found.Text = $"{"Found -"} {App._foundArticles.Count()}";

        // Lists bind directly to the shared App collections rather than copies.
        this.CountedListView.ItemsSource = App._stockTakeArticles;
        this.ExpectedListView.ItemsSource = App._depotArticles;
        this.MissingListView.ItemsSource = App._missingArticles;
        this.FoundListView.ItemsSource = App._foundArticles;

        // Equipment header and list are set only when there is at least one equipment row;
        // otherwise they keep their XAML state.
        if (App._stockTakeEquipment != null && App._stockTakeEquipment.Count > 0)
        {
            this.Equipment.Text = "EQUIPMENT";

            foreach (var item in App._stockTakeEquipment)
            {
                // Matches by comparing the equipment Code as a string with ArticleId; with no
                // match, eqName is set to null.
                var equipment = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(item.ArticleId));
                item.eqName = equipment?.Name;
            }

            this.EquipmentListView.ItemsSource = App._stockTakeEquipment;
        }
    }

    private async void backButton(object sender, EventArgs args)
    {
        // Both back handlers push a new StockTake2 page instead of popping, so the navigation
        // stack grows on each use.
        await this.Navigation.PushAsync(new StockTake2(id));
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await this.Navigation.PushAsync(new StockTake2(id));
    }

    private async void OnFinishClicked(object sender, EventArgs args)
    {


        bool isFinalize = await DisplayAlert("Confirm", "Do you want to finalize the stock take?", "Yes", "No");

        // Runs even when the user answers No; that branch stops it again at the end.
        activityIndicator.IsRunning = true;

        if (isFinalize)
        {
            try
            {
                foreach (DepotArticle item in App._missingArticles)
                {
                    // The lookup picks the call: a known article is sent to updateMissingArticles,
                    // a null result to MissingArticles, with the same record built in both
                    // branches.
                    var article = await new V6Api().GetArticleInfo(item.Articleid);

                    if (article != null)
                    {
                        MissingArticle missing = new MissingArticle(item.Articleid, App.depotCode, null, App.UserName, "Item Missing",null, null, null, null, null, null);
                        await new V6Api().updateMissingArticles(missing);
                    } else
                    {
                        MissingArticle missing = new MissingArticle(item.Articleid, App.depotCode, null, App.UserName, "Item Missing",null, null, null, null, null, null);
                        await new V6Api().MissingArticles(missing);
                    }
                }
            } catch (Exception ex)
            {
                // Matches the exact exception message text; any other failure gets the generic
                // server error.
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await this.Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }

            try
            {
                foreach( DepotStockTakeLine item in App._foundArticles)
                {
                    var article = await new V6Api().GetArticleInfo(item.ArticleId);

                    if (article != null)
                    {
                        // Unlike the missing record, depot code and user name go in later
                        // constructor positions, with "Item Found" as the status text.
                        MissingArticle found = new MissingArticle(item.ArticleId, null, null, null, null, null, App.depotCode,null, App.UserName, "Item Found", "");
                        await new V6Api().updateFoundArticles(found);
                    }
                    else
                    {
                        MissingArticle found = new MissingArticle(item.ArticleId, null, null, null, null, null, App.depotCode,null, App.UserName, "Item Found", "");
                        await new V6Api().FoundArticles(found);
                    }
                } 
            } catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await this.Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }


            try
            {
                // Reached only if both article loops finished without an exception; marks the
                // stock take "Complete" with the flag 1.
                DepotStockTake obj = new DepotStockTake(id, App.depotCode, App.UserName, null, "Complete" ,1);
                await new V6Api().StoreDepotStockTakeFinish(obj);
            } catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await this.Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }

            await DisplayAlert("Success", "Saved records successfully", "OK");
            // Navigates to a fresh StockTake page after success, and only then stops the
            // indicator.
            await this.Navigation.PushAsync(new StockTake());
            activityIndicator.IsRunning = false;

        } else {
            activityIndicator.IsRunning = false;
        }
    }

}
