using AlvoVo.Services;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Maui.Controls;

namespace AlvoVo.Views;

public partial class LoadingSummaryPage : ContentPage
{
}
