using AlvoVo.Network;
using AlvoVo.Services;
using AlvoVo.ViewModel;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Maui.Controls;
using AlvoVo.Helper;
using static AlvoVo.ApiClient;
using static AlvoVo.StyleApp.MixColor;

namespace AlvoVo.Views;

public partial class LoadingSummaryPage : ContentPage
{
}
