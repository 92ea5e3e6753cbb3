using System;
using System.Threading;
using Terminal.API;

/// <summary>
/// Reads barcodes as a terminal application does: opens the barcode reader, enables Code 39 and
/// Code 128, and prints each label that a scan event brings until the scans run out.
/// </summary>
class Program {
    static void Main() {
        using (DcdHandle reader = new DcdHandle(DcdDeviceCap.Barcode)) {
            Console.WriteLine("Reader:   " + reader.GetFriendlyName());
            Console.WriteLine("Serial:   " + UnitAPI.UnitGetSerialNumber());
            Console.WriteLine("Firmware: " + UnitAPI.UnitGetFirmwareVersion());

            Param.SetCode39Enable(1);
            Param.SetCode128Enable(1);
            Param.CommitParameters();

            // Read-ahead keeps a scan that comes before the listener has posted its request.
            reader.SetReadAhead(true);
            AutoResetEvent printed = new AutoResetEvent(false);
            using (DcdEvent scans = new DcdEvent(reader, DcdRequestType.PostRecurring)) {
                scans.Scanned += delegate(object sender, DcdEventArgs e) {
                    CodeId codeId = CodeId.NoData;
                    string label = reader.ReadString(e.RequestID, ref codeId);
                    Console.WriteLine(codeId + ": " + label);
                    printed.Set();
                };
                while (reader.SoftTrigger(DcdInputType.Barcode, 3000))
                    printed.WaitOne();
            }
        }
    }
}
