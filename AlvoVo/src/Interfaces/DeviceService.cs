/*
 * Provides static helpers for the Android device. The device identifier and the user-interaction
 * flag are handed off to MainActivity, while paired Bluetooth devices come from the default
 * adapter, which is cached once in a static field. Print looks up a bonded device by exact name
 * and opens an RFCOMM socket on the serial port profile UUID. It then writes the text as UTF-8
 * bytes and closes the socket afterwards, including when connecting or writing fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.Bluetooth;
using Java.Util;
using AlvoVo.Platforms.Android;

namespace AlvoVo.Interfaces;

public class DeviceService
{
    private static BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter;

    public static string GetDeviceId()
    {
        return MainActivity.GetDeviceId();
    }

    /// <summary>
    /// Returns null, not an empty list, when the device has no Bluetooth adapter; otherwise it
    /// returns one name per bonded device.
    /// </summary>
    public static IList<string> GetBluetoothDeviceList()
    {
        if(bluetoothAdapter != null)
        {
            return bluetoothAdapter.BondedDevices.Select(i => i.Name).ToList();
        }
        return null;
    }

    public static async Task Print(string deviceName, string text)
    {
        // A null adapter also leaves device null, so a missing adapter reports the same
        // ArgumentException as a name that matches no bonded device; the name comparison is exact
        // and case-sensitive.
        var device = bluetoothAdapter?.BondedDevices.Where(bd => bd?.Name == deviceName).FirstOrDefault();
        if (device == null)
        {
            throw new ArgumentException("No paired Bluetooth device named '" + deviceName + "' was found.", nameof(deviceName));
        }

        BluetoothSocket socket = null;
        try
        {
            socket = device.CreateRfcommSocketToServiceRecord(UUID.FromString("00001101-0000-1000-8000-00805f9b34fb"));
            // the '000...' is an uuid for printers. Links to 0x1101. Serial Port Serivce

            socket?.Connect();
        
            var bytes = System.Text.Encoding.UTF8.GetBytes(text);

            await socket.OutputStream.WriteAsync(bytes, 0, bytes.Length);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // Runs on success and on failure, so the RFCOMM connection is not left open after a
            // failed write.
            socket?.Close();
        }

    }

    public static void disableUserInteraction(bool disable)
    {
        MainActivity.disableUserInteraction = disable;
    }
}
