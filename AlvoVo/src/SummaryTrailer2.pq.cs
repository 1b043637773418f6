/*
 * Nests an empty private sealed class inside the partial MAUI page SummaryTrailer2.
 */
using Microsoft.Maui.Controls;

namespace AlvoVo
{
    public partial class SummaryTrailer2 : ContentPage
    {
        private sealed partial class pq
        {
            /// <summary>
            /// The constructor does nothing, and instances hold no state.
            /// </summary>
            public pq()
            {
            }
        }
    }
}
