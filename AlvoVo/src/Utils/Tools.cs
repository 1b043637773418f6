namespace AlvoVo.Utils
{
    public static class Tools
    {
        public static bool hasInternetAccess()
        {
            return Connectivity.NetworkAccess == NetworkAccess.Internet;
        }

        public static bool isEmpty(string s)
        {
            return string.IsNullOrEmpty(s);
        }

        public static string trim(string s)
        {
            return s?.Trim();
        }

        public static string getAppString(string key)
        {
            return Preferences.Get(key, string.Empty);
        }

        // Flags are kept as the strings "true" and "false".
        public static bool getAppBool(string key)
        {
            return Preferences.Get(key, "false") == "true";
        }

        public static byte[] readStreamToByteArray(Stream stream)
        {
            using var memory = new MemoryStream();
            stream.CopyTo(memory);
            return memory.ToArray();
        }

        /// <summary>
        /// Reports a failed server call: a killed session goes back to the login page, any other
        /// error shows its message.
        /// </summary>
        public static async void showErrorInfo(Page page, Exception ex)
        {
            // The server's 401 reply reaches here as "Status code:401 ...\nReason:Session was killed".
            if (ex.Message.EndsWith("Session was killed"))
            {
                await page.DisplayAlert("Error", "Session was killed", "OK");
                await page.Navigation.PushAsync(new Views.LoginPage());
                return;
            }
            await page.DisplayAlert("Error", ex.Message, "OK");
        }
    }
}
