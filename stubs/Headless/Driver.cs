// The user at the handheld: runs the app as the phone would and carries out the commands a user
// gives (type, tap, select, swipe, scroll, scan, answer, photo, draw, back), then describes the screen.
using System.Reflection;
using System.Text;
using AlvoVo;
using AlvoVo.Platforms.Android;
using Microsoft.Extensions.DependencyInjection;

namespace Headless;

public sealed class Driver
{
    public HeadlessApp Ui { get; }
    public MauiApp MauiApp { get; }
    public string Manufacturer { get; }
    public ReaderService Reader { get; }
    public Camera Camera => (Camera)MauiApp.Services.GetRequiredService<IMediaPicker>();
    readonly List<string> _sounds = new();
    readonly List<string> _printed = new();
    int _dialogsShown;

    Driver(string manufacturer)
    {
        Manufacturer = manufacturer;
        MauiApp = MauiProgram.CreateMauiApp(builder => builder.UseHeadless(manufacturer));
        Plugin.Maui.Audio.AudioManager.Played += sound => _sounds.Add(sound);
        Android.Bluetooth.BluetoothDevice.Received += (device, bytes) => _printed.Add(device.Name + ":\n" + System.Text.Encoding.UTF8.GetString(bytes));
        // What the activity does as it starts: the scanner services, then the TalvaVel reader service is bound.
        Android.App.Application.Context = new Android.App.Application();
        MainActivity.OnCreate();
        Reader = ReaderService.Create(BarcodeScannerConnector.Callback);
        // A handheld starts with no reader bound; tests start several in one process.
        typeof(BarcodeScannerConnector).GetProperty(nameof(BarcodeScannerConnector.Service))!.SetValue(null, null);
        if (manufacturer == "TalvaVel") MainActivity.OnServiceConnected(Reader.Interface);
        Ui = HeadlessApp.Start(MauiApp);
    }

    public static Driver Start(string manufacturer = "TalvaVel") => new(manufacturer);

    public Page Page => Ui.CurrentPage;

    public const string Help = "commands: show | type NAME TEXT | tap NAME-or-text | select LIST INDEX | swipe LIST INDEX [ITEM] | scroll LIST | scan BARCODE | answer TEXT | photo FILE | draw NAME | back | quit";

    /// Carries out one command line and returns the screen after it.
    public string Do(string line)
    {
        Settle();   // what came due while the user was away (a timer, a device) happens first
        var parts = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return Screen();
        var verb = parts[0].ToLowerInvariant();
        var rest = parts.Length > 1 ? parts[1] : "";
        string Arg(int i) => rest.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries) is var a && a.Length > i ? a[i] : throw new ArgumentException(Help);
        string RestAfter(int i) => string.Join(' ', rest.Split(' ', i + 1, StringSplitOptions.RemoveEmptyEntries).Skip(i));
        switch (verb)
        {
            case "show": break;
            case "answer": Ui.Answers.Enqueue(rest); return "answer queued: " + rest + "\n";
            case "type": Input(() => Type(Arg(0), RestAfter(1))); break;
            case "tap": Input(() => Tap(rest)); break;
            case "select": Input(() => Select(Arg(0), Arg(1))); break;
            case "swipe": Input(() => Swipe(Arg(0), int.Parse(Arg(1)), RestAfter(2))); break;
            case "scroll": Input(() => Scroll(Arg(0))); break;
            case "back": Input(Back); break;
            case "scan": Input(() => Scan(rest.Trim())); break;
            case "photo": Camera.NextPhoto = Path.GetFullPath(rest.Trim()); return "photo in front of the camera: " + rest + "\n";
            case "draw": Input(() => Draw(Arg(0))); break;
            default: throw new ArgumentException("unknown command '" + verb + "'. " + Help);
        }
        return Screen();
    }

    // Every touch reaches the activity first, as on Android (it restarts the idle timer).
    void Input(Action action) => Ui.Run(() => { MainActivity.OnUserInteraction(); action(); });

    /// Runs queued UI work, e.g. after something outside the UI (a timer, a device) acted.
    public void Settle() => Ui.Run();

    // The hardware trigger with the barcode in front of the reader.
    void Scan(string barcode)
    {
        if (Manufacturer == "Urovo")
        {
            Android.Device.ScanManager.InFront = barcode;
            Android.Device.ScanManager.PressTrigger();
        }
        else
        {
            Reader.InFront = barcode;
            Reader.PressTrigger();
        }
    }

    // A signature: one stroke across the drawing area.
    void Draw(string name)
    {
        if (Find(name) is not CommunityToolkit.Maui.Views.DrawingView view) throw new ArgumentException("no drawing area '" + name + "'");
        double w = view.WidthRequest > 0 ? view.WidthRequest : 300, h = view.HeightRequest > 0 ? view.HeightRequest : 200;
        // Every signature is the same 20-point zigzag from 10% to 86% of the width (0.1 + 0.04 ×
        // 19 = 0.86), between 30% and 70% of the height. Without a requested size it assumes 300 ×
        // 200. A finger on a device draws a different stroke each time.
        view.Draw(Enumerable.Range(0, 20).Select(i => new Point(w * (0.1 + 0.04 * i), h * (i % 2 == 0 ? 0.3 : 0.7))));
    }

    void Type(string name, string text)
    {
        switch (Find(name))
        {
            case Entry entry: entry.Text = text; entry.SendCompleted(); break;
            case SearchBar search: search.Text = text; search.OnSearchButtonPressed(); break;
            case InputView input: input.Text = text; break;
            default: throw new ArgumentException("no text field '" + name + "'");
        }
    }

    void Tap(string target)
    {
        var named = FindOrNull(target);
        if (named is Label { GestureRecognizers.Count: 0 }) named = null;   // a caption, not something to tap
        var element = named ?? Visible(Page).OfType<Button>().FirstOrDefault(b => Same(b.Text, target) || Same(Icon(b), target))
            ?? (Element?)Page.ToolbarItems.FirstOrDefault(t => Same(t.Text, target))
            ?? Visible(Page).OfType<View>().FirstOrDefault(v => v.GestureRecognizers.Any() && v is Label l && Same(l.Text, target))
            ?? RowButtons().FirstOrDefault(b => Same(b.Text, target))
            ?? throw new ArgumentException("nothing to tap called '" + target + "'");
        switch (element)
        {
            // A disabled button throws here, whereas a tap on a disabled button on a device simply
            // does nothing.
            case Button b: if (!b.IsEnabled) throw new InvalidOperationException("'" + target + "' is disabled"); b.SendClicked(); break;
            case ImageButton ib: ib.SendClicked(); break;
            case CheckBox c: c.IsChecked = !c.IsChecked; break;
            case RadioButton r: r.IsChecked = true; break;
            case Switch s: s.IsToggled = !s.IsToggled; break;
            case ToolbarItem t: ((IMenuItemController)t).Activate(); break;
            case View v when v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is { } tap:
                if (tap.Command?.CanExecute(tap.CommandParameter) == true) tap.Command.Execute(tap.CommandParameter);
                typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(tap, new object?[] { v, null });
                break;
            default: throw new ArgumentException("'" + target + "' cannot be tapped");
        }
    }

    // A row by its index, or GROUP.INDEX in a grouped list.
    void Select(string name, string row)
    {
        var parts = row.Split('.').Select(int.Parse).ToArray();
        int index = parts[^1];
        // An unnamed list or picker goes by its kind, as the screen shows it (e.g. "picker").
        switch (FindOrNull(name) ?? Visible(Page).FirstOrDefault(e => Same(e.GetType().Name, name)))
        {
            case ListView list when parts.Length == 2: list.NotifyRowTapped(parts[0], index, null); break;
            case ListView list: list.NotifyRowTapped(index, null); break;
            case Picker picker: picker.SelectedIndex = index; break;
            case CollectionView view: view.SelectedItem = Items(view.ItemsSource)[index]; break;
            default: throw new ArgumentException("no list '" + name + "'");
        }
    }

    // Swipes a row open and taps its swipe item (the one with that text, or the first).
    void Swipe(string name, int index, string itemText)
    {
        var (template, source) = Find(name) switch
        {
            ListView l => (l.ItemTemplate, l.ItemsSource),
            CollectionView c => (c.ItemTemplate, c.ItemsSource),
            _ => throw new ArgumentException("no list '" + name + "'")
        };
        var row = Row(template, Items(source)[index]);
        var items = row.OfType<SwipeView>().SelectMany(s => s.LeftItems.Concat(s.RightItems)).OfType<SwipeItem>().ToList();
        var item = items.FirstOrDefault(i => itemText == "" || Same(i.Text, itemText)) ?? throw new ArgumentException("row " + index + " has no swipe item " + itemText);
        ((Microsoft.Maui.ISwipeItem)item).OnInvoked();
    }

    // Scrolls a list to its end: each row comes into view in turn, as the platform reports it.
    void Scroll(string name)
    {
        if (Find(name) is not ListView list) throw new ArgumentException("no list '" + name + "'");
        var rows = Items(list.ItemsSource);
        if (list.IsGroupingEnabled) rows = rows.SelectMany(g => Items(g as System.Collections.IEnumerable)).ToList();
        // Each row raises appearing with a new ViewCell holding only the item as its binding
        // context. A device passes the inflated cell it actually shows.
        foreach (var item in rows) list.SendCellAppearing(new ViewCell { BindingContext = item });
    }

    void Back()
    {
        if (Page.SendBackButtonPressed()) return;
        var navigation = Ui.Window.Page!.Navigation;
        if (navigation.ModalStack.Count > 0) navigation.PopModalAsync();
        else if (navigation.NavigationStack.Count > 1) navigation.PopAsync();
    }

    Element Find(string name) => FindOrNull(name) ?? throw new ArgumentException("no element named '" + name + "' on " + Title(Page));
    Element? FindOrNull(string name)
    {
        try { if (Page.FindByName(name) is Element e) return e; } catch (Exception) { }
        return Visible(Page).FirstOrDefault(e => e.StyleId == name || e.AutomationId == name);
    }

    // Buttons inside list rows (e.g. a row's CHANGE), first row first.
    IEnumerable<Button> RowButtons() => Visible(Page).OfType<ListView>().Where(l => !l.IsGroupingEnabled)
        .SelectMany(l => Items(l.ItemsSource).SelectMany(item => Row(l.ItemTemplate, item))).OfType<Button>();

    // A button showing only a picture is known by its image's name, e.g. [camera].
    static string? Icon(Button b) => b.ImageSource is FileImageSource f ? Path.GetFileNameWithoutExtension(f.File) : null;
    static bool Same(string? a, string? b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);
    static List<object> Items(System.Collections.IEnumerable? source) => source?.Cast<object>().ToList() ?? new();

    static IEnumerable<Element> Visible(Element root)
    {
        foreach (var child in ((IVisualTreeElement)root).GetVisualChildren().OfType<Element>())
        {
            if (child is VisualElement { IsVisible: false }) continue;
            yield return child;
            foreach (var e in Visible(child)) yield return e;
        }
    }

    // The content of one list row, as the platform would inflate it.
    static List<Element> Row(DataTemplate? template, object item)
    {
        // The row's template is built afresh for the item on every call, with a null container for
        // a selector. So a button found here is a new copy bound to the same item, not a row a
        // device keeps on screen.
        if (template is DataTemplateSelector selector) template = selector.SelectTemplate(item, null);
        var content = template?.CreateContent();
        var view = content is ViewCell cell ? cell.View : content as View;
        if (content is BindableObject b) b.BindingContext = item;
        if (view == null) return new();
        view.BindingContext = item;
        return Visible(view).Prepend(view).ToList();
    }

    static string Title(Page page) => string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title + " (" + page.GetType().Name + ")";

    static string Text(object? o) => o switch
    {
        Label l => l.Text ?? (l.FormattedText != null ? string.Concat(l.FormattedText.Spans.Select(s => s.Text)) : ""),
        Button b => b.Text,
        Image { Source: StreamImageSource s } => Picture(s),
        _ => ""
    } ?? "";

    // A picture made from bytes (a photo, a signature): its format and size, e.g. [PNG 200x200].
    static string Picture(StreamImageSource source)
    {
        var stream = source.Stream(CancellationToken.None).GetAwaiter().GetResult();
        var start = stream.CanSeek ? stream.Position : 0;   // a look that leaves the stream as it was
        if (stream.CanSeek) stream.Position = 0;
        var head = new byte[24];
        var read = stream.ReadAtLeast(head, head.Length, false);
        if (stream.CanSeek) stream.Position = start;
        return read == head.Length && head.AsSpan(0, 8).SequenceEqual(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A })
            ? $"[PNG {System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(head.AsSpan(16))}x{System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(head.AsSpan(20))}]"
            : "[picture]";
    }

    /// The screen: title, navigation stack, then each visible control with its text, list rows, dialogs shown, sounds played.
    public string Screen()
    {
        var page = Page;
        var sb = new StringBuilder();
        var stack = Ui.Window.Page!.Navigation.NavigationStack.Select(p => p.GetType().Name);
        sb.AppendLine($"== {Title(page)} ==  [{string.Join(" > ", stack)}]");
        foreach (var e in Visible(page))
        {
            var name = string.IsNullOrEmpty(e.StyleId) ? "" : " " + e.StyleId;
            switch (e)
            {
                case Label l when Text(l) != "": sb.AppendLine($"  label{name}: {Text(l)}"); break;
                // A non-empty password shows as ****, as a device masks it. An empty entry shows
                // its placeholder in brackets instead.
                case Entry en: sb.AppendLine($"  entry{name}: {(en.IsPassword && !string.IsNullOrEmpty(en.Text) ? "****" : en.Text)}{(string.IsNullOrEmpty(en.Text) ? " [" + en.Placeholder + "]" : "")}"); break;
                case Editor ed: sb.AppendLine($"  editor{name}: {ed.Text}"); break;
                case SearchBar s: sb.AppendLine($"  search{name}: {s.Text} [{s.Placeholder}]"); break;
                case Picker p: sb.AppendLine($"  picker{name}: {p.SelectedItem} ({string.Join(" | ", Items(p.ItemsSource ?? (System.Collections.IEnumerable)p.Items))})"); break;
                case CheckBox c: sb.AppendLine($"  checkbox{name}: {(c.IsChecked ? "[x]" : "[ ]")}"); break;
                case Button b: sb.AppendLine($"  button{name}: {(string.IsNullOrEmpty(b.Text) && Icon(b) != null ? "[" + Icon(b) + "]" : b.Text)}{(b.IsEnabled ? "" : " (disabled)")}"); break;
                case ImageButton ib: sb.AppendLine($"  imagebutton{name}"); break;
                case CommunityToolkit.Maui.Views.DrawingView dv: sb.AppendLine($"  drawing{name}: {dv.Lines.Count} lines"); break;
                case ListView lv when lv.IsGroupingEnabled:
                    foreach (var group in Items(lv.ItemsSource))
                    {
                        var header = group.GetType().GetProperty("Key")?.GetValue(group) ?? group;
                        Rows(sb, "list" + name + " [" + header + "]", lv.ItemTemplate, group as System.Collections.IEnumerable);
                    }
                    break;
                case ListView lv: Rows(sb, "list" + name, lv.ItemTemplate, lv.ItemsSource); break;
                case CollectionView cv: Rows(sb, "list" + name, cv.ItemTemplate, cv.ItemsSource); break;
            }
        }
        foreach (var t in page.ToolbarItems) sb.AppendLine($"  toolbar: {t.Text}");
        foreach (var d in Ui.Dialogs.Skip(_dialogsShown)) sb.AppendLine("  dialog: " + d);
        _dialogsShown = Ui.Dialogs.Count;
        foreach (var s in _sounds) sb.AppendLine("  sound: " + s);
        _sounds.Clear();
        foreach (var p in _printed) sb.AppendLine("  printer " + p.Replace("\n", "\n    "));
        _printed.Clear();
        return sb.ToString();
    }

    static void Rows(StringBuilder sb, string name, DataTemplate? template, System.Collections.IEnumerable? source)
    {
        var items = Items(source);
        sb.AppendLine($"  {name}: {items.Count} rows");
        for (int i = 0; i < items.Count; i++)
        {
            var texts = Row(template, items[i]).Select(Text).Where(t => t != "");
            var shown = string.Join(" | ", texts);
            sb.AppendLine($"    {i}: {(shown == "" ? items[i].ToString() : shown)}");
        }
    }
}
