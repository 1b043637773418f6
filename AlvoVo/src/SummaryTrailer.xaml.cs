/*
 * Builds a two-trailer loading summary from app-wide job state and submits it. The constructor
 * picks the first two distinct trailer numbers from the loaded article list. It sums scanned
 * articles and equipment for each trailer into the fields and writes the totals to the page
 * labels. While the page shows, a background loop asks the server which consignments are dangerous
 * goods. Submitting needs at least one scanned article and a stored signature. It then sends two
 * summaries concurrently and a status update after both succeed, and moves to the dashboard.
 */
namespace AlvoVo;

using Microsoft.Maui.Controls;
using System.Collections.Generic;
using AlvoVo.Models;
using AlvoVo.RestApi;
using System;
using System.Linq;
using System.Threading.Tasks;




public partial class SummaryTrailer : ContentPage
    {
        /// <summary>
        /// Filled by getDGItems with the reference numbers whose Hazchem flag is "Y".
        /// </summary>
        List<string> DGConList = new List<string>();
        ArticleTracking trail1;
        ArticleTracking trail2;
        private List<ConsignmentArticle> articlesTrailer1 = new List<ConsignmentArticle>();
        private List<ConsignmentArticle> articlesTrailer2 = new List<ConsignmentArticle>();
        private List<EquipmentTrans> equipmentTrailer1 = new List<EquipmentTrans>();
        private List<EquipmentTrans> equipmentTrailer2 = new List<EquipmentTrans>();
        /// <summary>
        /// Piece counts: the sum of QuantityLoaded over each trailer's equipment rows, not the
        /// number of rows.
        /// </summary>
        int total1 = 0;
        int total2 = 0;
        /// <summary>
        /// weight1 and weight2 hold equipment weight and weight3 and weight4 hold article weight.
        /// Trailer 1's total is weight1 + weight3 and trailer 2's is weight2 + weight4.
        /// </summary>
        decimal weight1 = 0;
        decimal weight2 = 0;
        decimal weight3 = 0;
        decimal weight4 = 0;
        decimal volume1 = 0;
        decimal volume2 = 0;
        public SummaryTrailer()
        {
            InitializeComponent();
            getDGItems();
            // DistinctBy keeps the first entry per TrailerNo in list order. ElementAt(1) throws
            // unless there are at least two distinct trailers.
            var res = App._loadedArticlesList.DistinctBy(x => x.TrailerNo);

            trail1 = res.ElementAt(0);
            trail2 = res.ElementAt(1);

            // Only scanned articles are counted, matched to a trailer through their trailer1
            // field.
            articlesTrailer1 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned
            && x.trailer1.Equals(trail1.TrailerNo)).ToList();

            articlesTrailer2 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned
           && x.trailer1.Equals(trail2.TrailerNo)).ToList();


            equipmentTrailer1 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail1.TrailerNo)).ToList();
            foreach (var item in equipmentTrailer1)
            {
                total1 += item.QuantityLoaded;
                // Each row adds its unit weight times its quantity, for example 3 pieces at 12.5
                // kg add 37.5 kg.
                weight1 = (decimal)(weight1 + item.EquipmentWeight*item.QuantityLoaded);
              
            }

            foreach(var item in articlesTrailer1)
            {
                weight3 = (decimal)(weight3 + item.weight);
                volume1 = (decimal)(volume1 + item.volume);
            }

            equipmentTrailer2 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail2.TrailerNo)).ToList();
            foreach (var item in equipmentTrailer2)
            {
                total2 += item.QuantityLoaded;
                weight2 = (decimal)(weight2 + item.EquipmentWeight * item.QuantityLoaded);
            }


            foreach (var item in articlesTrailer2)
            {
                weight4 = (decimal)(weight4 + item.weight);
                volume2 = (decimal)(volume2 + item.volume);
            }

           
            from_Loc.Text = App._manifestInfo.fromDepot;
            to_Loc.Text = App._manifestInfo.toDepot;
            man_No.Text = App._manifestInfo.manNo;
            rego1.Text = trail1.TrailerNo;
            rego2.Text = trail2.TrailerNo;

            articles_count1.Text = (articlesTrailer1.Count).ToString();
            articles_count2.Text = (articlesTrailer2.Count).ToString();

            equipments_count1.Text = (total1).ToString();
            equipments_count2.Text = (total2).ToString();

            // Shows the combined equipment and article weight against the capacity, for example
            // 37.5 + 40 gives "Total Weight: 77.5/<MaxWeight> kg".
            total_Weight1.Text = string.Format("{0} {1}/{2} {3}", "Total Weight:", (weight1 + weight3).ToString(), App._trailer1capacity.MaxWeight, "kg");
            total_volume1.Text = string.Format("{0} {1}/{2} {3}", "Total Volume:", volume1, App._trailer1capacity.MaxVolume, "cm3");

            total_Weight2.Text = string.Format("{0} {1}/{2} {3}", "Total Weight:", (weight2 + weight4).ToString(), App._trailer2capacity.MaxWeight, "kg");
            total_volume2.Text = string.Format("{0} {1}/{2} {3}", "Total Volume:", volume2, App._trailer2capacity.MaxVolume, "cm3");

            equipWeight1.Text = $"{weight1} {"kg"}";
            equipWeight2.Text = $"{weight2} {"kg"}";

            artWeight1.Text = $"{weight3} {"kg"}";
            artWeight2.Text = $"{weight4} {"kg"}";
            artVolume1.Text = $"{volume1} {"m3"}";
            artVolume2.Text = $"{volume2} {"m3"}";


            UsersListView.ItemsSource = App._loadingUsers;

        }
        /// <summary>
        /// Checks consignments one at a time, creating a new client per request. The constructor
        /// does not await it, so it runs on after the page is built. Any exception stops the whole
        /// loop.
        /// </summary>
        private async void getDGItems()
        {
            var res = App._loadingOrUnloadingJob.consignments;
            foreach (var item in res)
            {
                try
                {
                    V6Api api = new V6Api();
                    var res1 = await api.GetDGcon(item.refNumber);
                    if (res1.Hazchem.Equals("Y"))
                    {
                        DGConList.Add(item.refNumber);
                       
                    }
                }
                catch (Exception ex)
                {
                    // A "Session was killed" message sends the user to the login page, and any
                    // other error shows a generic alert. This same pattern repeats in FinalSubmit.
                    if (ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }

                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    return;
                }

            }

        }

        /// <summary>
        /// Steps run in a fixed order: article check, signature lookup, connectivity check, then
        /// the three server calls. Each early return leaves the page open with nothing sent.
        /// </summary>
        public async void FinalSubmit(object sender, EventArgs e)
        {
            try
                {
                    // The submit is blocked only when both trailers are empty; one empty trailer
                    // is accepted.
                    if(articlesTrailer1.Count == 0 && articlesTrailer2.Count == 0)
                    {
                        await DisplayAlert("Alert", "Please load the items", "OK");
                        return;
                    }
                    V6Api api = new V6Api();
                    // A null result means the server has no signature for this manifest number.
                    // Adding one through the Signature handler lets a later submit pass.
                    var res = await api.GetSign(App._manifestInfo.manNo);
                    if (res == null)
                    {
                        await DisplayAlert("Alert", "Signature is required", "OK");
                        return;
                    }


                }
            catch (Exception ex)
                {
                    if (ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }

                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    return;
                }

            // Connectivity is tested only after the signature lookup has already contacted the
            // server.
            if (Microsoft.Maui.Networking.Connectivity.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.None)
            {
                // There's no internet connection
                await DisplayAlert("Alert", "No internet Connection", "OK");
                return;
            }

                // Connection to internet is available

                try
                {
                    Oxccactd lT = new Oxccactd(App._loadingOrUnloadingJob, App.UserName);

                    // Carries status "Loaded", the article count of both trailers together, the
                    // equipment piece total, and the weights and volumes for each trailer.
                    Manifestsummary man = new Manifestsummary(App._manifestInfo.manNo, "Loaded", App._manifestInfo.fromDepot, App._manifestInfo.toDepot,
                        trail1.TrailerNo, trail2.TrailerNo, null, (articlesTrailer1.Count() + articlesTrailer2.Count()),
                        total1 + total2,
                     (weight1 + weight3), (weight2 + weight4), null, (volume1), (volume2), null, App.UserName);

                    ManifestInfo minfo = new ManifestInfo(2, null, App._manifestInfo.manNo);


                    // The two summaries start here and run at the same time; the status request
                    // starts only after both have finished.
                    var t1 = new V6Api().Summary(lT);
                    var t2 = new V6Api().AddManifestSummary(man);

                // If either summary fails, WhenAll throws, Status is never sent, and the catch
                // below shows the error.
                await Task.WhenAll( t1, t2);
                await new V6Api().Status(minfo);

                await DisplayAlert("", "Successfuly saved the transactions", "OK");
                // Navigation happens only after all three requests have completed.
                await Navigation.PushAsync(new Dashboard());
                    
                }
                catch (Exception ex)
                {

                    if (ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }

                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    return;
                }

        }

        /// <summary>
        /// Opens the photo page; nothing from it is read back here.
        /// </summary>
        public async void Photo(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Views.LoadingPhotoTakePage());
        }

        /// <summary>
        /// The signature captured there is read back from the server by GetSign during FinalSubmit,
        /// not passed to this page.
        /// </summary>
        public async void Signature(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Views.LoadingSignatureAddPage());
        }
    }
