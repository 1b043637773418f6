/*
 * Shows the closing screen of a stock take, built either from a finish view model or directly from
 * a stock take view model. On the second route the page hides the nav bar and starts the clock. A
 * background task then loads expected items from the database when none are held, removes items
 * with a zero expected count, and splits the data into expected, counted, missing, found and
 * equipment lists held in public fields. Going back marks the stock take incomplete when the store
 * is open and pushes a fresh stock take page, while finishing hands off to the finish view model.
 */
using AlvoVo.Services;
using AlvoVo.Resources;
using AlvoVo.Resources.Translator;
using AlvoVo.sqlLiteModels;
using AlvoVo.ViewModels;
using Microsoft.Maui.Layouts;

namespace AlvoVo.Views
{
    public partial class StockTakeFinishPage : ContentPage
    {
        /// <summary>
        /// Set only by the constructor that takes a finish view model.
        /// </summary>
        private StockTakeFinishViewModel _viewModel;

        public List<StockTakeExpectedItem> _expectedItems = new List<StockTakeExpectedItem>();
        public List<StockTakeExpectedItem> _countedItems = new List<StockTakeExpectedItem>();
        public List<StockTakeExpectedItem> _missingItems = new List<StockTakeExpectedItem>();
        public List<StockTakeExpectedItem> _foundItems = new List<StockTakeExpectedItem>();
        public List<StockTakeExpectedItem> _equipmentItems = new List<StockTakeExpectedItem>();
        public List<Label> additionalItemLabels = new List<Label> { };

        public StockTakeFinishPage(StockTakeFinishViewModel viewModel)
        {
            InitializeComponent();

            _viewModel = viewModel;
            BindingContext = _viewModel;
        }

        public StockTakeFinishPage(StockTakeViewModel stockTakeVm)
        {
            InitializeComponent();

            // Initialize the list of additional item labels
            additionalItemLabels = new List<Label> { expected, counted, missing, found };

            // Set visibility and bindings
            this.SetValue(Shell.NavBarIsVisibleProperty, false);
            this.SetValue(TitleProperty, "");           

            // Initialize empty lists to avoid null reference errors
            CountedListView.ItemsSource = new List<StockTakeExpectedItem>();
            ExpectedListView.ItemsSource = new List<StockTakeExpectedItem>();
            MissingListView.ItemsSource = new List<StockTakeExpectedItem>();
            FoundListView.ItemsSource = new List<StockTakeExpectedItem>();

            //Initialise clock so you know the time 
            NotificationCen.StartClock();

            // Load data on a background thread to improve responsiveness
            Task.Run(async () =>
            {
                try
                {
                    // Check if ExpectedItems is already populated
                    if (stockTakeVm.ExpectedItems == null || stockTakeVm.ExpectedItems.Count == 0)
                    {
                        // Fetch ExpectedItems from the database
                        var fetchedItems = await App._commonQueries.GetStockTakeExpectedItems(stockTakeVm.stockTake.StoreCode, stockTakeVm.stockTake.StockTakeRef);
                        // Emptied before refilling, so the collection holds exactly the fetched
                        // rows.
                        stockTakeVm.ExpectedItems.Clear();
                        foreach (var item in fetchedItems)
                        {
                            stockTakeVm.ExpectedItems.Add(item);
                        }
                    }

                    // Auto delete expected counts via method when finish page opens
                    await stockTakeVm.ClearExpectedCountZeroItemsAsync();

                    // Process items in parallel
                    var expectedTask = Task.Run(() => _expectedItems = new List<StockTakeExpectedItem>(stockTakeVm.ExpectedItems));
                    // Items split on counted quantity: with counts 3, 0 and 0, one item lands in
                    // counted and two in missing; a negative count would land in neither.
                    var countedTask = Task.Run(() => _countedItems = new List<StockTakeExpectedItem>(stockTakeVm.ExpectedItems.Where(item => item.rCountedQty > 0)));
                    var missingTask = Task.Run(() => _missingItems = new List<StockTakeExpectedItem>(stockTakeVm.ExpectedItems.Where(item => item.rCountedQty == 0)));
                    var foundTask = Task.Run(() => _foundItems = new List<StockTakeExpectedItem>(stockTakeVm.OtherItems));
                    var equipmentTask = Task.Run(() => _equipmentItems = new List<StockTakeExpectedItem>(stockTakeVm.Equipment));

                    // Each task writes its own field while all of them read the same source
                    // collections.
                    await Task.WhenAll(expectedTask, countedTask, missingTask, foundTask, equipmentTask);
                }
                catch (Exception ex)
                {
                    // Any failure in fetching, clean-up or copying ends up here as a single
                    // generic alert.
                    await Task.Run(() => DisplayAlert("Error", "Failed to load stock take items. Please try again.", "OK"));
                }
            });

            // Runs straight away, without waiting for the background load to finish.
            this.BindingContext = stockTakeVm;
        }

        private void backButton(object? sender, EventArgs e)
        {
            // Prefers the stock take view model held by the finish view model, and otherwise uses
            // the binding context set by the second constructor.
            var stockTakeViewModel = _viewModel?.stockTakeViewModel ?? (StockTakeViewModel)BindingContext;
            if (stockTakeViewModel.IsStoreOpen)
            {
                stockTakeViewModel.ClearCurrentStockTakeItemsAsync();
                stockTakeViewModel.ClearCurrentStockTakeItemsAsync();
                // Marks the stock take as not complete so it can be continued.
                stockTakeViewModel.stockTake.IsComplete = false;
            }
            if (_viewModel != null) _viewModel.IsBusy = false;
            Shell.SetNavBarIsVisible(this, true);
            // Moves forward with a new page that shares the same view model, rather than popping
            // this one.
            Shell.Current.Navigation.PushAsync(new StockTakePage(stockTakeViewModel));
        }

        private void OnFinishClicked(object sender, EventArgs e)
        {
            _viewModel.OnFinishClicked();
        }
    }
}
