/*
 * Checks that DeviceManager returns the device's own IMEI, a 15-digit one per slot that differs
 * between slots 0 and 1, and that a setting it writes reads back through both DeviceManager and
 * the device.
 */
using Android.Device;
using Xunit;

namespace AlvoVo.Tests;

// AndroidDevice's own binding code (DeviceManager) against the stand-in Urovo device in stubs/Mono.Android.
public class DeviceManagerTests
{
    [Fact]
    public void DeviceManager_reads_and_sets_the_device_through_the_binding()
    {
        var device = UrovoDevice.Current;
        var manager = new DeviceManager();

        var imei = manager.GetImei(0);
        Assert.Equal(device.getImei(0), imei);
        Assert.Matches("^[0-9]{15}$", imei);
        Assert.NotEqual(imei, manager.GetImei(1));

        Assert.True(manager.SetSettingProperty("screen_off_timeout", "60000"));
        Assert.Equal("60000", manager.GetSettingProperty("screen_off_timeout"));
        Assert.Equal("60000", device.getSettingProperty("screen_off_timeout"));
    }
}
