namespace Terminal.API {
    using System;
    using System.Threading;
	using System.Windows.Forms;
    using Microsoft.WindowsCE.Forms;

	/// <summary>
	/// Carries only the request ID, which handlers can pass to DcdHandle.ReadString to get the
	/// decoded data.
	/// </summary>
	public sealed class DcdEventArgs : System.EventArgs {
		int requestID;
		public DcdEventArgs(int reqID) {
			this.requestID = reqID;
		}

		public int RequestID {
			get {
				return this.requestID;
			}
		}
	}
    
    
    /// <summary>
    /// Runs one background thread that posts a decode request tied to a Win32 event and raises
    /// Scanned each time the event is signalled. Both constructors start listening at once.
    /// </summary>
    public class DcdEvent : IDisposable {
        DcdHandle hFile;
		DcdRequestType requestType;
		int requestID;
        
        Thread dcdThread = null;
        ThreadStart dcdThreadStart = null;
        bool bWait = false;
        
        Control ctlInvoker = null;
        DcdEventArgs dcdEventArgs = null;

		DcdScanned ScannedStorage = null;
		/// <summary>
		/// Accepts a single handler. A second add while one is attached throws DcdException.
		/// </summary>
		public event DcdScanned Scanned {
			add {
				if (ScannedStorage == null) 
					ScannedStorage = value;
				else if (ScannedStorage.GetInvocationList().Length == 0)
					ScannedStorage += value;
				else
					throw new DcdException("Only one method can be associated with the Scanned event.");
			}
			remove {
				ScannedStorage -= value;
			}
		}
        
        IntPtr hEvent = IntPtr.Zero;

		public DcdEvent(DcdHandle hDcd, DcdRequestType reqType) {
			this.hFile = hDcd;
			this.requestType = reqType;

            dcdThreadStart = new ThreadStart(this.WaitForScan);
            dcdThread = new Thread(this.dcdThreadStart);
            StartScanListener();
		}

		/// <summary>
		/// When a control is supplied, Scanned runs on that control's thread through Invoke. This
		/// blocks the listener thread until the handler returns.
		/// </summary>
		public DcdEvent(DcdHandle hDcd, DcdRequestType reqType, Control ctlInvoker) {
			this.hFile = hDcd;
			this.requestType = reqType;
            dcdThreadStart = new ThreadStart(this.WaitForScan);
            dcdThread = new Thread(this.dcdThreadStart);
            this.ctlInvoker = ctlInvoker;
            StartScanListener();
		}

		/// <summary>
        /// Gets a Boolean value indicating whether the object is listening for scans. Returns true if DcdEvent is listening for scans, otherwise returns false.
		/// </summary>
        public bool IsListening {
            get {
                return bWait;
            }
        }
        
        protected virtual void OnScanned(DcdEventArgs e) {
            if (ScannedStorage != null)
                ScannedStorage(this, e);
        }

        /// <summary>
        /// Executes the scan listener: puts listener into a wait state until a decode occurs.
        /// </summary>
        /// <returns>Boolean value indicating whether the scan listener started.</returns>
        public bool StartScanListener() {
            if (!bWait) {
                // The new thread first waits for the last one to end, so that the last one's
                // cleanup cannot reach the new request and event. It replaces the last one before
                // bWait is set, so the last one never sees itself listening again.
                Thread lastThread = dcdThread;
                dcdThread = new Thread(delegate() {
                    if (lastThread.IsAlive)
                        lastThread.Join();
                    WaitForScan();
                });
                bWait = true;
                dcdThread.Start();
            }
            return bWait;
        }

        /// <summary>
        /// Terminates the scan listener.
        /// </summary>
        /// <returns>Boolean value indicating if the scan listener was timed out.</returns>
        public bool StopScanListener() {
            // Setting the event wakes the waiting thread. Because bWait is already false, the
            // thread leaves its loop instead of raising Scanned.
            if (bWait) {
                bWait = false;
                WinCEApi.SetEvent(hEvent);
            }
            return bWait;
        }

        private void WaitForScan() {
            hEvent = WinCEApi.Win32_CreateEvent(IntPtr.Zero, false, false, null);
			// The driver's request ID is the value handed to handlers and later cancelled.
			requestID = DcdWrapApi.VALRIVIA_DcdPostRequestEvent(hFile.Handle, (int)requestType, hEvent);

            // If either the event or the request could not be created, the thread ends without
            // ever raising Scanned, and the listener stops. A thread that a newer one has
            // replaced stops too.
            if ((hEvent != IntPtr.Zero) && (requestID != -1)) {
                while (bWait && dcdThread == Thread.CurrentThread) {
                    // uint.MaxValue waits with no timeout. Only a return of 0 counts as signalled,
                    // and any other result ends the loop.
                    if (WinCEApi.Win32_WaitForSingleObject(hEvent, uint.MaxValue) == 0) {
                        // Checked again because StopScanListener and Dispose signal this same
                        // event to wake the thread.
                        if (bWait && dcdThread == Thread.CurrentThread) {
							
							// Kept in a field because the EventHandler passed to Invoke cannot
							// carry it to InvokeScan.
							dcdEventArgs = new DcdEventArgs(requestID);

							if (ctlInvoker == null) // run in this thread
								OnScanned(dcdEventArgs);
							else {
								ctlInvoker.Invoke(new System.EventHandler(this.InvokeScan));
							}
                            // A request without the PostRecurring bit is satisfied by one scan, so
                            // the loop ends after the first event.
                            if ((requestType & DcdRequestType.PostRecurring) != DcdRequestType.PostRecurring) {
                                WinCEApi.ResetEvent(hEvent);
                                bWait = false;
                            }
                        }
                    } else {
                        bWait = false;
                    }
                }
            } else
                bWait = false;
            // Cleanup order is flush and cancel on the driver, then close the event. It runs under
            // the lock that Dispose takes, and zeroing hEvent keeps either from repeating it.
            lock (this) {
                if (hEvent != IntPtr.Zero) {
                    DcdWrapApi.VALRIVIA_DcdFlushData(hFile.Handle);
                    DcdWrapApi.VALRIVIA_DcdCancelRequest(hFile.Handle, requestID);
                    WinCEApi.Win32_CloseHandle(hEvent);
                    hEvent = IntPtr.Zero;
                }
            }
        }

        /// <summary>
        /// Async invoker when the class is manipulating a window UI element.
        /// Allows the invoking to happen in the thread were the UI element is used.
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        /// <param name="e">Arguments for the event being raised</param>
        private void InvokeScan(object sender, EventArgs e) {
            OnScanned(dcdEventArgs);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the DcdEvent and optionally releases the managed resources. 
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the DcdEvent and optionally releases the managed resources. 
        /// </summary>
        /// <param name="disposing">Managed release flag: Specify true to release both managed and unmanaged resources, and specify false to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing) {
            // Clearing bWait before signalling makes the woken thread exit instead of reporting a
            // scan, and a thread that has not yet made its event exit once it has. The cleanup acts
            // only while an event handle exists, under the lock the thread takes for its own.
            bWait = false;
            lock (this) {
                if (hEvent != IntPtr.Zero) {
                    WinCEApi.SetEvent(hEvent);
                    DcdWrapApi.VALRIVIA_DcdFlushData(hFile.Handle);
                    DcdWrapApi.VALRIVIA_DcdCancelRequest(hFile.Handle, requestID);
                    WinCEApi.Win32_CloseHandle(hEvent);
                    hEvent = IntPtr.Zero;
                }
            }
        }

        ~DcdEvent() {
            Dispose(false);
        }

    }

}
