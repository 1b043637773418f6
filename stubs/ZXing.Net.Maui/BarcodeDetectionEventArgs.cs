// Stand-in for ZXing.Net.Maui: the app names only the camera reader's event arguments; there is
// no camera reader view here.
namespace ZXing.Net.Maui;

public class BarcodeDetectionEventArgs : EventArgs
{
}
