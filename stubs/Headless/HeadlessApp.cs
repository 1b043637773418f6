// Stand-in for the Android platform under MAUI: the UI thread (a queue that the driver pumps),
// the window, the handlers and the dialogs, with public MAUI API only (but for a look at the
// dialogs a closed page still waits to show).
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;

namespace Headless;

public sealed class HeadlessApp : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    readonly BlockingCollection<Action> _queue = new();
    Thread _ui = Thread.CurrentThread;
    int _running;                                                   // async void methods still running
    public Window Window { get; private set; } = null!;
    public List<string> Dialogs { get; } = new();
    public Queue<string> Answers { get; } = new();                  // the user's answers to the next dialogs
    public Page CurrentPage => Top(Window.Navigation.ModalStack.LastOrDefault() ?? Window.Page!);
    static Page Top(Page p) => p is IPageContainer<Page> c && c.CurrentPage != null ? Top(c.CurrentPage) : p;

    /// What MauiApplication + MauiAppCompatActivity do on Android: make the window, give it a handler, create and activate it.
    public static HeadlessApp Start(MauiApp mauiApp)
    {
        var ui = mauiApp.Services.GetRequiredService<HeadlessApp>();
        ui.Run(() =>
        {
            var context = new MauiContext(mauiApp.Services.CreateScope().ServiceProvider);
            var app = mauiApp.Services.GetRequiredService<IApplication>();
            app.ToHandler(context);                                 // animations of pages not yet shown find the app's context
            ui.Window = (Window)app.CreateWindow(new ActivationState(context));
            ui.Window.ToHandler(context);
            ((IWindow)ui.Window).Created();
            ((IWindow)ui.Window).Activated();
        });
        return ui;
    }

    // Pages that have been on screen. A dialog that a closed page asks for waits for ever, as on a
    // handheld, and so does the async method that awaits it: those do not keep the UI busy.
    readonly HashSet<Page> _shown = new();
    static readonly FieldInfo PendingActions = typeof(Page).GetField("_pendingActions", BindingFlags.NonPublic | BindingFlags.Instance)!;
    internal void Shown(IView page) { if (page is Page p) _shown.Add(p); }
    int WaitingForEver() => _shown.Where(p => p.Handler == null).Sum(p => (PendingActions.GetValue(p) as List<Action>)?.Count ?? 0);

    /// Runs action on this thread as the UI thread, then runs queued UI work until `until` holds
    /// (default: nothing queued and no async void method running but those waiting for ever).
    public void Run(Action? action = null, Func<bool>? until = null, int timeoutMs = 10000)
    {
        var previous = Current;
        SetSynchronizationContext(this);
        _ui = Thread.CurrentThread;
        try
        {
            action?.Invoke();
            var end = Environment.TickCount64 + timeoutMs;
            while (!(until?.Invoke() ?? (_queue.Count == 0 && Volatile.Read(ref _running) <= WaitingForEver())))
                if (_queue.TryTake(out var work, 20)) work();
                else if (Environment.TickCount64 > end) throw new TimeoutException("UI still busy after " + timeoutMs + " ms");
        }
        finally { SetSynchronizationContext(previous); }
    }

    // A dialog takes the next queued answer; with none it takes its cancel (or its only) button.
    internal bool Alert(AlertArguments a)
    {
        Dialogs.Add($"alert [{a.Title}] {a.Message} ({a.Accept}{(a.Cancel == null ? "" : "/" + a.Cancel)})");
        if (!Answers.TryDequeue(out var answer)) return a.Cancel == null;
        return string.Equals(answer, a.Accept, StringComparison.OrdinalIgnoreCase);
    }
    internal string? Sheet(ActionSheetArguments a)
    {
        Dialogs.Add($"sheet [{a.Title}] {string.Join(" | ", a.Buttons.Where(b => b != null))}");
        return Answers.TryDequeue(out var answer) ? answer : a.Cancel;
    }
    internal string? Prompt(PromptArguments a)
    {
        Dialogs.Add($"prompt [{a.Title}] {a.Message}");
        return Answers.TryDequeue(out var answer) ? answer : null;
    }

    public IDispatcher GetForCurrentThread() => this;
    public bool IsDispatchRequired => Thread.CurrentThread != _ui;
    public bool Dispatch(Action action) { _queue.Add(action); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action) { Task.Delay(delay).ContinueWith(_ => _queue.Add(action)); return true; }
    public IDispatcherTimer CreateTimer() => new Timer(this);
    public override void Post(SendOrPostCallback d, object? state) => _queue.Add(() => d(state));
    public override void Send(SendOrPostCallback d, object? state) { if (IsDispatchRequired) throw new NotSupportedException(); d(state); }
    public override void OperationStarted() => Interlocked.Increment(ref _running);
    public override void OperationCompleted() => Interlocked.Decrement(ref _running);

    public sealed class Timer(HeadlessApp ui) : IDispatcherTimer
    {
        System.Threading.Timer? _timer;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning { get; private set; }
        public event EventHandler? Tick;
        public void Start() { if (IsRunning) return; IsRunning = true; _timer = new(_ => ui.Dispatch(Fire), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan); }
        public void Stop() { IsRunning = false; _timer?.Dispose(); }
        void Fire() { if (!IsRunning) return; if (!IsRepeating) Stop(); Tick?.Invoke(this, EventArgs.Empty); }
    }
}

// The net10.0 handlers throw NotImplementedException when asked for a platform view; these hand out a dummy one.
public class WindowStub : WindowHandler
{
    public WindowStub() : base(new PropertyMapper<IWindow, IWindowHandler>(Mapper) { ["Content"] = (h, w) => w.Content?.ToHandler(h.MauiContext!) }) { }
    protected override object CreatePlatformElement() => new();
}
public class PageStub : PageHandler { protected override object CreatePlatformView() => new(); }
public class ApplicationStub : ApplicationHandler { protected override object CreatePlatformElement() => new(); }
public class NavigationStub : NavigationViewHandler
{
    public NavigationStub() : base(Mapper, new CommandMapper<IStackNavigationView, INavigationViewHandler>(CommandMapper)
    {
        ["RequestNavigation"] = (h, view, request) =>
        {
            var stack = ((NavigationRequest)request!).NavigationStack;
            foreach (var page in stack)
            {
                page.ToHandler(h.MauiContext!);
                h.MauiContext!.Services.GetRequiredService<HeadlessApp>().Shown(page);
            }
            view.NavigationFinished(stack);                        // completes PushAsync/PopAsync; fires Appearing, NavigatedTo
        }
    }) { }
    protected override object CreatePlatformView() => new();
}

public static class HeadlessExtensions
{
    public static MauiAppBuilder UseHeadless(this MauiAppBuilder builder, string manufacturer)
    {
        var ui = new HeadlessApp();
        DispatcherProvider.SetCurrent(ui);
        builder.Services.AddSingleton(ui);
        builder.Services.AddSingleton<IDispatcherProvider>(ui);  // BindableObject.Dispatcher, Device.*, MainThread.*
        builder.ConfigureMauiHandlers(h => h.AddHandler<Application, ApplicationStub>().AddHandler<Window, WindowStub>().AddHandler<Page, PageStub>().AddHandler<NavigationPage, NavigationStub>());
        // Animations (ProgressBar.ProgressTo) tick on the UI thread, as the platform's ticker does.
        builder.Services.AddSingleton<Microsoft.Maui.Animations.IAnimationManager>(_ =>
        {
            var ticker = new Microsoft.Maui.Animations.Ticker();
            var manager = new Microsoft.Maui.Animations.AnimationManager(ticker);
            var fire = ticker.Fire;
            ticker.Fire = () => ui.Dispatch(fire);
            return manager;
        });
        // MAUI 10's AlertManager looks these keyed delegates up when the window's page gets a handler.
        builder.Services.AddKeyedSingleton<Func<Page, AlertArguments, Task<bool>>>("Microsoft.Maui.Controls.DisplayAlert", (_, _) => (page, a) => Task.FromResult(ui.Alert(a)));
        builder.Services.AddKeyedSingleton<Func<Page, ActionSheetArguments, Task<string?>>>("Microsoft.Maui.Controls.DisplayActionSheet", (_, _) => (page, a) => Task.FromResult(ui.Sheet(a)));
        builder.Services.AddKeyedSingleton<Func<Page, PromptArguments, Task<string?>>>("Microsoft.Maui.Controls.DisplayPrompt", (_, _) => (page, a) => Task.FromResult(ui.Prompt(a)));
        return builder.UseHeadlessEssentials(manufacturer);
    }
}
