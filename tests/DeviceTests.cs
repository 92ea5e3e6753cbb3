/*
 * Checks that device enumeration reports each slot's capability flags. It opens a DcdHandle either
 * by slot number or by capability flag, and construction throws DcdException when no device has
 * the requested flag or the slot is empty.
 */
using Terminal.API;
using Xunit;

public class DeviceTests {
    [Fact]
    public void EnumeratesAndOpensDecodersByNumberAndCapability() {
        DcdDeviceCap[] caps = DcdAPI.EnumDevices();
        Assert.Equal(9, caps.Length);
        Assert.Equal(DcdDeviceCap.Exists | DcdDeviceCap.Barcode, caps[0]);
        Assert.Equal(DcdDeviceCap.Exists | DcdDeviceCap.Rfid, caps[2]);
        // A slot with no device reports no flags at all, not even Exists.
        Assert.Equal((DcdDeviceCap)0, caps[3]);

        using (DcdHandle imager = new DcdHandle(2)) {
            Assert.Equal(DcdDeviceCap.Exists | DcdDeviceCap.Image, imager.GetDeviceCaps());
            Assert.Equal("Imager", imager.GetFriendlyName());
        }
        DcdHandle rfid = new DcdHandle(DcdDeviceCap.Rfid);
        Assert.Equal(DcdDeviceCap.Exists | DcdDeviceCap.Rfid, rfid.GetDeviceCaps());
        Assert.Equal("RFID Reader", rfid.GetFriendlyName());
        rfid.Dispose();
        // After Dispose the handle still answers, giving an empty name rather than throwing.
        Assert.Equal(string.Empty, rfid.GetFriendlyName());
    }

    [Fact]
    public void NoMatchingDeviceOrAnEmptySlotThrows() {
        Assert.Throws<DcdException>(() => new DcdHandle(DcdDeviceCap.Msr));
        Assert.Throws<DcdException>(() => new DcdHandle(5));
    }
}
