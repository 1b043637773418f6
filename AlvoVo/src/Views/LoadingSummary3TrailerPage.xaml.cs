/*
 * Builds and submits the loading summary for a manifest spread over three trailers. The
 * constructor reads shared App state, splits scanned articles and equipment by trailer number,
 * sums counts, weights and volumes per trailer, and writes them to the labels. It also starts a
 * hazchem lookup for each consignment that finishes after the constructor returns. FinalSubmit
 * reuses the lists and sums computed in the constructor, so they reflect App state as it was when
 * the page was built.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views
{
    public partial class LoadingSummary3TrailerPage : ContentPage
    {
        /// <summary>
        /// Reference numbers of consignments whose DG lookup returned Hazchem "Y". getDGItems fills
        /// this list after the constructor returns, so it may still be incomplete while the page is
        /// first shown.
        /// </summary>
        private List<string> DGConList = new List<string>();

        /// <summary>
        /// The first three distinct trailers among the loaded articles. Their TrailerNo values key
        /// every per-trailer filter below.
        /// </summary>
        private ArticleTracking trail1, trail2, trail3;
        List<ConsignmentArticle> articlesTrailer1 = new List<ConsignmentArticle>();
        List<ConsignmentArticle> articlesTrailer2 = new List<ConsignmentArticle>();
        List<ConsignmentArticle> articlesTrailer3 = new List<ConsignmentArticle>();
        List<EquipmentTrans> equipmentTrailer1 = new List<EquipmentTrans>();
        List<EquipmentTrans> equipmentTrailer2 = new List<EquipmentTrans>();
        List<EquipmentTrans> equipmentTrailer3 = new List<EquipmentTrans>();
        /// <summary>
        /// Sums of QuantityLoaded for each trailer, so they count equipment units rather than
        /// equipment rows.
        /// </summary>
        private int total1, total2, total3;

        /// <summary>
        /// weight1, weight2 and weight5 are equipment weights for trailers 1 to 3. weight3, weight4
        /// and weight6 are article weights for the same trailers, and each trailer's total weight
        /// adds its pair.
        /// </summary>
        private decimal weight1, weight2, weight3, weight4, weight5, weight6;
        /// <summary>
        /// These hold article volume only; equipment adds no volume.
        /// </summary>
        private decimal volume1, volume2, volume3;

        public LoadingSummary3TrailerPage()
        {
            InitializeComponent();
            getDGItems();
            // DistinctBy keeps the first article for each trailer number, so trailers are ordered
            // by first appearance. At least three distinct non-null trailer numbers are required,
            // because ElementAt throws otherwise.
            var trailers = App._loadedArticlesList.Where(x => x.TrailerNo != null).DistinctBy(x => x.TrailerNo);
            trail1 = trailers.ElementAt(0);
            trail2 = trailers.ElementAt(1);
            trail3 = trailers.ElementAt(2);
            // Only scanned articles count, and each is matched by its trailer1 field against the
            // trailer number.
            articlesTrailer1 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned && x.trailer1.Equals(trail1.TrailerNo)).ToList();
            articlesTrailer2 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned && x.trailer1.Equals(trail2.TrailerNo)).ToList();
            articlesTrailer3 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned && x.trailer1.Equals(trail3.TrailerNo)).ToList();
            equipmentTrailer1 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail1.TrailerNo)).ToList();
            foreach (var e in equipmentTrailer1)
            {
                total1 += e.QuantityLoaded;
                // Equipment weight is per-unit weight times quantity. For example, EquipmentWeight
                // 25 with QuantityLoaded 4 adds 100 kg to weight1 and 4 to total1.
                weight1 += (decimal)e.EquipmentWeight * (decimal)e.QuantityLoaded;
            }
            foreach (var a in articlesTrailer1)
            {
                weight3 += (decimal)a.weight;
                volume1 += (decimal)a.volume;
            }
            equipmentTrailer2 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail2.TrailerNo)).ToList();
            foreach (var e in equipmentTrailer2)
            {
                total2 += e.QuantityLoaded;
                weight2 += (decimal)e.EquipmentWeight * (decimal)e.QuantityLoaded;
            }
            foreach (var a in articlesTrailer2)
            {
                weight4 += (decimal)a.weight;
                volume2 += (decimal)a.volume;
            }
            equipmentTrailer3 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail3.TrailerNo)).ToList();
            foreach (var e in equipmentTrailer3)
            {
                total3 += e.QuantityLoaded;
                weight5 += (decimal)e.EquipmentWeight * (decimal)e.QuantityLoaded;
            }
            foreach (var a in articlesTrailer3)
            {
                weight6 += (decimal)a.weight;
                volume3 += (decimal)a.volume;
            }

            from_Loc.Text = App._manifestInfo.fromDepot;
            to_Loc.Text = App._manifestInfo.toDepot;
            man_No.Text = App._manifestInfo.manNo;

            rego1.Text = trail1.TrailerNo;
            rego2.Text = trail2.TrailerNo;
            rego3.Text = trail3.TrailerNo;

            articles_count1.Text = articlesTrailer1.Count().ToString();
            articles_count2.Text = articlesTrailer2.Count().ToString();
            trailer_articles_count.Text = articlesTrailer3.Count().ToString();
            equipments_count1.Text = total1.ToString();
            equipments_count2.Text = total2.ToString();
            trailer_equipments_count.Text = total3.ToString();


            // Capacities are paired by position, so trail1 is shown against _trailer1capacity. For
            // example, 300 kg of equipment plus 1200 kg of articles with MaxWeight 2000 reads
            // "Total Weight: 1500/2000 kg".
            total_Weight1.Text = $"{"Total Weight:"} {weight1 + weight3}/{App._trailer1capacity.MaxWeight} {"kg"}";
            total_volume1.Text = $"{"Total Volume:"} {volume1}/{App._trailer1capacity.MaxVolume} {"m3"}";

            total_Weight2.Text = $"{"Total Weight:"} {weight2 + weight4}/{App._trailer2capacity.MaxWeight} {"kg"}";
            total_volume2.Text = $"{"Total Volume:"} {volume2}/{App._trailer2capacity.MaxVolume} {"m3"}";

            trailer_total_Weight.Text = $"{"Total Weight:"} {weight5 + weight6}/{App._trailer3capacity.MaxWeight} {"kg"}";
            trailer_total_volume.Text = $"{"Total Volume:"} {volume3}/{App._trailer3capacity.MaxVolume} {"m3"}";

            equipWeight1.Text = $"{weight1} {"kg"}";
            equipWeight2.Text = $"{weight2} {"kg"}";
            trailer_equipWeight.Text = $"{weight5} {"kg"}";

            artWeight1.Text = $"{weight3} {"kg"}";
            artWeight2.Text = $"{weight4} {"kg"}";
            trailer_artWeight.Text = $"{weight6} {"kg"}";

            artVolume1.Text = $"{volume1} {"m3"}";
            artVolume2.Text = $"{volume2} {"m3"}";
            trailer_artVolume.Text = $"{volume3} {"m3"}";

            UsersListView.ItemsSource = App._loadingUsers;
        }

        /// <summary>
        /// Awaits each consignment's lookup before starting the next one. The first failure stops
        /// the loop and shows the error, but matches already found stay in the list.
        /// </summary>
        async void getDGItems()
        {
            try
            {
                List<Consignment> consignments = App._loadingOrUnloadingJob.consignments;
                foreach (var con in consignments)
                {
                    var result = await V7Api.GetDGcon(con.refNumber);
                    if (result.Hazchem.Equals("Y"))
                    {
                        DGConList.Add(con.refNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                Tools.showErrorInfo(this, ex);
            }
        }

        public async void FinalSubmit(object sender, EventArgs e)
        {
            // Blocks submission when no scanned article is on any trailer, even if equipment has
            // been loaded.
            if (articlesTrailer1.Count == 0 && articlesTrailer2.Count == 0 && articlesTrailer3.Count == 0)
            {
                await DisplayAlert("Alert", "Please load the items", "OK");
                return;
            }
            try
            {
                // Submission requires at least one signature already stored for the manifest.
                var signFile = await V7Api.GetSign(App._manifestInfo.manNo);
                if (signFile.Count == 0)
                {
                    await DisplayAlert("Alert", "Signature is required", "OK");
                    return;
                }

                Oxccactd oxccactd = new Oxccactd(App._loadingOrUnloadingJob, App.UserName);
                // Sends the same sums shown on screen: the article count over all trailers,
                // equipment units over all trailers, each trailer's total weight, and each
                // trailer's article volume.
                Manifestsummary summary = new Manifestsummary(App._manifestInfo.manNo, "Loaded", App._manifestInfo.fromDepot, App._manifestInfo.toDepot, trail1.TrailerNo, trail2.TrailerNo, trail3.TrailerNo,
                    articlesTrailer1.Count() + articlesTrailer2.Count() + articlesTrailer3.Count(), total1 + total2 + total3, weight1 + weight3, weight2 + weight4, weight5 + weight6, volume1, volume2, volume3, App.UserName);
                ManifestInfo status = new ManifestInfo(2, null, App._manifestInfo.manNo);
                // The two summaries run concurrently; the status is saved only after both. If one
                // fails, WhenAll throws and the error is shown.
                var _task1 = V7Api.Summary(oxccactd);
                var _task2 = V7Api.AddManifestSummary(summary);
                await Task.WhenAll(_task1, _task2);
                await V7Api.Status(status);
                await DisplayAlert("", "Successfuly saved the transactions", "OK");
                // Pushes a new dashboard page rather than popping, so this page stays on the
                // navigation stack.
                await Navigation.PushAsync(new DashboardPage());
            }
            catch (Exception ex)
            {
                Tools.showErrorInfo(this, ex);
            }
        }

        public async void Photo(object sender, EventArgs e)
        {
            // Loads the manifest's photos into shared App state before the photo page opens.
            App._photos = await V7Api.GetPhotos(App._manifestInfo.manNo);
            await Navigation.PushAsync(new LoadingPhotoTakePage());
        }
        public async void Signature(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new LoadingSignatureAddPage());
        }
    }
}
