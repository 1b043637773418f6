/*
 * Declares a private sealed class nested in the page, with only an empty constructor.
 */
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace AlvoVo
{
    public partial class SummaryTrailer : ContentPage
    {
        private sealed partial class pk
        {
            public pk()
            {
            }
        }
    }
}
