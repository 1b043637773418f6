/*
 * Backs the print page with the list of bonded Bluetooth printers and a command that prints a
 * plain-text loading docket. The docket is built from the shared App state of the current loading
 * job and sent through DeviceService to the printer picked. The command does nothing until
 * SelectedDevice is set.
 */
using System.Windows.Input;
using AlvoVo.Interfaces;
using AlvoVo.Utils;

namespace AlvoVo.DTOs;

/// <summary>
/// Binding context of LoadingPrintPage: the bonded Bluetooth printers, the one picked, and the
/// command that prints the loading docket of the current manifest on it.
/// </summary>
public class PrintPageViewModel
{
    public IList<string> DeviceList { get; set; }
    public string SelectedDevice { get; set; }
    public ICommand PrintCommand { get; }

    public PrintPageViewModel()
    {
        DeviceList = DeviceService.GetBluetoothDeviceList();
        PrintCommand = new Command(Print);
    }

    /// <summary>
    /// async void because Command takes a plain Action. The try block below turns print failures
    /// into an error dialog instead of letting them escape the void method.
    /// </summary>
    private async void Print()
    {
        if (SelectedDevice == null)
        {
            return;
        }
        try
        {
            await DeviceService.Print(SelectedDevice, LoadingDocket());
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(Application.Current.MainPage, ex);
        }
    }

    private static string LoadingDocket()
    {
        var job = App._loadingOrUnloadingJob;
        // Reads App._manifestInfo and the job without null checks, so both must be set before
        // printing. Items alone uses ?., so a null loaded list prints an empty count.
        return $"LOADING DOCKET\n" +
               $"Manifest: {App._manifestInfo.manNo}\n" +
               $"From: {App._manifestInfo.fromDepot} To: {App._manifestInfo.toDepot}\n" +
               $"Carrier: {App.Rego}\n" +
               $"Items: {App._loadedArticlesList?.Count}\n" +
               $"Equipment: {job.equipmentsScannedCount}\n" +
               $"Weight: {job.articlesWeight + job.equipmentsWeight} kg\n" +
               $"Volume: {job.articlesVolume} m3\n" +
               $"Loaded by: {App.UserName}\n";
    }
}
