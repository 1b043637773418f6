/*
 * A static REST client gives one method per server endpoint, covering login, OTP, depot, loading,
 * unloading, stock-take, vehicle, photo, signature and issue data. Most public methods put their
 * arguments into a relative path, or into a query dictionary for the paged and statistics calls.
 * They serialize any request object with Json.NET and pass it to one of the shared helpers Get,
 * GetFromQuery, Post or Put. Each helper checks Tools.hasInternetAccess, joins the static apiUrl
 * with the path, adds App.Authtoken as the AuthToken query value and sends the request with a new
 * HttpClient. readResponseMessageOrException then returns the body text for the caller to
 * deserialize, or throws. apiUrl and App.Authtoken are read on every call, so both must be set
 * before the first request.
 */
using Newtonsoft.Json;
using AlvoVo.Models;
using AlvoVo.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace AlvoVo.RestApi
{
    /// <summary>
    /// Has no instance state, since every member is static. Assigning apiUrl therefore changes the
    /// target of every later call from anywhere in the app.
    /// </summary>
    public class V7Api
    {
        /// <summary>
        /// Only GetDepotArticlesWithDetails sends this page size. The other paged queries send a
        /// fixed "50", so changing this value does not change them.
        /// </summary>
        private static int pageSize = 100;
        /// <summary>
        /// Get, Post, Put and GetImage join this directly to the endpoint with no separator, so it
        /// must end with '/'. For example, "X/" gives "X/Login/DepotLogin?AuthToken=…", while "X"
        /// gives "XLogin/DepotLogin…". GetFromQuery trims the end and adds the slash itself. The
        /// value starts null and must be set before any request: GetFromQuery calls TrimEnd on it,
        /// and the other helpers would build a relative string that new Uri rejects.
        /// </summary>
        public static string apiUrl = null;

        /// <summary>
        /// Serializes a LoginModel built from the three arguments, posts it, and deserializes the
        /// body into a LoginResponseModel. Post still appends App.Authtoken, so whatever that holds
        /// before login is sent along, or an empty value if it is null.
        /// </summary>
        public static async Task<LoginResponseModel> Login(string username, string password, string deviceId)
        {
            const string apiEndpoint = "Login/DepotLogin";
            var data = JsonConvert.SerializeObject(new LoginModel(username, password, deviceId));
            var json = await Post(apiEndpoint, data);
            return JsonConvert.DeserializeObject<LoginResponseModel>(json);
        }

        /// <summary>
        /// Sends authtoken as the fourth path segment, in addition to the App.Authtoken query value
        /// that Get adds. For example, ("d1", "u1", "DP", "t") requests
        /// Login/GetDeviceLog/d1/u1/DP/t.
        /// </summary>
        public static async Task<LogTable> GetDeviceLog(string deviceId, string userId, string depotCode, string authtoken)
        {
            const string apiEndpoint = "Login/GetDeviceLog/{0}/{1}/{2}/{3}";
            var json = await Get(string.Format(apiEndpoint, deviceId, userId, depotCode, authtoken));
            return JsonConvert.DeserializeObject<LogTable>(json);
        }

        /// <summary>
        /// Returns true only when Post completes. A failed status or missing internet access comes
        /// out as an exception, never as false, and the response body is discarded. Every
        /// Task&lt;bool&gt; method in this class follows this pattern.
        /// </summary>
        public static async Task<bool> AddToLogTable(LogTable logTable)
        {
            const string apiEndpoint = "Login/AddToLogTable";
            var data = JsonConvert.SerializeObject(logTable);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Uses PUT on a lowercase "logtable" route, while AddToLogTable uses POST under "Login".
        /// Paths are joined verbatim, so the case reaches the server as written.
        /// </summary>
        public static async Task<bool> UpdateLogTable(LogTable logTable)
        {
            const string apiEndpoint = "logtable/UpdateLogTable";
            var data = JsonConvert.SerializeObject(logTable);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Calls Login/SendOtp with a GET, not a POST. It expects the body to be a JSON string
        /// value, which DeserializeObject&lt;string&gt; unwraps to plain text.
        /// </summary>
        public static async Task<string> OnSendEmailClicked(string username)
        {
            var apiEndpoint = string.Format("Login/SendOtp/{0}", username);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<string>(json);
        }

        /// <summary>
        /// Reads the Igxxusere record for userID from Login/GetOtp. The id is placed in the path
        /// exactly as given.
        /// </summary>
        public static async Task<Igxxusere> GetOtp(string userID)
        {
            var apiEndpoint = string.Format("Login/GetOtp/{0}", userID);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Igxxusere>(json);
        }

        /// <summary>
        /// Sends the whole serialized Igxxusere with PUT and returns true once the request
        /// succeeds.
        /// </summary>
        public static async Task<bool> updatePwd(Igxxusere igxxusere)
        {
            const string apiEndpoint = "Login/updatePwd";
            var data = JsonConvert.SerializeObject(igxxusere);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// PUTs the serialized DepotArticle to Depot/updateBay and returns true once the request
        /// succeeds.
        /// </summary>
        public static async Task<bool> updateBay(DepotArticle article)
        {
            const string apiEndpoint = "Depot/updateBay";
            var data = JsonConvert.SerializeObject(article);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// The two codes become path segments in route-then-depot order. Swapped arguments request
        /// a different path instead of failing here.
        /// </summary>
        public static async Task<List<ManifestInfo>> GetManifestsList(string route_code, string depot_code)
        {
            var apiEndpoint = string.Format("Loading/manifest/{0}/{1}", route_code, depot_code);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<ManifestInfo>>(json);
        }

        /// <summary>
        /// The result is the ManifestInfo object the server returns for man_no, not a bool. Callers
        /// read the submitted state from its fields.
        /// </summary>
        public static async Task<ManifestInfo> IsManifestLoadingSubmitted(string man_no)
        {
            var apiEndpoint = string.Format("Loading/IsManifestLoadingSubmitted/{0}", man_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<ManifestInfo>(json);
        }
        /// <summary>
        /// Both username and email go into the path without escaping. A '/' or '?' in either value
        /// would change the requested route.
        /// </summary>
        public static async Task<Igxxusere> SearchLogin(string username, string email)
        {
            var apiEndpoint = string.Format("Login/SearchLogin/{0}/{1}", username, email);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Igxxusere>(json);
        }

        /// <summary>
        /// Looks the user up by username alone, on its own route, and returns a single Igxxusere.
        /// </summary>
        public static async Task<Igxxusere> SearchLoginByUsername(string username)
        {
            var apiEndpoint = string.Format("Login/SearchLoginByUsername/{0}", username);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Igxxusere>(json);
        }

        /// <summary>
        /// Looks the user up by email alone, which is placed in the path as given.
        /// </summary>
        public static async Task<Igxxusere> SearchLoginByEmail(string email)
        {
            var apiEndpoint = string.Format("Login/SearchLoginByEmail/{0}", email);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Igxxusere>(json);
        }

        /// <summary>
        /// Returns the Oxcconne for conRef from Vehicle/GetConStage.
        /// </summary>
        public static async Task<Oxcconne> GetConStage(string conRef)
        {
            var apiEndpoint = string.Format("Vehicle/GetConStage/{0}", conRef);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxcconne>(json);
        }

        /// <summary>
        /// id and barcode fill two path segments. For id 7 and barcode "ABC" the request is
        /// Depot/alreadyScanned/7/ABC.
        /// </summary>
        public static async Task<DepotStockTakeLine> alreadyScanned(int id, string barcode)
        { 
            var apiEndpoint = string.Format("Depot/alreadyScanned/{0}/{1}", id, barcode);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<DepotStockTakeLine>(json);
        }

        /// <summary>
        /// articleId comes before depot in the path, the reverse of the depot-first order used by
        /// GetStockTakeArticles.
        /// </summary>
        public static async Task<DepotArticle> GetStockTakeArticle(string articleId, string depot)
        {
            var apiEndpoint = string.Format("Depot/GetStockTakeArticle/{0}/{1}", articleId, depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<DepotArticle>(json);
        }

        /// <summary>
        /// Although the name suggests a list, the result is one ArticleTracking for searchTerm.
        /// </summary>
        public static async Task<ArticleTracking> GetAllArticles(string searchTerm)
        {
            var apiEndpoint = string.Format("Vehicle/GetAllArticles/{0}", searchTerm);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<ArticleTracking>(json);
        }

        /// <summary>
        /// Returns every DepotStockTake the server lists for the depot.
        /// </summary>
        public static async Task<List<DepotStockTake>> GetStockTake(string depot)
        {
            var apiEndpoint = string.Format("Depot/GetStockTake/{0}", depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<DepotStockTake>>(json);
        }
        
        /// <summary>
        /// GETs the ArticleTracking list recorded against doc_no on the loading route.
        /// </summary>
        public static async Task<List<ArticleTracking>> GetLoadedList(int doc_no)
        {
            var apiEndpoint = string.Format("Loading/GetLoadedList/{0}", doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<ArticleTracking>>(json);
        }

        /// <summary>
        /// Combines doc_no and con_ref into the path and returns a single ArticleTracking.
        /// </summary>
        public static async Task<ArticleTracking> GetScanType(int doc_no, string con_ref)
        {
            var apiEndpoint = string.Format("Loading/GetScanType/{0}/{1}", doc_no, con_ref);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<ArticleTracking>(json);
        }

        /// <summary>
        /// Expects the body to be a bare JSON number such as 42, deserialized straight to int.
        /// </summary>
        public static async Task<int> GetLoadedCount(int doc_no)
        {
            var apiEndpoint = string.Format("Loading/GetLoadedCount/{0}", doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<int>(json);
        }

        /// <summary>
        /// Unloading counterpart of GetLoadedList, served from the Unloading route.
        /// </summary>
        public static async Task<List<ArticleTracking>> GetUnLoadedList(int doc_no)
        {
            var apiEndpoint = string.Format("Unloading/GetUnLoadedList/{0}", doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<ArticleTracking>>(json);
        }

        /// <summary>
        /// Returns MissingArticle entries for the depot. GetFoundItems uses the same model type on
        /// a different route.
        /// </summary>
        public static async Task<List<MissingArticle>> GetMissingItems(string depot)
        {
            var apiEndpoint = string.Format("Depot/GetMissingItems/{0}", depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<MissingArticle>>(json);
        }

        /// <summary>
        /// Uses the same MissingArticle shape as GetMissingItems, read from Depot/GetFoundItems.
        /// </summary>
        public static async Task<List<MissingArticle>> GetFoundItems(string depot)
        {
            var apiEndpoint = string.Format("Depot/GetFoundItems/{0}", depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<MissingArticle>>(json);
        }

        /// <summary>
        /// Returns the DepotStatics for one depot code.
        /// </summary>
        public static async Task<DepotStatics> GetDepotStatics(string depot)
        {
            var apiEndpoint = string.Format("Depot/GetDepotStatics/{0}", depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<DepotStatics>(json);
        }

        /// <summary>
        /// Uses GetFromQuery instead of path segments, so values are URL-encoded. A null or empty
        /// depot or userName is left out of the query rather than sent as an empty segment.
        /// stockTakeId is always sent, because an int's text form is never empty.
        /// </summary>
        public static async Task<StockTakeStatics> GetDepotStaticsByStockId(string depot, string userName, int stockTakeId)
        {
            var apiEndpoint = "Depot/GetDepotStaticsByStockId";

            var queryParams = new Dictionary<string, string>
            {
                ["depotCode"] = depot,
                ["userName"] = userName,
                ["stockTakeId"] = stockTakeId.ToString()
            };

            var json = await GetFromQuery(apiEndpoint, queryParams);

            return JsonConvert.DeserializeObject<StockTakeStatics>(json);
        }

        /// <summary>
        /// Returns the depot's articles with no paging or filter. The paged variants follow below.
        /// </summary>
        public static async Task<List<DepotArticle>> GetDepotArticles(string depot)
        {
            var apiEndpoint = string.Format("Depot/depotArticles/{0}", depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<DepotArticle>>(json);
        }

        /// <summary>
        /// A paged query using the shared pageSize of 100. pageNo is passed through unchanged, so
        /// the caller must use the numbering the server expects. For example, ("DP", 2, null) sends
        /// depotCode=DP, pageSize=100, pageNo=2 and AuthToken, and drops quickSearch because it is
        /// null.
        /// </summary>
        public static async Task<List<DepotArticle>> GetDepotArticlesWithDetails(string depot, int pageNo, string quickSearch)
        {
            var apiEndpoint = "Depot/depotArticlesWithDetails";

            var queryParams = new Dictionary<string, string>
            {
                ["depotCode"] = depot,
                ["pageSize"] = pageSize.ToString(),
                ["pageNo"] = pageNo.ToString(),
                ["quickSearch"] = quickSearch,
            };

            var json = await GetFromQuery(apiEndpoint, queryParams);

            return JsonConvert.DeserializeObject<List<DepotArticle>>(json);
        }

        /// <summary>
        /// Same query shape as GetDepotArticlesWithDetails, but with a fixed page size of 50. The
        /// search text is sent under the key articleIdSearch instead of quickSearch.
        /// </summary>
        public static async Task<List<DepotArticle>> GetDepotArticlesWithItemDetails(string depot, int pageNo, string quickSearch)
        {
            var apiEndpoint = "Depot/depotArticlesWithItems";

            var queryParams = new Dictionary<string, string>
            {
                ["depotCode"] = depot,
                ["pageSize"] = "50",
                ["pageNo"] = pageNo.ToString(),
                ["articleIdSearch"] = quickSearch,
            };

            var json = await GetFromQuery(apiEndpoint, queryParams);

            return JsonConvert.DeserializeObject<List<DepotArticle>>(json);
        }

        /// <summary>
        /// Paged at a fixed 50 per page. An empty or null quickSearch is omitted, so the query then
        /// carries only depotCode, pageSize, pageNo and AuthToken.
        /// </summary>
        public static async Task<List<MissingArticle>> GetDepotMissingItesmWithChild(string depot, int pageNo, string quickSearch)
        {
            var apiEndpoint = "Depot/depotMissingItesmWithChild";

            var queryParams = new Dictionary<string, string>
            {
                ["depotCode"] = depot,
                ["pageSize"] = "50",
                ["pageNo"] = pageNo.ToString(),
                ["quickSearch"] = quickSearch,
            };

            var json = await GetFromQuery(apiEndpoint, queryParams);

            return JsonConvert.DeserializeObject<List<MissingArticle>>(json);
        }

        /// <summary>
        /// Mirrors GetDepotMissingItesmWithChild on the found-items route, with the same parameters
        /// and the same MissingArticle result type.
        /// </summary>
        public static async Task<List<MissingArticle>> GetDepotFoundItesmWithChild(string depot, int pageNo, string quickSearch)
        {
            var apiEndpoint = "Depot/depotFoundItesmWithChild";

            var queryParams = new Dictionary<string, string>
            {
                ["depotCode"] = depot,
                ["pageSize"] = "50",
                ["pageNo"] = pageNo.ToString(),
                ["quickSearch"] = quickSearch,
            };

            var json = await GetFromQuery(apiEndpoint, queryParams);

            return JsonConvert.DeserializeObject<List<MissingArticle>>(json);
        }

        /// <summary>
        /// depot, id and type fill three path segments in that order. For example, ("DP", 5, 1)
        /// requests Depot/GetStockTakeArticles/DP/5/1.
        /// </summary>
        public static async Task<List<DepotStockTakeLine>> GetStockTakeArticles(string depot, int id, int type)
        {
            var apiEndpoint = string.Format("Depot/GetStockTakeArticles/{0}/{1}/{2}", depot, id, type);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<DepotStockTakeLine>>(json);
        }

        /// <summary>
        /// Same three segments as GetStockTakeArticles, on the WithChild route.
        /// </summary>
        public static async Task<List<DepotStockTakeLine>> GetStockTakeArticlesWithChild(string depot, int id, int type)
        {
            var apiEndpoint = string.Format("Depot/GetStockTakeArticlesWithChild/{0}/{1}/{2}", depot, id, type);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<DepotStockTakeLine>>(json);
        }

        /// <summary>
        /// Same segment layout as GetStockTakeArticles, returning the equipment lines as
        /// DepotStockTakeLine objects.
        /// </summary>
        public static async Task<List<DepotStockTakeLine>> GetStockTakeEquipment(string depot, int id, int type)
        {
            var apiEndpoint = string.Format("Depot/GetStockTakeEquipment/{0}/{1}/{2}", depot, id, type);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<DepotStockTakeLine>>(json);
        }

        /// <summary>
        /// Returns the Oxvveche record for the fleet number.
        /// </summary>
        public static async Task<Oxvveche> GetRego(string fleetNo)
        {
            var apiEndpoint = string.Format("Vehicle/GetRego/{0}", fleetNo);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxvveche>(json);
        }

        /// <summary>
        /// Reads the consignment from Vehicle/consignments and deserializes it into
        /// DepotConsignment.
        /// </summary>
        public static async Task<DepotConsignment> GetConsignment(string conRef)
        {
            var apiEndpoint = string.Format("Vehicle/consignments/{0}", conRef);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<DepotConsignment>(json);
        }

        /// <summary>
        /// The result is an Oxcroute object rather than a bool. Validity is read from its contents.
        /// </summary>
        public static async Task<Oxcroute> CheckRouteValid(string route_code)
        {
            var apiEndpoint = string.Format("Vehicle/CheckRouteValid/{0}", route_code);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxcroute>(json);
        }
        /// <summary>
        /// Returns the depot's unregistered articles as DepotArticle objects.
        /// </summary>
        public static async Task<List<DepotArticle>> GetUnregisteredArticles(string depot)
        {
            var apiEndpoint = string.Format("Depot/GetUnregisteredArticles/{0}", depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<DepotArticle>>(json);
        }
        /// <summary>
        /// Returns the Oxvdepor record for the depot code.
        /// </summary>
        public static async Task<Oxvdepor> GetDepot(string depot)
        {
            var apiEndpoint = string.Format("Depot/GetDepot/{0}", depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxvdepor>(json);
        }

        /// <summary>
        /// Despite the route name unloadedUsers, the body is deserialized as a list of
        /// ArticleTracking.
        /// </summary>
        public static async Task<List<ArticleTracking>> GetUnloadUsersList(int doc_no)
        {
            var apiEndpoint = string.Format("Unloading/unloadedUsers/{0}", doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<ArticleTracking>>(json);
        }

        /// <summary>
        /// Unloading counterpart of GetManifestsList. It takes the same route and depot arguments
        /// in the same order, on the manifestUnloading route.
        /// </summary>
        public static async Task<List<ManifestInfo>> GetManifestsListUnload(string route_code, string depot_code)
        {
            var apiEndpoint = string.Format("Unloading/manifestUnloading/{0}/{1}", route_code, depot_code);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<ManifestInfo>>(json);
        }

        /// <summary>
        /// Validates under the Unloading route. The loading version, CheckManValidLoading, sits
        /// under Manifest.
        /// </summary>
        public static async Task<List<ManifestInfo>> CheckManValid(string route_code, string depot_code)
        {
            var apiEndpoint = string.Format("Unloading/CheckManValid/{0}/{1}", route_code, depot_code);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<ManifestInfo>>(json);
        }
        /// <summary>
        /// Same arguments and result type as CheckManValid, sent to Manifest/CheckManValidLoading.
        /// </summary>
        public static async Task<List<ManifestInfo>> CheckManValidLoading(string route_code, string depot_code)
        {
            var apiEndpoint = string.Format("Manifest/CheckManValidLoading/{0}/{1}", route_code, depot_code);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<ManifestInfo>>(json);
        }

        /// <summary>
        /// Returns the Oxccactd loading-start record for doc_no.
        /// </summary>
        public static async Task<Oxccactd> GetLoadingStart(int doc_no)
        {
            var apiEndpoint = string.Format("Loading/GetLoadingStart/{0}", doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxccactd>(json);
        }

        /// <summary>
        /// Unloading counterpart of GetLoadingStart, using the same Oxccactd type.
        /// </summary>
        public static async Task<Oxccactd> GetUnloadingStart(int doc_no)
        {
            var apiEndpoint = string.Format("Unloading/GetUnloadingStart/{0}", doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxccactd>(json);
        }

        /// <summary>
        /// Named for weight, but it calls Vehicle/volume and returns an Oxvcapae.
        /// </summary>
        public static async Task<Oxvcapae> GetVehicleWeight(string fleet_no)
        {
            var apiEndpoint = string.Format("Vehicle/volume/{0}", fleet_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxvcapae>(json);
        }

        /// <summary>
        /// Looks up the rego and returns an Oxvveche, the same type that GetRego returns for a
        /// fleet number.
        /// </summary>
        public static async Task<Oxvveche> CheckTrailer(string rego)
        {
            var apiEndpoint = string.Format("Vehicle/CheckTrailer/{0}", rego);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxvveche>(json);
        }

        /// <summary>
        /// Returns the Oxciteme for articleId from Vehicle/Articlevolume.
        /// </summary>
        public static async Task<Oxciteme> GetArticleVolume(string articleId)
        {
            var apiEndpoint = string.Format("Vehicle/Articlevolume/{0}", articleId);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxciteme>(json);
        }

        /// <summary>
        /// Resolves a barcode into a Jobtrackings object.
        /// </summary>
        public static async Task<Jobtrackings> GetArticleId(string barcode)
        {
            var apiEndpoint = string.Format("Vehicle/GetArticleId/{0}", barcode);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Jobtrackings>(json);
        }

        /// <summary>
        /// Builds the same request as GetConDetails, Vehicle/GetConDetails/{conRef}, so both return
        /// the same data for one conRef.
        /// </summary>
        public static async Task<Oxcconne> GetDGcon(string conRef)
        {
            var apiEndpoint = string.Format("Vehicle/GetConDetails/{0}", conRef);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxcconne>(json);
        }

        /// <summary>
        /// Returns the Manifestsummary for the manifest number on the loading route.
        /// </summary>
        public static async Task<Manifestsummary> GetLoadingDetails(string manNO)
        {
            var apiEndpoint = string.Format("Loading/GetLoadingDetails/{0}", manNO);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Manifestsummary>(json);
        }

        /// <summary>
        /// Unloading counterpart of GetLoadingDetails, returning the same Manifestsummary type.
        /// </summary>
        public static async Task<Manifestsummary> GetUnloadingDetails(string manNO)
        {
            var apiEndpoint = string.Format("Unloading/GetUnloadingDetails/{0}", manNO);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Manifestsummary>(json);
        }

        /// <summary>
        /// Equipment filtered by depot. GetEquipments calls the same route with no depot segment.
        /// </summary>
        public static async Task<List<DepotEquipment>> GetdepotEquipments(string depot)
        {
            var apiEndpoint = string.Format("Vehicle/equipments/{0}", depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<DepotEquipment>>(json);
        }

        public static async Task<List<ManifestInfo>> GetCurrentActivities(string depot)
        {
            var apiEndpoint = string.Format("Vehicle/GetCurrentActivities/{0}", depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<ManifestInfo>>(json);
        }

        /// <summary>
        /// string.Format with no arguments returns the text unchanged here, because it holds no
        /// braces.
        /// </summary>
        public static async Task<List<Equipment>> GetEquipments()
        {
            var apiEndpoint = string.Format("Vehicle/equipments");
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<Equipment>>(json);
        }

        /// <summary>
        /// Returns every equipment barcode from the server, with no filter.
        /// </summary>
        public static async Task<List<EquipmentBarcode>> GetEquipmentsBarcodes()
        {
            var apiEndpoint = string.Format("Vehicle/equipmentBarcodes");
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<EquipmentBarcode>>(json);
        }

        /// <summary>
        /// Puts man_no and doc_no into Depot/article/{man_no}/{doc_no}. The unloading version is
        /// GetUnLoadingJobData.
        /// </summary>
        public static async Task<LoadingOrUnloadingJob> GetLoadingJobData(string man_no, int doc_no)
        {
            var apiEndpoint = string.Format("Depot/article/{0}/{1}", man_no, doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<LoadingOrUnloadingJob>(json);
        }

        /// <summary>
        /// Floor scan with a rego segment. GetArticleDetail below calls the same route without one.
        /// </summary>
        public static async Task<DepotArticle> GetArticleDetails(string barcode, string rego)
        {
            var apiEndpoint = string.Format("Depot/FloorScan/{0}/{1}", barcode, rego);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<DepotArticle>(json);
        }

        /// <summary>
        /// One-segment floor scan that looks the article up by barcode only.
        /// </summary>
        public static async Task<DepotArticle> GetArticleDetail(string barcode)
        {
            var apiEndpoint = string.Format("Depot/FloorScan/{0}", barcode);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<DepotArticle>(json);
        }

        /// <summary>
        /// Same barcode and rego segments as GetArticleDetails, but it returns a list of
        /// DepotArticle for the consignment.
        /// </summary>
        public static async Task<List<DepotArticle>> GetConsignmentDetails(string barcode, string rego)
        {
            var apiEndpoint = string.Format("Vehicle/GetConsignmentDetails/{0}/{1}", barcode, rego);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<DepotArticle>>(json);
        }

        /// <summary>
        /// Returns the Oxcconne for conRef. GetDGcon sends the identical request.
        /// </summary>
        public static async Task<Oxcconne> GetConDetails(string conRef)
        {
            var apiEndpoint = string.Format("Vehicle/GetConDetails/{0}", conRef);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxcconne>(json);
        }

        /// <summary>
        /// Returns the ManifestInfo for manNo from the Manifest route.
        /// </summary>
        public static async Task<ManifestInfo> GetManifestDetails(string manNo)
        {
            var apiEndpoint = string.Format("Manifest/GetManifestDetails/{0}", manNo);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<ManifestInfo>(json);
        }

        /// <summary>
        /// Returns the Itgfileattach records that the Photos route lists for manNo.
        /// </summary>
        public static async Task<List<Itgfileattach>> GetPhotos(string manNo)
        {
            var apiEndpoint = string.Format("Photos/GetPhotos/{0}", manNo);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<Itgfileattach>>(json);
        }

        /// <summary>
        /// Unloading counterpart of GetPhotos, with the same result type.
        /// </summary>
        public static async Task<List<Itgfileattach>> GetPhotosUnloading(string manNo)
        {
            var apiEndpoint = string.Format("Photos/GetPhotosUnloading/{0}", manNo);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<Itgfileattach>>(json);
        }
        /// <summary>
        /// Signatures are also returned as a list of Itgfileattach, here for the loading side.
        /// </summary>
        public static async Task<List<Itgfileattach>> GetSign(string manNo)
        {
            var apiEndpoint = string.Format("Signature/GetSign/{0}", manNo);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<Itgfileattach>>(json);
        }

        /// <summary>
        /// Unloading counterpart of GetSign.
        /// </summary>
        public static async Task<List<Itgfileattach>> GetUnloadSign(string manNo)
        {
            var apiEndpoint = string.Format("Signature/GetUnloadSign/{0}", manNo);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<Itgfileattach>>(json);
        }

        /// <summary>
        /// Returns EquipmentTrans rows for doc_no from Loading/loadedEquipments.
        /// </summary>
        public static async Task<List<EquipmentTrans>> GetLoadedEquipments(int doc_no)
        {
            var apiEndpoint = string.Format("Loading/loadedEquipments/{0}", doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<EquipmentTrans>>(json);
        }

        /// <summary>
        /// Same argument and result type as GetLoadedEquipments, on a separate manifest-level
        /// route.
        /// </summary>
        public static async Task<List<EquipmentTrans>> GetManifestLoadedEquipments(int doc_no)
        {
            var apiEndpoint = string.Format("Loading/GetManifestLoadedEquipments/{0}", doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<EquipmentTrans>>(json);
        }

        /// <summary>
        /// Unloading counterpart of GetLoadingJobData, with the same man_no and doc_no segment
        /// order.
        /// </summary>
        public static async Task<LoadingOrUnloadingJob> GetUnLoadingJobData(string man_no, int doc_no)
        {
            var apiEndpoint = string.Format("Unloading/unloadarticle/{0}/{1}", man_no, doc_no);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<LoadingOrUnloadingJob>(json);
        }

        /// <summary>
        /// barcode comes first and depot second in the path. The result is a DepotBay.
        /// </summary>
        public static async Task<DepotBay> CheckBay(string barcode, string depot)
        {
            var apiEndpoint = string.Format("Depot/checkBay/{0}/{1}", barcode, depot);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<DepotBay>(json);
        }

        /// <summary>
        /// Returns the MissingArticle for itemId from Vehicle/GetArticleInfo.
        /// </summary>
        public static async Task<MissingArticle> GetArticleInfo(string itemId)
        {
            var apiEndpoint = string.Format("Vehicle/GetArticleInfo/{0}", itemId);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<MissingArticle>(json);
        }

        /// <summary>
        /// Returns one DepotStockTake for the pair of depot code and user name.
        /// </summary>
        public static async Task<DepotStockTake> GetDepotStockTake(string depotCode, string userName)
        {
            var apiEndpoint = string.Format("Depot/GetDepotStockTake/{0}/{1}", depotCode, userName);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<DepotStockTake>(json);
        }

        /// <summary>
        /// Builds the body by hand in a Hashtable so the JSON has ManDocNo and ConDocNos keys.
        /// conDocNo is wrapped in a one-element array; for example, (12, 34) posts ManDocNo 12 with
        /// ConDocNos [34]. Assigning several consignments takes one call each.
        /// </summary>
        public static async Task<bool> ManifestConsignments(int manDocNo, int conDocNo)
        {
            var body = new Hashtable();
            body.Add("ManDocNo", manDocNo);
            body.Add("ConDocNos", new int[] { conDocNo });
            var data = JsonConvert.SerializeObject(body);
            var apiEndpoint = "Manifest/AssignConsToMan";
            await Post(apiEndpoint, data);
            return true;
        }
        /// <summary>
        /// POSTs the serialized ArticleTracking to record a loaded article.
        /// </summary>
        public static async Task<bool> AddArticlesLoaded(ArticleTracking articleTracking)
        {
            const string apiEndpoint = "Loading/AddArticlesLoaded";
            var data = JsonConvert.SerializeObject(articleTracking);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs the DepotEquipment to Loading/AddEntry.
        /// </summary>
        public static async Task<bool> AddEntry(DepotEquipment depotEquipment)
        {
            const string apiEndpoint = "Loading/AddEntry";
            var data = JsonConvert.SerializeObject(depotEquipment);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs the same ArticleTracking shape as AddArticlesLoaded, to the removal route.
        /// </summary>
        public static async Task<bool> RemoveArticlesLoaded(ArticleTracking articleTracking)
        {
            const string apiEndpoint = "Loading/RemoveArticlesLoaded";
            var data = JsonConvert.SerializeObject(articleTracking);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Sent under the Loading route, even though the name refers to unloaded articles.
        /// </summary>
        public static async Task<bool> RemoveArticlesUnloaded(ArticleTracking articleTracking)
        {
            const string apiEndpoint = "Loading/RemoveArticlesUnloaded";
            var data = JsonConvert.SerializeObject(articleTracking);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Removal takes a Jobtrackings object rather than an ArticleTracking.
        /// </summary>
        public static async Task<bool> RemoveArticlesLoadedJobTracking(Jobtrackings jobtrackings)
        {
            const string apiEndpoint = "Loading/RemoveArticlesLoadedJobTracking";
            var data = JsonConvert.SerializeObject(jobtrackings);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs the MissingArticle to Depot/FoundArticles. Editing an existing entry goes through
        /// updateFoundArticles with PUT.
        /// </summary>
        public static async Task<bool> FoundArticles(MissingArticle missingArticle)
        {
            const string apiEndpoint = "Depot/FoundArticles";
            var data = JsonConvert.SerializeObject(missingArticle);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs a new missing entry. Changes to an existing one go through updateMissingArticles.
        /// </summary>
        public static async Task<bool> MissingArticles(MissingArticle missingArticle)
        {
            const string apiEndpoint = "Depot/MissingArticles";
            var data = JsonConvert.SerializeObject(missingArticle);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// The route is singular (AddJobtracking) even though the method name is plural.
        /// </summary>
        public static async Task<bool> AddJobtrackings(Jobtrackings jobtrackings)
        {
            const string apiEndpoint = "Vehicle/AddJobtracking";
            var data = JsonConvert.SerializeObject(jobtrackings);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs the DepotArticle to add it as loaded at the depot.
        /// </summary>
        public static async Task<bool> AddDepotArticlesLoaded(DepotArticle depotArticle)
        {
            const string apiEndpoint = "Depot/AddDepotArticlesLoaded";
            var data = JsonConvert.SerializeObject(depotArticle);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Reverses AddDepotArticlesLoaded with the same DepotArticle shape.
        /// </summary>
        public static async Task<bool> RemoveDepotArticlesLoaded(DepotArticle depotArticle)
        {
            const string apiEndpoint = "Depot/RemoveDepotArticlesLoaded";
            var data = JsonConvert.SerializeObject(depotArticle);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs the whole DepotStockTake to Depot/RemoveItem.
        /// </summary>
        public static async Task<bool> RemoveItem(DepotStockTake depotStockTake)
        {
            const string apiEndpoint = "Depot/RemoveItem";
            var data = JsonConvert.SerializeObject(depotStockTake);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Line-level counterpart of RemoveItem, taking a DepotStockTakeLine.
        /// </summary>
        public static async Task<bool> RemoveItemLine(DepotStockTakeLine depotStockTakeLine)
        {
            const string apiEndpoint = "Depot/RemoveItemLine";
            var data = JsonConvert.SerializeObject(depotStockTakeLine);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs the Oxccactd to create a summary. UpdateSummary also uses POST.
        /// </summary>
        public static async Task<bool> Summary(Oxccactd oxccactd)
        {
            const string apiEndpoint = "Vehicle/Summary";
            var data = JsonConvert.SerializeObject(oxccactd);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Update sent with POST on its own route, not with PUT.
        /// </summary>
        public static async Task<bool> UpdateSummary(Oxccactd oxccactd)
        {
            const string apiEndpoint = "Vehicle/UpdateSummary";
            var data = JsonConvert.SerializeObject(oxccactd);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// PUTs the ManifestInfo to Vehicle/Status.
        /// </summary>
        public static async Task<bool> Status(ManifestInfo manifestInfo)
        {
            const string apiEndpoint = "Vehicle/Status";
            var data = JsonConvert.SerializeObject(manifestInfo);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs a new EquipmentTrans row. Quantity changes go through the Increment and Decrement
        /// methods with PUT.
        /// </summary>
        public static async Task<bool> AddEquipmentsLoaded(EquipmentTrans equipmenttrans)
        {
            const string apiEndpoint = "Loading/AddEquipmentsLoaded";
            var data = JsonConvert.SerializeObject(equipmenttrans);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// PUTs the DepotEquipment to the subtract route. The amount is whatever the serialized
        /// object carries.
        /// </summary>
        public static async Task<bool> SubtractDepotEquipments(DepotEquipment depotEquipment)
        {
            const string apiEndpoint = "Depot/SubtractDepotEquipments";
            var data = JsonConvert.SerializeObject(depotEquipment);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// PUTs the DepotEquipment to the add route.
        /// </summary>
        public static async Task<bool> AddDepotEquipments(DepotEquipment depotEquipment)
        {
            const string apiEndpoint = "Depot/AddDepotEquipments";
            var data = JsonConvert.SerializeObject(depotEquipment);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Sends exactly the request AddDepotEquipments sends, with the same route, verb and
        /// serialized body.
        /// </summary>
        public static async Task<bool> BulkAddDepotEquipments(DepotEquipment depotEquipment)
        {
            const string apiEndpoint = "Depot/AddDepotEquipments";
            var data = JsonConvert.SerializeObject(depotEquipment);
            await Put(apiEndpoint, data);
            return true;
        }


        /// <summary>
        /// POSTs the Floorscanitem to Vehicle/StoreFloorScan.
        /// </summary>
        public static async Task<bool> StoreFloorScan(Floorscanitem floorscan)
        {
            const string apiEndpoint = "Vehicle/StoreFloorScan";
            var data = JsonConvert.SerializeObject(floorscan);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Creates the stock take with POST. StoreDepotStockTakeFinish later sends the same type
        /// with PUT.
        /// </summary>
        public static async Task<bool> StoreDepotStockTake(DepotStockTake depotStockTake)
        {
            const string apiEndpoint = "Depot/StoreDepotStockTake";
            var data = JsonConvert.SerializeObject(depotStockTake);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Sends the DepotStockTake with PUT to the finish route.
        /// </summary>
        public static async Task<bool> StoreDepotStockTakeFinish(DepotStockTake depotStockTake)
        {
            const string apiEndpoint = "Depot/StoreDepotStockTakeFinish";
            var data = JsonConvert.SerializeObject(depotStockTake);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs one DepotStockTakeLine. Changes go through UpdateDepotStockTakeLine.
        /// </summary>
        public static async Task<bool> StoreDepotStockTakeLine(DepotStockTakeLine depotStockTakeLine)
        {
            const string apiEndpoint = "Depot/StoreDepotStockTakeLine";
            var data = JsonConvert.SerializeObject(depotStockTakeLine);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs a new Manifestsummary. UpdateManifestSummary changes it with PUT.
        /// </summary>
        public static async Task<bool> AddManifestSummary(Manifestsummary summary)
        {
            const string apiEndpoint = "Loading/AddManifestSummary";
            var data = JsonConvert.SerializeObject(summary);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// PUTs the Manifestsummary to the update route.
        /// </summary>
        public static async Task<bool> UpdateManifestSummary(Manifestsummary summary)
        {
            const string apiEndpoint = "Loading/UpdateManifestSummary";
            var data = JsonConvert.SerializeObject(summary);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Uses PUT, although the loading version AddEquipmentsLoaded uses POST.
        /// </summary>
        public static async Task<bool> AddEquipmentsUnLoaded(EquipmentTrans equipmenttrans)
        {
            const string apiEndpoint = "Unloading/AddEquipmentsUnLoaded";
            var data = JsonConvert.SerializeObject(equipmenttrans);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// PUTs the EquipmentTrans to the bulk unloading route, in the same shape as
        /// AddEquipmentsUnLoaded.
        /// </summary>
        public static async Task<bool> BulkUnloading(EquipmentTrans equipmenttrans)
        {
            const string apiEndpoint = "Unloading/BulkUnloading";
            var data = JsonConvert.SerializeObject(equipmenttrans);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// The increment goes to Loading/UpdateEquipmentsLoaded. The amount is whatever the
        /// serialized EquipmentTrans holds.
        /// </summary>
        public static async Task<bool> EquipmentLoadedQuantityIncrement(EquipmentTrans equipmenttrans)
        {
            const string apiEndpoint = "Loading/UpdateEquipmentsLoaded";
            var data = JsonConvert.SerializeObject(equipmenttrans);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// PUTs the MissingArticle to update an existing missing entry.
        /// </summary>
        public static async Task<bool> updateMissingArticles(MissingArticle missingArticle)
        {
            const string apiEndpoint = "Depot/updateMissingArticles";
            var data = JsonConvert.SerializeObject(missingArticle);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Found-items counterpart of updateMissingArticles.
        /// </summary>
        public static async Task<bool> updateFoundArticles(MissingArticle missingArticle)
        {
            const string apiEndpoint = "Depot/updateFoundArticles";
            var data = JsonConvert.SerializeObject(missingArticle);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Sends to DecreaseEquipmentsLoaded with the same body shape as the increment.
        /// </summary>
        public static async Task<bool> EquipmentLoadedQuantityDecrement(EquipmentTrans equipmenttrans)
        {
            const string apiEndpoint = "Loading/DecreaseEquipmentsLoaded";
            var data = JsonConvert.SerializeObject(equipmenttrans);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs the ArticleTracking under the Vehicle route.
        /// </summary>
        public static async Task<bool> ArticleUnLoadedFromVehicle(ArticleTracking articleTracking)
        {
            const string apiEndpoint = "Vehicle/ArticleUnLoadedFromVehicle";
            var data = JsonConvert.SerializeObject(articleTracking);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// POSTs the Itgfileattach to the photo route. It is later read back through GetPhotos or
        /// GetPhotosUnloading.
        /// </summary>
        public static async Task<bool> PhotoAttach(Itgfileattach itgfileattach)
        {
            const string apiEndpoint = "Photos/photoAttach";
            var data = JsonConvert.SerializeObject(itgfileattach);
            await Post(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// PUTs the ManifestInfo to Manifest/AddFleet.
        /// </summary>
        public static async Task<bool> AddFleet(ManifestInfo manifestInfo)
        {
            const string apiEndpoint = "Manifest/AddFleet";
            var data = JsonConvert.SerializeObject(manifestInfo);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// PUTs the signature attachment. It is read back through GetSign.
        /// </summary>
        public static async Task<bool> ModifiedSignAttach(Itgfileattach itgfileattach)
        {
            const string apiEndpoint = "Signature/ModifiedSignAttach";
            var data = JsonConvert.SerializeObject(itgfileattach);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Unloading counterpart of ModifiedSignAttach, read back through GetUnloadSign.
        /// </summary>
        public static async Task<bool> UnloadModifiedSignAttach(Itgfileattach itgfileattach)
        {
            const string apiEndpoint = "Signature/UnloadModifiedSignAttach";
            var data = JsonConvert.SerializeObject(itgfileattach);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// This update uses POST, unlike most update methods here, which use PUT.
        /// </summary>
        public static async Task<bool> UpdateDepotStockTakeLine(DepotStockTakeLine depotStockTakeLine)
        {
            const string apiEndpoint = "Depot/UpdateDepotStockTakeLine";
            var data = JsonConvert.SerializeObject(depotStockTakeLine);
            await Post(apiEndpoint, data);
            return true;
        }
        /// <summary>
        /// The route is Vehicle/consignmentArticles, despite the method name. The result is one
        /// Jobtrackings for the barcode.
        /// </summary>
        public static async Task<Jobtrackings> GetArticlesWithNoManifest(string barcode)
        {
            var apiEndpoint = string.Format("Vehicle/consignmentArticles/{0}", barcode);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Jobtrackings>(json);
        }
        
        /// <summary>
        /// Returns one Jobtrackings for the barcode from its own Vehicle route.
        /// </summary>
        public static async Task<Jobtrackings> GetArticlesWithAllScanType(string barcode)
        {
            var apiEndpoint = string.Format("Vehicle/GetArticlesWithAllScanType/{0}", barcode);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Jobtrackings>(json);
        }

        /// <summary>
        /// Route segments are joined verbatim, so this path starts with a lowercase "consignment".
        /// </summary>
        public static async Task<Oxcconne> GetConsignmentByDocNo(int docNo)
        {
            var apiEndpoint = string.Format("consignment/GetConsignmentByDocNo/{0}", docNo);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Oxcconne>(json);
        }
        
        /// <summary>
        /// The route segment is GetIssuesById, plural, while the method name is singular.
        /// </summary>
        public static async Task<Itgcustisu> GetIssueById(int id)
        {
            var apiEndpoint = string.Format("issues/GetIssuesById/{0}", id);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<Itgcustisu>(json);
        }
        
        /// <summary>
        /// Returns every Itgcustisu the server lists for the consignment reference.
        /// </summary>
        public static async Task<List<Itgcustisu>> GetIssueListByConRefNo(string conRefNo)
        {
            var apiEndpoint = string.Format("issues/GetIssueListByConRefNo/{0}", conRefNo);
            var json = await Get(apiEndpoint);
            return JsonConvert.DeserializeObject<List<Itgcustisu>>(json);
        }
        
        /// <summary>
        /// POSTs a new Itgcustisu. UpdateIssue changes it with PUT.
        /// </summary>
        public static async Task<bool> CreateIssue(Itgcustisu issue)
        {
            const string apiEndpoint = "issues/CreateIssue";
            var data = JsonConvert.SerializeObject(issue);
            await Post(apiEndpoint, data);
            return true;
        }
        
        /// <summary>
        /// PUTs the Itgcustisu to issues/UpdateIssue.
        /// </summary>
        public static async Task<bool> UpdateIssue(Itgcustisu issue)
        {
            const string apiEndpoint = "issues/UpdateIssue";
            var data = JsonConvert.SerializeObject(issue);
            await Put(apiEndpoint, data);
            return true;
        }

        /// <summary>
        /// Builds its own request instead of using Get, because the caller needs the raw
        /// HttpResponseMessage rather than text.
        /// </summary>
        public static async Task<HttpResponseMessage> GetImage(int id)
        {
            var apiEndpoint = string.Format("Photos/GetImage/{0}",id);
            // Does the same connectivity check as the shared helpers before any client is created.
            if (!Tools.hasInternetAccess())
            {
                throw new Exception("No internet access");
            }
            // Sets no Accept header, unlike Get.
            var client = new HttpClient();
            // The @ before apiUrl only marks a verbatim identifier and does not change the value.
            // The URL follows the same base, path and AuthToken layout as Get.
            var response = await client.GetAsync(@apiUrl + apiEndpoint + "?AuthToken=" + App.Authtoken);
            // On a non-success code the helper throws, so the return below is reached only for
            // success codes. On success it is not called at all.
            if (!response.IsSuccessStatusCode)
                await readResponseMessageOrException(response);
            // The caller gets the response with its body still unread, so it can take the image
            // content and must dispose the response.
            return response;
        }

        /// <summary>
        /// Shared GET used by most readers. It returns the body text of a success response, or
        /// throws through readResponseMessageOrException.
        /// </summary>
        internal static async Task<string> Get(string apiEndpoint)
        {

            // Checked before any client is built, so offline calls fail at once with a plain
            // Exception reading "No internet access".
            if (!Tools.hasInternetAccess())
            {
                throw new Exception("No internet access");
            }
            var client = new HttpClient();
            // The query is always the single AuthToken parameter, appended without URL encoding. A
            // null App.Authtoken joins as empty and gives "?AuthToken=".
            var uri = @apiUrl + apiEndpoint + "?AuthToken=" + App.Authtoken;
            // BaseAddress is set to the full URI, but GetAsync receives the same absolute URI, so
            // that is the URI requested.
            client.BaseAddress = new Uri(@uri);
            // Asks for JSON responses.
            client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            var response = await client.GetAsync(@uri);
            // Every outcome, success or failure, goes through the one helper so callers see a
            // single error form.
            return await readResponseMessageOrException(response);
        }

    
       
        /// <summary>
        /// Query-string variant of Get. Unlike the other helpers, it URL-encodes the token and
        /// parameters and leaves out parameters with no value. It is private, used by the paged and
        /// statistics readers.
        /// </summary>
        static async Task<string> GetFromQuery(string apiEndpoint, Dictionary<string, string> queryParams = null)
        {
            if (!Tools.hasInternetAccess())
            {
                throw new Exception("No internet access");
            }
            // The using declaration disposes this client when the method ends.
            using var client = new HttpClient();

            // Parse the existing API base URL to work with its components
            var uriBuilder = new UriBuilder(apiUrl.TrimEnd('/') + "/" + apiEndpoint.TrimStart('/'));

            // Start with an empty query collection
            var queryCollection = System.Web.HttpUtility.ParseQueryString(string.Empty);

            // Add the auth token to all requests
            queryCollection["AuthToken"] = App.Authtoken;

            // Merge in provided query parameters
            if (queryParams != null)
            {
                foreach (var param in queryParams)
                {
                    // Null or empty values are skipped, so an unset filter such as quickSearch
                    // does not appear in the URL at all, rather than as "quickSearch=".
                    if (!string.IsNullOrEmpty(param.Value))
                    {
                        // The indexer replaces any earlier value for the same key, so a parameter
                        // named AuthToken would override the token set above.
                        queryCollection[param.Key] = param.Value;
                    }
                }
            }

            // Update the URI with the final query string
            uriBuilder.Query = queryCollection.ToString();
            // The collection's ToString has already URL-encoded the query, so a quickSearch of "a
            // b" appears as a+b.
            var uri = uriBuilder.ToString();

            // Set up headers
            client.DefaultRequestHeaders.Accept.Add(
                new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            // Make the request
            var response = await client.GetAsync(uri);
            // Errors surface the same way as in Get, through readResponseMessageOrException.
            return await readResponseMessageOrException(response);
        }


        /// <summary>
        /// Shared POST used by the create and remove calls. The body is an already serialized JSON
        /// string, and the return is the response text, which most callers discard.
        /// </summary>
        static async Task<string> Post(string apiEndpoint, string body)
        {
            // Same early connectivity check as Get, so no request is sent while offline.
            if (!Tools.hasInternetAccess())
            {
                throw new Exception("No internet access");
            }
            var client = new HttpClient();
            // Same URL layout as Get: apiUrl, the endpoint, then one AuthToken query value.
            var uri = @apiUrl + apiEndpoint + "?AuthToken=" + App.Authtoken;
            client.BaseAddress = new Uri(@uri);
            client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            // The body is encoded as UTF-8 bytes with media type application/json.
            var content = new StringContent(body, Encoding.UTF8, "application/json");
            // Clearing CharSet removes the charset parameter, so the Content-Type header reads
            // just application/json while the bytes stay UTF-8.
            content.Headers.ContentType.CharSet = "";


            // The absolute URI is passed in, so the BaseAddress set above does not change the
            // target.
            var response = await client.PostAsync(@uri, content);

            return await readResponseMessageOrException(response);
        }

        /// <summary>
        /// Same as Post except for the PUT verb. It is internal, as Get is, while Post and
        /// GetFromQuery are private.
        /// </summary>
        internal static async Task<string> Put(string apiEndpoint, string body)
        {
            if (!Tools.hasInternetAccess())
            {
                throw new Exception("No internet access");
            }
            var client = new HttpClient();
            var uri = @apiUrl + apiEndpoint + "?AuthToken=" + App.Authtoken;
            client.BaseAddress = new Uri(@uri);
            client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            var content = new StringContent(body, Encoding.UTF8, "application/json");
            // Same charset removal as Post, so PUT and POST bodies carry the same Content-Type.
            content.Headers.ContentType.CharSet = "";
            var response = await client.PutAsync(uri, content);
            return await readResponseMessageOrException(response);
        }

        /// <summary>
        /// Turns a response into text or an exception. Status codes 200 to 299 return the body as a
        /// string; any other code throws.
        /// </summary>
        static async Task<string> readResponseMessageOrException(HttpResponseMessage response)
        {
            
            if (response.IsSuccessStatusCode)
                return await response.Content.ReadAsStringAsync();

            // The numeric code and the enum name both go into the message, for example 404 and
            // NotFound.
            var statusCode =(int) response.StatusCode;
            // A 404 gives "Status code:404 NotFound", then a newline and the requested URI.
            var errorString = "Status code:" + statusCode.ToString() + " " + response.StatusCode.ToString() + "\n" + response.RequestMessage.RequestUri.ToString();
            var msg = response.ReasonPhrase;

            // The reason line is added only when Tools.isEmpty reports that the phrase has
            // content, for example "Reason:Not Found".
            if (!Tools.isEmpty(msg))
            {
                errorString = errorString + "\n" + "Reason:" + msg;
            }

            // Every non-success status ends here with the body left unread, so callers see a
            // failure only as this Exception.
            throw new Exception(errorString);

        }
    }
}
