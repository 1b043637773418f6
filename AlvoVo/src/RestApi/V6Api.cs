/*
 * Gives pages an instance-based client. Nearly every method passes straight through to the static
 * V7Api method of the same name, wrapped by Call so that a killed session reaches the caller as
 * one fixed message. Creating an instance sets V7Api's shared base URL from App.server. App.server
 * must therefore be set before the first instance, and each new instance overwrites the URL for
 * every V7Api caller. UpdateLastLogin and GetIssueTypeList build their requests here on V7Api's
 * raw Put and Get instead of forwarding. Other results and failures come back as V7Api produces
 * them.
 */
using AlvoVo.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlvoVo.RestApi
{
    /// <summary>
    /// The older pages' form of the REST client: instance methods that forward to V7Api, on the
    /// server the user entered (App.server).
    /// </summary>
    public class V6Api
    {
        /// <summary>
        /// The URL is App.server followed directly by "/V22/Api/" with nothing trimmed. A server
        /// value ending in a slash yields "//V22/Api/", and a null App.server formats as empty,
        /// leaving only "/V22/Api/".
        /// </summary>
        public V6Api()
        {
            V7Api.apiUrl = String.Format("{0}{1}", App.server, "/V22/Api/");
        }

        /// <summary>
        /// Each forward passes a lambda rather than a started task, so V7Api is invoked inside
        /// Call's try block. Even an exception thrown before the task is returned is caught there.
        /// </summary>
        public Task<ArticleTracking> GetAllArticles(string searchTerm) => Call(() => V7Api.GetAllArticles(searchTerm));
        public Task<ArticleTracking> GetScanType(int doc_no, string con_ref) => Call(() => V7Api.GetScanType(doc_no, con_ref));
        public Task<DepotArticle> GetArticleDetail(string barcode) => Call(() => V7Api.GetArticleDetail(barcode));
        public Task<DepotArticle> GetArticleDetails(string barcode, string rego) => Call(() => V7Api.GetArticleDetails(barcode, rego));
        public Task<DepotBay> CheckBay(string barcode, string depot) => Call(() => V7Api.CheckBay(barcode, depot));
        public Task<DepotStockTake> GetDepotStockTake(string depotCode, string userName) => Call(() => V7Api.GetDepotStockTake(depotCode, userName));
        public Task<DepotStockTakeLine> alreadyScanned(int id, string barcode) => Call(() => V7Api.alreadyScanned(id, barcode));
        public Task<Igxxusere> GetOtp(string userID) => Call(() => V7Api.GetOtp(userID));
        public Task<Igxxusere> SearchLogin(string username, string email) => Call(() => V7Api.SearchLogin(username, email));
        public Task<Igxxusere> SearchLoginByEmail(string email) => Call(() => V7Api.SearchLoginByEmail(email));
        public Task<Igxxusere> SearchLoginByUsername(string username) => Call(() => V7Api.SearchLoginByUsername(username));
        public Task<Jobtrackings> GetArticleId(string barcode) => Call(() => V7Api.GetArticleId(barcode));
        public Task<Jobtrackings> GetArticlesWithAllScanType(string barcode) => Call(() => V7Api.GetArticlesWithAllScanType(barcode));
        public Task<Jobtrackings> GetArticlesWithNoManifest(string barcode) => Call(() => V7Api.GetArticlesWithNoManifest(barcode));
        /// <summary>
        /// The int document numbers reach V7Api exactly as the page passed them; nothing here
        /// checks their range.
        /// </summary>
        public Task<List<ArticleTracking>> GetLoadedList(int doc_no) => Call(() => V7Api.GetLoadedList(doc_no));
        public Task<List<ArticleTracking>> GetUnLoadedList(int doc_no) => Call(() => V7Api.GetUnLoadedList(doc_no));
        public Task<List<ArticleTracking>> GetUnloadUsersList(int doc_no) => Call(() => V7Api.GetUnloadUsersList(doc_no));
        public Task<List<DepotArticle>> GetConsignmentDetails(string barcode, string rego) => Call(() => V7Api.GetConsignmentDetails(barcode, rego));
        public Task<List<DepotArticle>> GetDepotArticles(string depot) => Call(() => V7Api.GetDepotArticles(depot));
        public Task<List<DepotArticle>> GetUnregisteredArticles(string depot) => Call(() => V7Api.GetUnregisteredArticles(depot));
        public Task<List<DepotEquipment>> GetdepotEquipments(string depot) => Call(() => V7Api.GetdepotEquipments(depot));
        public Task<List<DepotStockTake>> GetStockTake(string depot) => Call(() => V7Api.GetStockTake(depot));
        public Task<List<DepotStockTakeLine>> GetStockTakeArticles(string depot, int id, int type) => Call(() => V7Api.GetStockTakeArticles(depot, id, type));
        public Task<List<DepotStockTakeLine>> GetStockTakeEquipment(string depot, int id, int type) => Call(() => V7Api.GetStockTakeEquipment(depot, id, type));
        /// <summary>
        /// These two take no depot, unlike the depot-scoped lists above that pass the code they are
        /// given.
        /// </summary>
        public Task<List<Equipment>> GetEquipments() => Call(() => V7Api.GetEquipments());
        public Task<List<EquipmentBarcode>> GetEquipmentsBarcodes() => Call(() => V7Api.GetEquipmentsBarcodes());
        public Task<List<EquipmentTrans>> GetLoadedEquipments(int doc_no) => Call(() => V7Api.GetLoadedEquipments(doc_no));
        public Task<List<EquipmentTrans>> GetManifestLoadedEquipments(int doc_no) => Call(() => V7Api.GetManifestLoadedEquipments(doc_no));
        /// <summary>
        /// Both look up attachments by the manifest number string and return V7Api's list as is,
        /// including a null list.
        /// </summary>
        public Task<List<Itgfileattach>> GetPhotos(string manNo) => Call(() => V7Api.GetPhotos(manNo));
        public Task<List<Itgfileattach>> GetSign(string manNo) => Call(() => V7Api.GetSign(manNo));
        public Task<List<ManifestInfo>> GetCurrentActivities(string depot) => Call(() => V7Api.GetCurrentActivities(depot));
        public Task<List<MissingArticle>> GetFoundItems(string depot) => Call(() => V7Api.GetFoundItems(depot));
        public Task<List<MissingArticle>> GetMissingItems(string depot) => Call(() => V7Api.GetMissingItems(depot));
        public Task<LoadingOrUnloadingJob> GetLoadingJobData(string man_no, int doc_no) => Call(() => V7Api.GetLoadingJobData(man_no, doc_no));
        public Task<LoadingOrUnloadingJob> GetUnLoadingJobData(string man_no, int doc_no) => Call(() => V7Api.GetUnLoadingJobData(man_no, doc_no));
        /// <summary>
        /// The auth token is an explicit argument here; App.Authtoken is not read.
        /// </summary>
        public Task<LogTable> GetDeviceLog(string deviceId, string userId, string depotCode, string authtoken) => Call(() => V7Api.GetDeviceLog(deviceId, userId, depotCode, authtoken));
        /// <summary>
        /// Login also goes through Call, so a login failure whose message ends with the
        /// killed-session reason is replaced by the fixed message too.
        /// </summary>
        public Task<LoginResponseModel> Login(string username, string password, string deviceId) => Call(() => V7Api.Login(username, password, deviceId));
        public Task<ManifestInfo> GetManifestDetails(string manNo) => Call(() => V7Api.GetManifestDetails(manNo));
        public Task<ManifestInfo> IsManifestLoadingSubmitted(string man_no) => Call(() => V7Api.IsManifestLoadingSubmitted(man_no));
        public Task<Manifestsummary> GetLoadingDetails(string manNO) => Call(() => V7Api.GetLoadingDetails(manNO));
        public Task<Manifestsummary> GetUnloadingDetails(string manNO) => Call(() => V7Api.GetUnloadingDetails(manNO));
        public Task<MissingArticle> GetArticleInfo(string itemId) => Call(() => V7Api.GetArticleInfo(itemId));
        public Task<Oxcconne> GetConDetails(string conRef) => Call(() => V7Api.GetConDetails(conRef));
        public Task<Oxcconne> GetConStage(string conRef) => Call(() => V7Api.GetConStage(conRef));
        public Task<Oxcconne> GetDGcon(string conRef) => Call(() => V7Api.GetDGcon(conRef));
        public Task<Oxciteme> GetArticleVolume(string articleId) => Call(() => V7Api.GetArticleVolume(articleId));
        public Task<Oxvcapae> GetVehicleWeight(string fleet_no) => Call(() => V7Api.GetVehicleWeight(fleet_no));
        public Task<Oxvdepor> GetDepot(string depot) => Call(() => V7Api.GetDepot(depot));
        public Task<Oxvveche> CheckTrailer(string rego) => Call(() => V7Api.CheckTrailer(rego));
        public Task<Oxvveche> GetRego(string fleetNo) => Call(() => V7Api.GetRego(fleetNo));
        /// <summary>
        /// Call adds no retry: a false result or an exception reaches the page after a single
        /// attempt.
        /// </summary>
        public Task<bool> AddArticlesLoaded(ArticleTracking articleTracking) => Call(() => V7Api.AddArticlesLoaded(articleTracking));
        public Task<bool> AddDepotArticlesLoaded(DepotArticle depotArticle) => Call(() => V7Api.AddDepotArticlesLoaded(depotArticle));
        public Task<bool> AddDepotEquipments(DepotEquipment depotEquipment) => Call(() => V7Api.AddDepotEquipments(depotEquipment));
        public Task<bool> AddEquipmentsLoaded(EquipmentTrans equipmenttrans) => Call(() => V7Api.AddEquipmentsLoaded(equipmenttrans));
        public Task<bool> AddEquipmentsUnLoaded(EquipmentTrans equipmenttrans) => Call(() => V7Api.AddEquipmentsUnLoaded(equipmenttrans));
        /// <summary>
        /// The ManifestInfo object is sent as the page left it, so any field the page changed
        /// beforehand is what V7Api receives.
        /// </summary>
        public Task<bool> AddFleet(ManifestInfo manifestInfo) => Call(() => V7Api.AddFleet(manifestInfo));
        public Task<bool> AddManifestSummary(Manifestsummary summary) => Call(() => V7Api.AddManifestSummary(summary));
        public Task<bool> AddToLogTable(LogTable logTable) => Call(() => V7Api.AddToLogTable(logTable));
        public Task<bool> EquipmentLoadedQuantityDecrement(EquipmentTrans equipmenttrans) => Call(() => V7Api.EquipmentLoadedQuantityDecrement(equipmenttrans));
        public Task<bool> EquipmentLoadedQuantityIncrement(EquipmentTrans equipmenttrans) => Call(() => V7Api.EquipmentLoadedQuantityIncrement(equipmenttrans));
        public Task<bool> FoundArticles(MissingArticle missingArticle) => Call(() => V7Api.FoundArticles(missingArticle));
        /// <summary>
        /// Two ints passed by position: swapping manDocNo and conDocNo would still compile.
        /// </summary>
        public Task<bool> ManifestConsignments(int manDocNo, int conDocNo) => Call(() => V7Api.ManifestConsignments(manDocNo, conDocNo));
        public Task<bool> MissingArticles(MissingArticle missingArticle) => Call(() => V7Api.MissingArticles(missingArticle));
        public Task<bool> ModifiedSignAttach(Itgfileattach itgfileattach) => Call(() => V7Api.ModifiedSignAttach(itgfileattach));
        public Task<bool> PhotoAttach(Itgfileattach itgfileattach) => Call(() => V7Api.PhotoAttach(itgfileattach));
        public Task<bool> RemoveDepotArticlesLoaded(DepotArticle depotArticle) => Call(() => V7Api.RemoveDepotArticlesLoaded(depotArticle));
        public Task<bool> RemoveItem(DepotStockTake depotStockTake) => Call(() => V7Api.RemoveItem(depotStockTake));
        public Task<bool> RemoveItemLine(DepotStockTakeLine depotStockTakeLine) => Call(() => V7Api.RemoveItemLine(depotStockTakeLine));
        public Task<bool> Status(ManifestInfo manifestInfo) => Call(() => V7Api.Status(manifestInfo));
        public Task<bool> StoreDepotStockTake(DepotStockTake depotStockTake) => Call(() => V7Api.StoreDepotStockTake(depotStockTake));
        public Task<bool> StoreDepotStockTakeFinish(DepotStockTake depotStockTake) => Call(() => V7Api.StoreDepotStockTakeFinish(depotStockTake));
        public Task<bool> StoreDepotStockTakeLine(DepotStockTakeLine depotStockTakeLine) => Call(() => V7Api.StoreDepotStockTakeLine(depotStockTakeLine));
        public Task<bool> StoreFloorScan(Floorscanitem floorscan) => Call(() => V7Api.StoreFloorScan(floorscan));
        public Task<bool> SubtractDepotEquipments(DepotEquipment depotEquipment) => Call(() => V7Api.SubtractDepotEquipments(depotEquipment));
        public Task<bool> Summary(Oxccactd oxccactd) => Call(() => V7Api.Summary(oxccactd));
        public Task<bool> UnloadModifiedSignAttach(Itgfileattach itgfileattach) => Call(() => V7Api.UnloadModifiedSignAttach(itgfileattach));
        public Task<bool> UpdateDepotStockTakeLine(DepotStockTakeLine depotStockTakeLine) => Call(() => V7Api.UpdateDepotStockTakeLine(depotStockTakeLine));
        public Task<bool> UpdateLogTable(LogTable logTable) => Call(() => V7Api.UpdateLogTable(logTable));
        public Task<bool> UpdateManifestSummary(Manifestsummary summary) => Call(() => V7Api.UpdateManifestSummary(summary));
        public Task<bool> UpdateSummary(Oxccactd oxccactd) => Call(() => V7Api.UpdateSummary(oxccactd));
        public Task<bool> updateBay(DepotArticle article) => Call(() => V7Api.updateBay(article));
        public Task<bool> updateFoundArticles(MissingArticle missingArticle) => Call(() => V7Api.updateFoundArticles(missingArticle));
        public Task<bool> updateMissingArticles(MissingArticle missingArticle) => Call(() => V7Api.updateMissingArticles(missingArticle));
        public Task<int> GetLoadedCount(int doc_no) => Call(() => V7Api.GetLoadedCount(doc_no));
        /// <summary>
        /// The string result is whatever V7Api returns, passed back unchanged.
        /// </summary>
        public Task<string> OnSendEmailClicked(string userId) => Call(() => V7Api.OnSendEmailClicked(userId));

        /// <summary>
        /// The whole Igxxusere is serialized with Newtonsoft defaults, so null properties go out as
        /// JSON nulls.
        /// </summary>
        public Task<bool> UpdateLastLogin(Igxxusere igxxusere) => Call(async () =>
        {
            const string apiEndpoint = "Login/UpdateLastLogin";
            var data = JsonConvert.SerializeObject(igxxusere);
            // The reply is discarded. The method returns true whenever Put completes without
            // throwing, so it never yields false.
            await V7Api.Put(apiEndpoint, data);
            return true;
        });

        /// <summary>
        /// The body must be a JSON array. A JSON object reply makes DeserializeObject&lt;JArray&gt;
        /// throw, and a body of null gives a null JArray.
        /// </summary>
        public Task<JArray> GetIssueTypeList() => Call(async () =>
        {
            const string apiEndpoint = "issues/GetIssueTypeList";
            var json = await V7Api.Get(apiEndpoint);
            return JsonConvert.DeserializeObject<JArray>(json);
        });

        /// <summary>
        /// The older pages know a killed session only by the message "Session was killed"; the
        /// server's 401 reply reaches here as "Status code:401 ...\nReason:Session was killed".
        /// </summary>
        static async Task<T> Call<T>(Func<Task<T>> call)
        {
            // Example: "Status code:401 Unauthorized\nReason:Session was killed" ends with the
            // suffix and becomes "Session was killed". The same text with a trailing period does
            // not match and passes through unchanged.
            try
            {
                // The await must stay inside the try block. Returning the task without awaiting it
                // would let its exception bypass the filter below.
                return await call();
            }
            catch (Exception ex) when (ex.Message.EndsWith("Reason:Session was killed"))
            {
                // The new exception keeps no inner exception, so the original type, stack trace
                // and status text are lost; callers see only this message.
                throw new Exception("Session was killed");
            }
        }
    }
}
