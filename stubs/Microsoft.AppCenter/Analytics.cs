// Stand-in for Microsoft.AppCenter.Analytics: there is no AppCenter service here, so a session
// start is only counted.
namespace Microsoft.AppCenter.Analytics;

public static class Analytics
{
    public static int SessionsStarted { get; private set; }

    public static void StartSession() => SessionsStarted++;
}
