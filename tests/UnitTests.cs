/*
 * Checks that unit settings read back through UnitAPI as they were set: keyboard, identity, touch
 * screen, backlight and the Bluetooth serial pairing list. Rejected values come back as false,
 * DispBrightness.Error or -1. The Bluetooth check runs Initialize, Enable and Reset, adds and
 * removes pairings, then disables and terminates, after which pairing fails.
 */
using System.Linq;
using System.Text;
using Terminal.API;
using Xunit;

public class UnitTests {
    [Fact]
    public void KeyboardModelMultitapDelayAndInputState() {
        Assert.Equal(KbdModel.Key52, UnitAPI.KbdGetModel());
        Assert.Equal(KeyboardModel.Key52_4400, UnitAPI.KbdGetModelAsInt());
        Assert.True(UnitAPI.KbdSetMultitapDelay(KbdMultitapDelay.Delay550));
        // 10 is not one of the multitap delay values, so the set fails and Delay550 stays in
        // place.
        Assert.False(UnitAPI.KbdSetMultitapDelay((KbdMultitapDelay)10));
        Assert.Equal(KbdMultitapDelay.Delay550, UnitAPI.KbdGetMultitapDelay());
        UnitAPI.KbdSetKeyInputState(KbdState.ShiftOn | KbdState.CapsOn);
        Assert.Equal((int)(KbdState.ShiftOn | KbdState.CapsOn), UnitAPI.KbdGetKeyInputState());
    }

    [Fact]
    public void IdentityReadsAsTheTerminalHoldsIt() {
        Assert.Equal("1.07", UnitAPI.UnitGetFirmwareVersion());
        Assert.Equal("S8461A02297", UnitAPI.UnitGetSerialNumber());
        Assert.Equal("\\Flash", UnitAPI.UnitGetFlashFileRoot());
        Assert.Equal("6F9619FF-8B86-D011-B42D-00C04FC964FF", Encoding.ASCII.GetString(UnitAPI.UnitGetDeviceID()));
        Assert.Equal(UnitModel.Model4410Color, UnitAPI.UnitGetModel());
        Assert.Equal(Terminal.API.OperatingSystem.WinCE, UnitAPI.GetOSType());
        Assert.Equal(Language.English, UnitAPI.GetLanguage());
        Assert.Equal(UnitBoot.Warm, UnitAPI.UnitGetBootType());
        // The reported API version is the version of the assembly that holds UnitAPI.
        Assert.Equal(typeof(UnitAPI).Assembly.GetName().Version.ToString(), UnitAPI.UnitGetTerminalAPIVersion());
    }

    [Fact]
    public void TouchScreenOffThenOnReadsBack() {
        Assert.True(UnitAPI.UnitSetTouchScreenEnable(false));
        Assert.False(UnitAPI.UnitGetTouchScreenEnable());
        Assert.True(UnitAPI.UnitSetTouchScreenEnable(true));
        Assert.True(UnitAPI.UnitGetTouchScreenEnable());
    }

    [Fact]
    public void BacklightBrightnessAndState() {
        Assert.Equal(DispBrightness.High, UnitAPI.DispSetBkltBrightness(DispBrightness.High));
        // An out-of-range brightness returns Error and leaves High in place.
        Assert.Equal(DispBrightness.Error, UnitAPI.DispSetBkltBrightness((DispBrightness)7));
        Assert.Equal(DispBrightness.High, UnitAPI.DispGetBkltBrightness());
        Assert.Equal(DispBacklight.Disable, UnitAPI.DispBkltEnable(DispBacklight.Disable));
        Assert.Equal(DispBacklight.Disable, UnitAPI.DispGetBkltState());
        Assert.Equal(DispBacklight.Enable, UnitAPI.DispBkltEnable(DispBacklight.Enable));
        Assert.Equal(DispBacklight.Enable, UnitAPI.DispGetBkltState());
    }

    /// <summary>
    /// Reads one row of a fixed-width char matrix as a string and drops the trailing NUL padding,
    /// so a row holding "COM8:" followed by zeros gives "COM8:".
    /// </summary>
    static string Row(char[,] chars, int row) {
        return new string(Enumerable.Range(0, chars.GetLength(1)).Select(j => chars[row, j]).ToArray()).TrimEnd('\0');
    }

    [Fact]
    public void BluetoothPairingsReadBackAsABTPair() {
        // Addresses are passed as NUL-terminated char arrays of 12 hex digits.
        char[] first = "0012F3A4B5C6\0".ToCharArray();
        Assert.Equal(0, UnitAPI.DLBT_Initialize());
        UnitAPI.DLBT_Enable(true);
        Assert.True(UnitAPI.DLBT_Status());
        Assert.Equal(0, UnitAPI.DLBT_Reset());
        Assert.Equal(0, UnitAPI.DLBT_CreateSerialPairing(first, 5));
        Assert.Equal(0, UnitAPI.DLBT_CreateSerialPairing("00A0C6F1E2D3\0".ToCharArray(), 8));
        // Pairing the same address again, even on another port, fails with -1.
        Assert.Equal(-1, UnitAPI.DLBT_CreateSerialPairing(first, 6));

        Assert.Equal(2, UnitAPI.DLBT_GetPairingCount());
        BTPair pairs = UnitAPI.DLBT_GetPairingInfo(2);
        // The address string is also stored parsed as a 64-bit number, and port index 8 shows up
        // as the port name "COM8:".
        Assert.Equal(0x0012F3A4B5C6UL, pairs.BT_Addr[0]);
        Assert.Equal("00A0C6F1E2D3", Row(pairs.AddrStr, 1));
        Assert.Equal(5, pairs.PortIndex[0]);
        Assert.Equal(8, pairs.PortIndex[1]);
        Assert.Equal("COM8:", Row(pairs.Port, 1));
        Assert.Equal(BTDirect.OUTGOING, pairs.Direction[1]);

        // Removing a pairing compacts the list, so the remaining port-8 pairing moves to entry 0.
        Assert.Equal(0, UnitAPI.DLBT_ResetSerialPairing(first));
        Assert.Equal(1, UnitAPI.DLBT_GetPairingCount());
        Assert.Equal(8, UnitAPI.DLBT_GetPairingInfo(1).PortIndex[0]);
        Assert.Equal(0, UnitAPI.DLBT_Reset());
        Assert.Equal(0, UnitAPI.DLBT_GetPairingCount());

        UnitAPI.DLBT_Enable(false);
        Assert.False(UnitAPI.DLBT_Status());
        Assert.Equal(0, UnitAPI.DLBT_Terminate());
        // After Terminate, creating a pairing fails with -1.
        Assert.Equal(-1, UnitAPI.DLBT_CreateSerialPairing(first, 5));
    }
}
