/*
 * Exercises RFID reads and tag operations through a DcdHandle opened by the Rfid capability. Scan
 * lines loaded with Scans.Use are read one request at a time as an RfidTagReport. Other checks
 * cover the class parameters, the results of write, lock and kill, the tag filter, the antennas
 * and raw report parsing.
 */
using System.Linq;
using Terminal.API;
using Xunit;

public class RfidTests {
    /// <summary>
    /// Each PostRequestWait with this type takes the next scan line, as the two reads of one file
    /// further down show.
    /// </summary>
    const DcdRequestType Single = DcdRequestType.PostMonitor;

    [Fact]
    public void ScanReadsBackAsATagReport() {
        // Code id 27 makes the line an RFID read; its two hex IDs of 24 and 8 digits come back as
        // 12- and 4-byte arrays.
        Scans.Use("27 E2003412012345678901ABCD 3000AA55");
        using (DcdHandle rfid = new DcdHandle(DcdDeviceCap.Rfid)) {
            int reqID = rfid.PostRequestWait(Single);
            Assert.Equal(CodeId.RFID, rfid.GetCodeId(reqID));
            RfidTagReport report = rfid.ReadRfidTagReport(reqID);
            Assert.Equal(2, report.TagCount);
            Assert.Equal(new byte[] { 0xE2, 0x00, 0x34, 0x12, 0x01, 0x23, 0x45, 0x67, 0x89, 0x01, 0xAB, 0xCD },
                report.TagId[0]);
            Assert.Equal(new byte[] { 0x30, 0x00, 0xAA, 0x55 }, report.TagId[1]);
            Assert.Equal(RfidClass.Class1G2, report.TagClass[1]);
        }
    }

    [Fact]
    public void TagTypesFollowTheClassParameters() {
        using (DcdHandle rfid = new DcdHandle(DcdDeviceCap.Rfid)) {
            Assert.True(Param.SetRFIDClass0Enable(1));
            Assert.True(Param.SetRFIDClass1Enable(0));
            Assert.Equal(RfidClass.Class0, rfid.GetRfidTagTypes());
            Assert.True(Param.SetRFIDClass0Enable(0));
            Assert.True(Param.SetRFIDClass1Enable(1));
            Assert.Equal(RfidClass.Class1 | RfidClass.Class1G2, rfid.GetRfidTagTypes());
        }
    }

    [Fact]
    public void ReportCutShortOrMissingReadsAsNull() {
        // Five 12-byte tags make a report longer than the driver's report buffer.
        string tags = string.Join(" ", Enumerable.Range(1, 5).Select(i => "E2000000000000000000000" + i));
        // Each generated ID is "E2", 21 zeros and one digit, which makes 24 hex digits or 12
        // bytes; the second line's code id 1 is not RFID.
        Scans.Use("27 " + tags, "1 NOT-RFID");
        using (DcdHandle rfid = new DcdHandle(DcdDeviceCap.Rfid)) {
            // Both the oversized report and the non-RFID line read as null rather than as a
            // partial report.
            Assert.Null(rfid.ReadRfidTagReport(rfid.PostRequestWait(Single)));
            Assert.Null(rfid.ReadRfidTagReport(rfid.PostRequestWait(Single)));
        }
    }

    [Fact]
    public void MalformedReportsThrowRfidException() {
        // An empty array, a leading 2 with nothing after it and {1, 4, -1} all throw, while a lone
        // 0 parses as a report with no tags.
        Assert.Throws<RfidException>(() => new RfidTagReport(new int[0]));
        Assert.Throws<RfidException>(() => new RfidTagReport(new[] { 2 }));
        Assert.Throws<RfidException>(() => new RfidTagReport(new[] { 1, 4, -1 }));
        Assert.Equal(0, new RfidTagReport(new[] { 0 }).TagCount);
    }

    [Fact]
    public void WriteLockAndKillActOnTheTagsInTheField() {
        Scans.Use("27 E20034120123456789ABCDEF");
        using (DcdHandle rfid = new DcdHandle(DcdDeviceCap.Rfid)) {
            rfid.PostRequestWait(Single);
            TagMemory user = new TagMemory(3, 0, new byte[] { 1, 2, 3, 4 });
            // Writing four bytes to bank 3 succeeds until LockRfidTag, then gives WriteFail; after
            // KillRfidTag with 0x1234 the tag answers BadTag to both write and lock.
            Assert.Equal(RfidErrorCode.Success, rfid.WriteRfidTag(RfidClass.Class1G2, user, 0, 1000));
            Assert.Equal(RfidErrorCode.Success, rfid.LockRfidTag(RfidClass.Class1G2, 0, 1000));
            Assert.Equal(RfidErrorCode.WriteFail, rfid.WriteRfidTag(RfidClass.Class1G2, user, 0, 1000));

            Assert.Equal(RfidErrorCode.Success, rfid.KillRfidTag(RfidClass.Class1G2, user, 0x1234, 1000));
            Assert.Equal(RfidErrorCode.BadTag, rfid.WriteRfidTag(RfidClass.Class1G2, user, 0, 1000));
            Assert.Equal(RfidErrorCode.BadTag, rfid.LockRfidTagEx(RfidClass.Class1G2, user, 0, 1000));
        }
    }

    [Fact]
    public void TagFilterReadsBack() {
        using (DcdHandle rfid = new DcdHandle(DcdDeviceCap.Rfid)) {
            Assert.True(rfid.SetRfidTagFilter(new TagMemory(1, 2, new byte[] { 0xE2, 0x00 })));
            TagMemory filter = rfid.GetRfidTagFilter();
            Assert.Equal(1, filter.MemBank);
            Assert.Equal(2, filter.WordOffset);
            Assert.Equal(new byte[] { 0xE2, 0x00 }, filter.Data);
        }
        // A 65-byte data array is rejected in the TagMemory constructor, before any device call.
        Assert.Throws<RfidException>(() => new TagMemory(3, 0, new byte[65]));
    }

    [Fact]
    public void AntennasReadBackAndABadMaskIsBadAntenna() {
        using (DcdHandle rfid = new DcdHandle(DcdDeviceCap.Rfid)) {
            Assert.Equal(2, rfid.GetRfidAntennaNum());
            // With 2 antennas, mask 3 sets both bits; mask 4 names a third antenna, fails with
            // BadAntenna and leaves 3 in place.
            Assert.Equal(RfidErrorCode.Success, rfid.SetRfidAntenna(3));
            Assert.Equal(RfidErrorCode.BadAntenna, rfid.SetRfidAntenna(4));
            Assert.Equal(3, rfid.GetRfidAntenna());
        }
        Assert.Equal(270, DcdAPI.GetRfidAntennaTX(0));
        Assert.Equal(5, DcdAPI.GetRfidAntennaRX(1));
        // Antenna index 2 is past the two present, so both the TX and RX lookups return -1.
        Assert.Equal(-1, DcdAPI.GetRfidAntennaTX(2));
        Assert.Equal(-1, DcdAPI.GetRfidAntennaRX(2));
    }
}
