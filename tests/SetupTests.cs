/*
 * Checks that wedge and trigger-type settings read back as set. It also checks that DcdOcrTemplate
 * keeps its three fields as fixed-size, zero-padded buffers, and that its setters and constructor
 * reject oversize input with DcdException.
 */
using System.Text;
using Terminal.API;
using Xunit;

public class SetupTests {
    [Fact]
    public void WedgeAndTriggerTypesReadBack() {
        Assert.True(DcdAPI.SetWedge(DcdInputType.Barcode, true));
        Assert.True(DcdAPI.SetWedge(DcdInputType.Rfid, false));
        Assert.True(DcdAPI.GetWedge(DcdInputType.Barcode));
        Assert.False(DcdAPI.GetWedge(DcdInputType.Rfid));
        Assert.True(DcdAPI.SetWedge(DcdInputType.Rfid, true));
        Assert.True(DcdAPI.GetWedge(DcdInputType.Rfid));

        Assert.True(DcdAPI.SetTriggerType(DcdTriggerId.Pistol, DcdInputType.Rfid));
        Assert.True(DcdAPI.SetTriggerType(DcdTriggerId.Scan, DcdInputType.Barcode));
        Assert.Equal(DcdInputType.Rfid, DcdAPI.GetTriggerType(DcdTriggerId.Pistol));
        Assert.Equal(DcdInputType.Barcode, DcdAPI.GetTriggerType(DcdTriggerId.Scan));
    }

    /// <summary>
    /// Builds the expected buffer by copying the text to the start of a zeroed array; for example,
    /// "AB" with size 4 gives 41 42 00 00.
    /// </summary>
    static byte[] Padded(string text, int size) {
        byte[] bytes = new byte[size];
        Encoding.ASCII.GetBytes(text).CopyTo(bytes, 0);
        return bytes;
    }

    [Fact]
    public void OcrTemplateRoundTripsAndAShorterValueLeavesNoOldBytes() {
        DcdOcrTemplate template = new DcdOcrTemplate(Encoding.ASCII.GetBytes("##??-##??"),
            Encoding.ASCII.GetBytes("0123456789"), Encoding.ASCII.GetBytes("ABC"));
        Assert.True(DcdAPI.SetOcrTemplate(template));
        DcdOcrTemplate read = DcdAPI.GetOcrTemplate();
        // Each field reads back at its full width, 128 bytes for Str and 64 for each character
        // class, with zeros after the text.
        Assert.Equal(Padded("##??-##??", 128), read.Str);
        Assert.Equal(Padded("0123456789", 64), read.CharClass1);
        Assert.Equal(Padded("ABC", 64), read.CharClass2);

        read.Str = Encoding.ASCII.GetBytes("#?");
        read.CharClass1 = Encoding.ASCII.GetBytes("01");
        read.CharClass2 = Encoding.ASCII.GetBytes("A");
        // Assigning shorter text clears the tail, so "#?" written over "##??-##??" leaves bytes 2
        // to 127 zero instead of the old characters.
        Assert.Equal(Padded("#?", 128), read.Str);
        Assert.Equal(Padded("01", 64), read.CharClass1);
        Assert.Equal(Padded("A", 64), read.CharClass2);

        Assert.Throws<DcdException>(() => read.CharClass2 = new byte[65]);
        Assert.Throws<DcdException>(() => new DcdOcrTemplate(new byte[129], null, null));
    }
}
