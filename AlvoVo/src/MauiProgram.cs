namespace AlvoVo
{
    public static class MauiProgram
    {
        /// <summary>
        /// Builds the app as the platform's application class does at start-up; the platform adds
        /// its own services (window, UI thread, device services) through configurePlatform.
        /// </summary>
        public static MauiApp CreateMauiApp(Action<MauiAppBuilder> configurePlatform = null)
        {
            var builder = MauiApp.CreateBuilder();
            builder.UseMauiApp<App>();
            configurePlatform?.Invoke(builder);
            return builder.Build();
        }
    }
}
