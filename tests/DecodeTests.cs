/*
 * Drives DcdHandle and DcdEvent through scans scripted with Scans.Use, which each test calls
 * before it opens a handle. The tests cover synchronous waits, cancel and flush, message requests,
 * recurring and one-shot event listeners, raising Scanned on a control's thread, and image
 * buffers. Labels are expected back in the order they were scripted. Once the script runs out,
 * triggers fail and waits return request ID 0.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Terminal.API;
using Xunit;

public class DecodeTests {
    /// <summary>
    /// Used as the one-shot request type. A DcdEvent posted with it stops listening after one scan,
    /// while PostRecurring keeps raising Scanned.
    /// </summary>
    const DcdRequestType Single = DcdRequestType.PostMonitor;

    [Fact]
    public void TriggerAndWaitReadLabelsBackWithTheirCodeIds() {
        // The asserts expect these two scans back in order, the first as Code39 and the second as
        // Code128.
        Scans.Use("1 CODE39-1", "8 Code 128 two");
        using (DcdHandle dcd = new DcdHandle(DcdDeviceCap.Barcode)) {
            Assert.True(dcd.SetReadAhead(true));
            Assert.True(dcd.GetReadAhead());
            Assert.True(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
            int first = dcd.PostRequestWait(Single);
            CodeId codeId = CodeId.NoData;
            Assert.Equal("CODE39-1", dcd.ReadString(first, ref codeId));
            Assert.Equal(CodeId.Code39, codeId);

            int second = dcd.PostRequestWait(Single);
            // This overload returns only the label, so the code ID is read separately with
            // GetCodeId.
            Assert.Equal("Code 128 two", dcd.ReadString(second));
            Assert.Equal(CodeId.Code128, dcd.GetCodeId(second));

            // Both scripted scans are used up, so the wait returns 0 and the next trigger fails.
            Assert.Equal(0, dcd.PostRequestWait(Single));
            Assert.False(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
            Assert.True(dcd.SoftTriggerStop());
        }
    }

    [Fact]
    public void CancelledOrFlushedRequestsReadNothing() {
        Scans.Use("1 KEPT", "1 LOST");
        using (DcdHandle dcd = new DcdHandle(DcdDeviceCap.Barcode)) {
            // The wait has completed with "KEPT". Cancelling it drops its data, so ReadString
            // gives null, and a second cancel fails because the ID no longer exists.
            int done = dcd.PostRequestWait(Single);
            Assert.True(dcd.CancelRequest(done));
            Assert.Null(dcd.ReadString(done));
            Assert.False(dcd.CancelRequest(done));

            // The request is pending when FlushData runs. The flush discards it, so the "LOST"
            // scan that the trigger brings is never delivered to it.
            int pending = dcd.PostRequestMsg(Single, new MessageWindow(), 0x8001);
            Assert.True(dcd.FlushData());
            Assert.True(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
            Assert.Null(dcd.ReadString(pending));
        }
    }

    [Fact]
    public void MessageRequestReadsItsLabelAfterATrigger() {
        Scans.Use("11 4006381333931");
        using (DcdHandle dcd = new DcdHandle(DcdDeviceCap.Barcode)) {
            int reqID = dcd.PostRequestMsg(Single, new MessageWindow(), 0x8001);
            Assert.True(reqID > 0);
            // A pending request reads as an empty string, not null. Null is what a cancelled or
            // flushed request reads.
            Assert.Equal(string.Empty, dcd.ReadString(reqID));
            Assert.True(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
            Assert.Equal("4006381333931", dcd.ReadString(reqID));
            Assert.Equal(CodeId.EAN13, dcd.GetCodeId(reqID));
        }
    }

    [Fact]
    public void RecurringEventRaisesScannedForEachScan() {
        Scans.Use("1 FIRST", "8 SECOND", "1 THIRD");
        BlockingCollection<string> labels = new BlockingCollection<string>();
        string label;
        using (DcdHandle idle = new DcdHandle(DcdDeviceCap.Barcode)) {
            // A separate handle is used so that this event's cleanup cannot touch the listener
            // under test.
            DcdEvent disposedAtOnce = new DcdEvent(idle, DcdRequestType.PostRecurring);
            disposedAtOnce.Dispose();
            Assert.False(disposedAtOnce.IsListening);
        }
        using (DcdHandle dcd = new DcdHandle(DcdDeviceCap.Barcode)) {
            dcd.SetReadAhead(true);
            using (DcdEvent dcdEvent = new DcdEvent(dcd, DcdRequestType.PostRecurring)) {
                dcdEvent.Scanned += (s, e) => labels.Add(dcd.ReadString(e.RequestID));
                // Only one Scanned handler is allowed, so a second subscription throws.
                Assert.Throws<DcdException>(() => dcdEvent.Scanned += (s, e) => { });

                Assert.True(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
                // The handler runs on another thread, so the label is awaited with a 10-second
                // timeout.
                Assert.True(labels.TryTake(out label, 10000));
                Assert.Equal("FIRST", label);
                Assert.True(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
                Assert.True(labels.TryTake(out label, 10000));
                Assert.Equal("SECOND", label);
                Assert.True(dcdEvent.IsListening);

                // The stopped listener raises nothing more, and its cleanup spares the new one.
                dcdEvent.StopScanListener();
                Assert.True(dcdEvent.StartScanListener());
                Thread.Sleep(200);
                Assert.True(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
                Assert.True(labels.TryTake(out label, 10000));
                Assert.Equal("THIRD", label);
            }
        }
    }

    [Fact]
    public void SingleRequestStopsAfterOneScanAndStartListensAgain() {
        Scans.Use("1 ONE", "1 TWO");
        BlockingCollection<string> labels = new BlockingCollection<string>();
        string label;
        using (DcdHandle dcd = new DcdHandle(DcdDeviceCap.Barcode)) {
            dcd.SetReadAhead(true);
            using (DcdEvent dcdEvent = new DcdEvent(dcd, Single)) {
                dcdEvent.Scanned += (s, e) => labels.Add(dcd.ReadString(e.RequestID));
                Assert.True(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
                Assert.True(labels.TryTake(out label, 10000));
                Assert.Equal("ONE", label);
                // Waits for the one-shot listener to mark itself stopped after delivering "ONE".
                Assert.True(SpinWait.SpinUntil(() => !dcdEvent.IsListening, 10000));
                Thread.Sleep(200);      // the finished listener cancels its request and closes its event

                Assert.True(dcdEvent.StartScanListener());
                Assert.True(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
                Assert.True(labels.TryTake(out label, 10000));
                Assert.Equal("TWO", label);
            }
        }
    }

    [Fact]
    public void ControlEventRaisesScannedOnTheControlsThread() {
        Scans.Use("1 ON-UI");
        ManualResetEvent ready = new ManualResetEvent(false);
        ManualResetEvent scanned = new ManualResetEvent(false);
        Form form = null;
        int uiThread = 0, handlerThread = 0;
        string label = null;
        Thread ui = new Thread(() => {
            uiThread = Thread.CurrentThread.ManagedThreadId;
            form = new Form();
            form.Handle.ToString();     // creates the window on this thread
            ready.Set();
            Application.Run(form);
        });
        ui.IsBackground = true;
        ui.Start();
        Assert.True(ready.WaitOne(10000));

        using (DcdHandle dcd = new DcdHandle(DcdDeviceCap.Barcode)) {
            dcd.SetReadAhead(true);
            // Passing the form should make each Scanned call run on the form's thread, not on the
            // listener's.
            using (DcdEvent dcdEvent = new DcdEvent(dcd, DcdRequestType.PostRecurring, form)) {
                dcdEvent.Scanned += (s, e) => {
                    handlerThread = Thread.CurrentThread.ManagedThreadId;
                    label = dcd.ReadString(e.RequestID);
                    scanned.Set();
                };
                Assert.True(dcd.SoftTrigger(DcdInputType.Barcode, 1000));
                Assert.True(scanned.WaitOne(10000));
            }
        }
        // Close has to run on the UI thread. It ends Application.Run there, so Join returns.
        form.Invoke(new MethodInvoker(form.Close));
        ui.Join();
        Assert.Equal(uiThread, handlerThread);
        Assert.Equal("ON-UI", label);
    }

    [Fact]
    public void ImageScanIsReadIntoTheAssignedBuffer() {
        byte[] image = new byte[5000];
        new Random(7).NextBytes(image);
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, image);
        Scans.Use("28 " + path, "28 " + path);
        // A barcode-only handle cannot take an image buffer.
        using (DcdHandle laser = new DcdHandle(DcdDeviceCap.Barcode))
            Assert.False(laser.AssignImageBuffer());

        using (DcdHandle imager = new DcdHandle(DcdDeviceCap.Image)) {
            Assert.False(imager.UnassignImageBuffer());
            // With no buffer assigned, this image scan reads back a size of 0.
            Assert.Equal(0, imager.ReadImageSize(imager.PostRequestWait(Single)));

            Assert.True(imager.AssignImageBuffer());
            int reqID = imager.PostRequestWait(Single);
            Assert.Equal(CodeId.Image, imager.GetCodeId(reqID));
            Assert.Equal(image.Length, imager.ReadImageSize(reqID));
            byte[] read = new byte[image.Length];
            // The buffer can be larger than the image, so only the first image.Length bytes are
            // compared.
            Array.Copy(imager.ImageBuffer, read, read.Length);
            Assert.Equal(image, read);
            Assert.True(imager.ReleaseImageBuffer(reqID));
            Assert.True(imager.UnassignImageBuffer());
            // After unassigning, the handle no longer exposes a buffer.
            Assert.Null(imager.ImageBuffer);
        }
    }
}
