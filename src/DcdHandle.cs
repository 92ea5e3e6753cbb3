namespace Terminal.API {

    using System;
	using System.Runtime.InteropServices;
    using Microsoft.WindowsCE.Forms;
    using System.Text;

    /// <summary>
    /// Owns one open decoder driver handle and, after AssignImageBuffer, an image buffer the driver
    /// writes into. Dispose releases both.
    /// </summary>
    public sealed class DcdHandle : IDisposable {
        IntPtr hFile;
        bool disposed = false;
        byte[] imageBuffer = null;
        // Keeps imageBuffer in place while it exists, because the driver keeps its address.
        GCHandle imagePin;

        public DcdHandle(int dcdNumber) {
            // Example: dcdNumber 2 opens the driver name "DCD2:".
            string strDrvr = "DCD" + dcdNumber.ToString() + ":";
            
            this.hFile = WinCEApi.Win32_CreateFile(
                strDrvr, 
                3, 
                0, 
                IntPtr.Zero, 
                3, 
                0, 
                IntPtr.Zero
            );
            
            // -1 is INVALID_HANDLE_VALUE. The field is zeroed before throwing so it never holds
            // the invalid value.
            if ((int)(this.hFile) == -1) {
                this.hFile = IntPtr.Zero;
                throw new DcdException("Unable to open a handle to the decoding device.");
            }
        }

        /// <summary>
        /// Opens the first enumerated slot whose flags contain every bit of deviceType, and slot i
        /// maps to "DCD(i+1):". Example: a match in slot 2 opens "DCD3:". A deviceType of zero
        /// always matches slot 0.
        /// </summary>
        public DcdHandle(DcdDeviceCap deviceType) {
            int i = 0;
            string strDrvr = "";
            DcdDeviceCap[] devCap = DcdAPI.EnumDevices();

            if (devCap != null)
                for (i = 0; i < devCap.Length; i++)
                    if ((devCap[i] & deviceType) == deviceType)
                        break;

            // If i equals the array length, no slot matched. Both that case and a failed
            // enumeration throw.
            if (devCap != null && i < devCap.Length) {
                strDrvr = "DCD" + (i + 1).ToString() + ":";
                this.hFile = WinCEApi.Win32_CreateFile(
                    strDrvr,
                    3,
                    0,
                    IntPtr.Zero,
                    3,
                    0,
                    IntPtr.Zero
                );

                if ((int)(this.hFile) == -1) {
                    this.hFile = IntPtr.Zero;
                    throw new DcdException("Unable to open a handle to the decoding device.");
                }
            }
            else
                throw new DcdException("Unable to open a handle to the decoding device.");

        }

		/// <summary>
		/// Internal reference to the IntPtr created by the constructor.
		/// </summary>
		internal IntPtr Handle {
			// Zero after Dispose. Callers in this layer pass it to the driver without checking.
			get {
				return this.hFile;
			}
		}

		/// <summary>
		/// Get a reference to the image buffer.
		/// </summary>
		public byte[] ImageBuffer {
			// This is the live array registered with the driver, not a copy. It is null before
			// AssignImageBuffer and after a successful UnassignImageBuffer.
			get {
				return this.imageBuffer;
			}
		}

        /// <summary>
        /// Gets the capabilities of the decoding device.
        /// </summary>
        /// <returns>Decoding device capabilities</returns>
        public DcdDeviceCap GetDeviceCaps() {
            return (DcdDeviceCap)DcdWrapApi.VALRIVIA_DcdGetDeviceCaps(hFile);
        }

        /// <summary>
        /// Gets the friendly name of the decoding device. Returns an empty string on error. 
        /// </summary>
        /// <returns>Name of a decoding device represented as a string object.</returns>
        public string GetFriendlyName() {
            // The capacity is passed as the maximum length. A negative result means failure and
            // gives an empty string.
            StringBuilder friendlyName = new StringBuilder(256);
            int nRet = DcdWrapApi.VALRIVIA_DcdGetFriendlyName(hFile, friendlyName, 256);
            
            if (nRet > -1)
                return friendlyName.ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Gets the current read ahead enable status.
        /// </summary>
        /// <returns>Status of the read ahead decoding.</returns>
        public bool GetReadAhead() {
            int nRet = DcdWrapApi.VALRIVIA_DcdGetReadAhead(hFile);
            
            // Any nonzero driver result counts as enabled.
            if (nRet == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Enable or disable read ahead decoding on the DCD ports.
        /// </summary>
        /// <param name="enable">enable=True read ahead; False no read ahead.</param>
        /// <returns>A booloean value indicating success or failure.</returns>
        public bool SetReadAhead(bool enable) {
            return DcdWrapApi.VALRIVIA_DcdSetReadAhead(hFile, enable);
        }

        /// <summary>
        /// Triggers the hardware and places decoder in a waiting state until a 
        /// symbol is decoded or the timeout has expired. This method is for 
        /// force a decode event.
        /// </summary>
        /// <param name="inputType">Input type.</param>
        /// <param name="timeout">Time to wait until trigger times out in msec</param>
        /// <returns>A booloean value indicating success or failure.</returns>
        public bool SoftTrigger(DcdInputType inputType, int timeout) {
            return DcdWrapApi.VALRIVIA_DcdSoftTrigger(hFile, (int)inputType, timeout);
        }

        /// <summary>
        /// Exits the Blocking state created by the SoftTrigger method (if currently
        /// blocking) and cancels the pending decode Request.
        /// </summary>
        /// <returns>A booloean value indicating success or failure.</returns>
        public bool SoftTriggerStop() {
            return DcdWrapApi.VALRIVIA_DcdSoftTriggerStop();
        }

        /// <summary>
        /// Call this method to request one decode and wait for the request to decode.
        /// </summary>
        /// <param name="reqType">A single or recurring decode request type.</param>
        /// <returns>
        /// Request ID or 0 if the decode session times out.
        /// </returns>
        public int PostRequestWait(DcdRequestType reqType) {
            return DcdWrapApi.VALRIVIA_DcdPostRequestWait(hFile, (int)reqType);
        }

        /// <summary>
        /// Requests decoded data without waiting for completion and registers a
        /// message to be posted upon completion.
        /// </summary>
        /// <param name="reqType">Decode request type: single or recurring.</param>
        /// <param name="wnd">Reference to a MessageWindow object.</param>
        /// <param name="uMsg">Message to post.</param>
        /// <returns>Request ID or -1 on error.</returns>
        public int PostRequestMsg(DcdRequestType reqType, MessageWindow wnd, uint uMsg) {
            // wnd must not be null, because its Hwnd is read before the native call.
            return DcdWrapApi.VALRIVIA_DcdPostRequestMsg(hFile, (int)reqType, wnd.Hwnd, uMsg);
        }

        /// <summary>
        /// Cancels the specified request. Request IDs from one handle instance cannot be canceled on 
        /// another handle instance.
        /// </summary>
        /// <param name="reqID">Request ID to invalidate.</param>
        /// <returns>A booloean value indicating success or failure.</returns>
        public bool CancelRequest(int reqID) {
            return DcdWrapApi.VALRIVIA_DcdCancelRequest(hFile, reqID);
        }

        /// <summary>
        /// Reads a string of bytes representing the decoded symbol.
        /// </summary>
        /// <param name="reqID">ID of request from which to read the data.</param>
        /// <param name="codeID">Reference to a CodeID object, specifying code ID information</param>
        /// <returns>String of bytes representing the decoded symbol, an empty string on timeout or null when there is no data.</returns>
        public string ReadString(int reqID, ref CodeId codeID) 
        {
            // The driver fills at most 256 characters and may update codeID.
            StringBuilder readStr = new StringBuilder(256); 
            string decodedStr = null;
            int nCharCount = DcdWrapApi.VALRIVIA_DcdReadString(hFile, reqID, readStr, 256, ref codeID);
			
            // -1, or any other negative error, means no data and gives null. 0 means a timeout and
            // gives an empty string. A positive value is the count of characters written, which
            // may include the terminator that ends the marshaled string.
            switch (nCharCount < -1 ? -1 : nCharCount) {

				case -1:
                    decodedStr = null;
                    break;

                case 0:
                    decodedStr = string.Empty;
                    break;

                default:
                    decodedStr = readStr.ToString();

                    if (nCharCount <= decodedStr.Length && decodedStr[nCharCount - 1] == '\0')  // Remove termination mark.
                        decodedStr = decodedStr.Substring(0, nCharCount - 1);
					
					break;
            }

            return decodedStr;
        }

        /// <summary>
        /// Reads a string of bytes representing the decoded symbol.
        /// </summary>
        /// <param name="reqID">ID of request from which to read the data.</param>
        /// <returns>String of bytes representing the decoded symbol or a null value on error.</returns>
        public string ReadString(int reqID) {
            // NoData is only a starting value, and the code ID the driver returns is dropped.
            CodeId codeID = CodeId.NoData;
            return ReadString(reqID, ref codeID);
        }

        /// <summary>
        /// Flushes any data not associated with a decode request and removes any pending requests.
        /// </summary>
        /// <returns>Boolean indicating success or failure.</returns>
        public bool FlushData() {
            return DcdWrapApi.VALRIVIA_DcdFlushData(hFile);
        }

        /// <summary>
        /// This method allocates memory for the image buffer and communicates the image buffer to the device driver.
        /// </summary>
        /// <returns>A booloean value indicating success or failure.</returns>
        public bool AssignImageBuffer() {
            int nSize = DcdWrapApi.VALRIVIA_DcdGetImgBufferSize(hFile);
			// A reported size of zero returns false before anything is allocated.
			if(nSize == 0)
				return false;
			
			// The buffer only grows. Example: a 100000-byte buffer is reused when the driver asks
			// for 80000, and 80000 is passed as the size.
			if (imageBuffer == null || imageBuffer.Length < nSize) {
				if (imagePin.IsAllocated)
					imagePin.Free();
				imageBuffer= new byte[nSize];
				imagePin = GCHandle.Alloc(imageBuffer, GCHandleType.Pinned);
			}

			// A zero result returns false but leaves the buffer allocated.
			if (DcdWrapApi.VALRIVIA_DcdAssignImgBuffer(hFile, imageBuffer, nSize) == 0) 
				return false;

			return true;
        }
        
        /// <summary>
        /// Releases the claim to the image buffer pointer that the application gave to the device driver. 
        /// </summary>
        /// <returns>A booloean value indicating success or failure.</returns>
        public bool UnassignImageBuffer() {
            // Without an assigned buffer the driver is not called.
            if (imageBuffer == null)
                return false;
            
            if (DcdWrapApi.VALRIVIA_DcdUnassignImgBuffer(hFile) == 0)
                return false;
            
			// Cleared only after the driver gives up its claim, so a failed call keeps the buffer
			// and ImageBuffer still returns it.
			imagePin.Free();
			imageBuffer = null;
            return true;
        }

        /// <summary>
        /// Gets the size (in bytes) of the image data for the specified decode request.
        /// </summary>
        /// <param name="reqID">ID of request from which to read the data.</param>
        /// <returns>Indicates the byte length of an image.</returns>
        public int ReadImageSize(int reqID) {
            int nLen = 0;

            // With no buffer assigned the driver is not asked, and the size is 0.
            if (imageBuffer != null) 
                nLen = DcdWrapApi.VALRIVIA_DcdReadImageSize(hFile, reqID);

            return nLen;
        }

        /// <summary>
        /// Releases the image associated with the specified request.
        /// </summary>
        /// <param name="reqID">ID of request whose image data you want to release.</param>
        /// <returns>A booloean value indicating success or failure.</returns>
        public bool ReleaseImageBuffer(int reqID) {
            if (DcdWrapApi.VALRIVIA_DcdReleaseImage(hFile, reqID) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// In 1D/2D enabled scanners, returns the bar code ID of the last successfully decoded symbol (specified by reqID).
        /// In 1D only scanners, returns information defining whether the last successfully decoded symbol was a UPC/EAN, Code 128 or some other 1D symbol type.
        /// </summary>
        /// <param name="reqID">ID of request from which to read the data.</param>
        /// <returns>CodeID object.</returns>
        public CodeId GetCodeId(int reqID) {
            return DcdWrapApi.VALRIVIA_DcdGetCodeID(hFile, reqID);
        }


        /// <summary>
        /// Gets the enabled RFID tag types.
        /// </summary>
        /// <returns>Type RfidClass is an enumeration of bits.</returns>
        public RfidClass GetRfidTagTypes() {
            return RfidWrapApi.VALRIVIA_RfidGetTagTypes();
        }

        /// <summary>
        /// Gets the tag report of reads from an RFID scan.
        /// </summary>
        /// <returns>TagReport object.</returns>
        public RfidTagReport ReadRfidTagReport(int reqID) {
            // Uses two calls. The first, with a null buffer, returns the report size in bytes, and
            // the second fills an int array of size/4 elements. Example: a 40-byte report gets a
            // 10-element array.
            RfidTagReport tagReport = null;

            // first call with null to get size of array to allocate
            int size = RfidWrapApi.VALRIVIA_RfidReadTagReport(hFile, reqID, null, 1);

            if (size <= 0) // no data
                return null;

            // allocate buffer
            int[] data = new int[size / 4];

            // now retreive data
            int ret = RfidWrapApi.VALRIVIA_RfidReadTagReport(hFile, reqID, data, size);

            if (ret <= 0) // no data
                return null;

            // A report that RfidTagReport rejects with RfidException is treated as no data. Other
            // exceptions propagate.
            try {
                tagReport = new RfidTagReport(data);
            }
            catch (RfidException) {
                return null;
            }

            return tagReport;
        }

        /// <summary>
        /// Writes an RFID tag with the specified data.
        /// </summary>
        /// <param name="tagType">Type of tag to write.</param>
        /// <param name="tagData">Object containing data to write to a tag.</param>
        /// <param name="password">Tag access password.</param>
        /// <param name="timeout">Time in milliseconds to wait for completion.</param>
        public RfidErrorCode WriteRfidTag(RfidClass tagType, TagMemory tagData, 
            int password, int timeout) {
            return RfidWrapApi.VALRIVIA_RfidWriteTag(hFile, tagType, tagData, password, timeout);
        }

        /// <summary>
        /// Sets the permanent lock bits and access password locks on a tag.
        /// </summary>
        /// <param name="tagType">Type of tag to write.</param>
        /// <param name="password">Tag access password.</param>
        /// <param name="timeout">Time in milliseconds to wait for completion.</param>
        public RfidErrorCode LockRfidTag(RfidClass tagType, 
            int password, int timeout) {
            return RfidWrapApi.VALRIVIA_RfidLockTag(hFile, tagType, password, timeout);
        }

        /// <summary>
        /// Sets the permanent lock bits and access password locks on a tag.
        /// </summary>
        /// <param name="tagType">Type of tag to write.</param>
        /// <param name="tagData">Object containing Lock data.</param>
        /// <param name="password">Tag access password.</param>
        /// <param name="timeout">Time in milliseconds to wait for completion.</param>
        public RfidErrorCode LockRfidTagEx(RfidClass tagType, TagMemory tagData, int password, int timeout) {
            return RfidWrapApi.VALRIVIA_RfidLockTagEx(hFile, tagType, tagData, password, timeout);
        }

        /// <summary>
        /// Destroys a Gen 2 tag with a specified 32-bit password.
        /// </summary>
        public RfidErrorCode KillRfidTag(RfidClass tagType, TagMemory tagData, int password, int timeout) {
            return RfidWrapApi.VALRIVIA_RfidKillTag(hFile, tagType, tagData, password, timeout);
        }

        /// <summary>
        /// Gets the current tag filter.
        /// </summary>
        /// <returns>Tag Filter of type TagMemory</returns>
        public TagMemory GetRfidTagFilter() {
            return RfidWrapApi.VALRIVIA_RfidGetTagFilter(hFile);
        }

        /// <summary>
        /// Sets the current tag filter.
        /// </summary>
        /// <param name="tagFilter">Tag filter data of type TagMemory</param>
        public bool SetRfidTagFilter(TagMemory tagFilter) {
            return RfidWrapApi.VALRIVIA_RfidSetTagFilter(hFile, tagFilter);
        }

        /// <summary>
        /// Gets the number of antenna available.
        /// </summary>
        /// <returns>The number of antenna available.</returns>
        public int GetRfidAntennaNum() {
            return RfidWrapApi.VALRIVIA_RfidGetAntennaNum(hFile);
        }

        /// <summary>
        /// Gets the current antenna port.
        /// </summary>
        /// <returns>Antenna port bit(s) that are current being used.</returns>
        public int GetRfidAntenna() {
            return RfidWrapApi.VALRIVIA_RfidGetAntenna(hFile);
        }

        /// <summary>
        /// Sets the antenna port to use.
        /// </summary>
        /// <param name="antennaBits">Antenna port bit(s) to use.</param>
        /// <returns>RfidErrorCode enum.</returns>
        public RfidErrorCode SetRfidAntenna(int antennaBits) {
            // Starts as WriteFail, so a zero result keeps that code unless the last Win32 error
            // equals the one value mapped to BadAntenna. Any nonzero result is Success.
            RfidErrorCode err = RfidErrorCode.WriteFail;
            int nRet = RfidWrapApi.VALRIVIA_RfidSetAntenna(hFile, antennaBits);
            
            if (nRet == 0) {
                if (Marshal.GetLastWin32Error() == -1600126973)
                    err = RfidErrorCode.BadAntenna;
            }
            else
                err = RfidErrorCode.Success;
            
            return err;
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the image buffer and the device handle.
        /// </summary>
        private void Dispose(bool disposing) {
            // Check to see if Dispose has already been called. 
            if(!this.disposed) { 
                // The buffer is unassigned while the handle is still open, because that driver
                // call needs the handle.
                if(this.imageBuffer != null)
                    this.UnassignImageBuffer();

                // Zeroing the field keeps a later Dispose from closing the handle twice.
                if(this.hFile != IntPtr.Zero) {
                    WinCEApi.Win32_CloseHandle(this.hFile);
					this.hFile = IntPtr.Zero;
                }
                this.disposed = true;
            } 
        } 

    }
}
