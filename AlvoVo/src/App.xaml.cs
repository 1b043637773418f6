/*
 * Keeps the state that pages share in static fields, so data fetched on one page reaches the next
 * without being passed along. Start-up shows the login page as the root of a NavigationPage. An
 * inactivity timer runs once after IdleTimeout. ResetIdleTimer restarts it and StopIdleTimer
 * clears it. When the timer fires, it sets a preference flag and replaces MainPage with a new
 * login page. This class never clears the static fields, so a later sign-in sees what the previous
 * session left until pages overwrite them.
 */
using AlvoVo.Interfaces;
using AlvoVo.Models;

namespace AlvoVo
{
    /// <summary>
    /// The application, and the state its pages share: the signed-in session, the current loading
    /// or unloading job, and the lists fetched for the depot screens.
    /// </summary>
    public partial class App : Application
    {
        // Session
        public static string Authtoken;
        public static string UserId;
        public static string UserName;
        public static string password;
        public static string depotCode;
        public static string server;
        /// <summary>
        /// Expression-bodied, so DeviceService is asked again on every read; nothing is cached.
        /// </summary>
        public static string DeviceId => DeviceService.GetDeviceId();

        // Scanner: the page that receives the next barcode read
        public static BarcodeScanningDeviceListener barcodeScanningDeviceListener;

        // Current loading job
        public static ManifestInfo _manifestInfo;
        public static ManifestInfo _manifestDetails;
        public static List<ManifestInfo> _manifestList;
        public static LoadingOrUnloadingJob _loadingOrUnloadingJob;
        public static string Rego;
        public static string Fleet;
        public static string bay;
        public static int _loadedArticlesCount;
        public static List<ArticleTracking> _loadedArticlesList;
        public static List<ArticleTracking> _loadedArticles;
        /// <summary>
        /// Being IEnumerable, whatever is stored here is enumerated anew on each read. A stored
        /// LINQ query therefore reruns against its source list and reflects later changes to it.
        /// </summary>
        public static IEnumerable<ArticleTracking> _loadedarticlesGroupedByCon;
        public static IEnumerable<ArticleTracking> _loadingUsers;
        public static List<EquipmentTrans> _equipmentsList;
        public static List<EquipmentTrans> _loadedEquipments;
        public static Oxvcapae _oxvcapae;
        public static Oxvcapae _trailer1capacity;
        public static Oxvcapae _trailer2capacity;
        public static Oxvcapae _trailer3capacity;
        public static Manifestsummary _LoadingFinalSubmit;
        public static Oxccactd _loadingStart;
        public static bool _editManifest;
        public static List<Itgfileattach> _photos;

        // Signatures
        public static bool _signatureSubmitted;
        public static bool _addSignature;
        public static int _Id;
        public static byte[] _submittedSign;
        public static byte[] _unloadSubmittedSign;

        // Current unloading job
        public static ManifestInfo _manifestInfoUnload;
        public static List<ManifestInfo> _unloadManifestList;
        public static LoadingOrUnloadingJob _UnloadingJob;
        public static List<ArticleTracking> _loadedArticlesListUnload;
        public static List<ArticleTracking> _unloadedArticlesList;
        public static IEnumerable<ArticleTracking> _unloadingUsers;
        public static Manifestsummary _UnLoadingFinalSubmit;
        public static Oxccactd _unloadingStart;

        // Depot lists
        public static List<Equipment> _equipments;
        public static List<EquipmentBarcode> _equipmentsBarcodes;
        public static List<DepotEquipment> _depotEquipments;
        public static List<DepotArticle> _depotArticles;
        public static IEnumerable<DepotArticle> _articlesGroupedByCon;
        public static List<DepotArticle> _unregisteredArticles;
        public static List<MissingArticle> _missingItems;
        public static List<MissingArticle> _foundItems;
        public static List<ManifestInfo> _currentActivities;
        public static DepotStatics _depotStatics;

        // Stock take
        public static DepotStockTake _depotStockTake;
        public static List<DepotStockTakeLine> _stockTakeArticles;
        public static List<DepotStockTakeLine> _stockTakeEquipment;
        public static bool _newStockTake;
        public static IEnumerable<DepotArticle> _missingArticles;
        public static IEnumerable<DepotStockTakeLine> _foundArticles;

        // Enquiry and customer issues
        public static ArticleTracking _article;
        public static Jobtrackings _issueArticle;
        public static List<Itgcustisu> _issueList;
        public static Itgcustisu _selectedIssue;

        /// <summary>How long the signed-in user may leave the device untouched.</summary>
        public static TimeSpan IdleTimeout = TimeSpan.FromMinutes(15);
        /// <summary>
        /// At most one live timer is referenced here, because ResetIdleTimer replaces it and
        /// StopIdleTimer nulls it.
        /// </summary>
        IDispatcherTimer idleTimer;

        public App()
        {
            InitializeComponent();
            // Every later page is pushed onto this NavigationPage, so the login page stays at the
            // bottom of the stack.
            MainPage = new NavigationPage(new Views.LoginPage());
        }

        /// <summary>Starts the inactivity countdown again; called on sign-in and on each touch.</summary>
        public void ResetIdleTimer()
        {
            // Each reset creates a new timer. Without stopping the old one first, earlier timers
            // would keep running and each would still fire OnIdleTimeout.
            StopIdleTimer();
            idleTimer = Dispatcher.CreateTimer();
            idleTimer.Interval = IdleTimeout;
            // One-shot: after firing it stays stopped until something calls ResetIdleTimer again.
            idleTimer.IsRepeating = false;
            // The lambda belongs to this timer instance only; a replaced timer is stopped before
            // its handler can run.
            idleTimer.Tick += (s, e) => OnIdleTimeout();
            idleTimer.Start();
        }

        public void StopIdleTimer()
        {
            idleTimer?.Stop();
            idleTimer = null;
        }

        // The login page shows the expiry message and ends the session on the server.
        void OnIdleTimeout()
        {
            // The non-repeating timer has already stopped. Dropping the reference means a later
            // StopIdleTimer has nothing to stop.
            idleTimer = null;
            // Stored as the string "true", so readers must compare against that string, not a
            // bool.
            Preferences.Set("showExpireMessage", "true");
            // Assigning MainPage discards the whole navigation stack, whatever page was open. The
            // static state above is left untouched.
            MainPage = new NavigationPage(new Views.LoginPage());
        }
    }
}
