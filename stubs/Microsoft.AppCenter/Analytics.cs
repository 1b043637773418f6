// Stand-in for Microsoft.AppCenter.Analytics: there is no AppCenter service here, so a session
// start goes nowhere.
namespace Microsoft.AppCenter.Analytics;

public static class Analytics
{
    public static void StartSession() { }
}
