// Stand-in for the part of Android.Content/Android.App that carries broadcasts: a receiver
// registers for an action on the application context, and a broadcast with that action reaches it.
namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        readonly Dictionary<string, string?> extras = new();

        public Intent(string action) => Action = action;

        public string Action { get; }

        public Intent PutExtra(string name, string? value)
        {
            extras[name] = value;
            return this;
        }

        public string? GetStringExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action) => Action = action;

        public string Action { get; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context? context, Intent? intent);
    }

    public class Context : Java.Lang.Object
    {
        readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new();

        public Intent? RegisterReceiver(BroadcastReceiver? receiver, IntentFilter? filter)
        {
            if (receiver != null && filter != null)
                receivers.Add((receiver, filter));
            return null;
        }

        // As on Android, the receivers get the broadcast later, on the main thread (the sender's
        // synchronization context), not inside this call.
        public void SendBroadcast(Intent? intent)
        {
            var context = SynchronizationContext.Current;
            foreach (var (receiver, filter) in receivers.ToList())
                if (filter.Action == intent?.Action)
                {
                    if (context != null) context.Post(_ => receiver.OnReceive(this, intent), null);
                    else receiver.OnReceive(this, intent);
                }
        }
    }
}

namespace Android.App
{
    public class Application : Android.Content.Context
    {
        /// <summary>The application context; the host may give the app a fresh one.</summary>
        public static Android.Content.Context Context { get; set; } = new Application();
    }
}
