namespace Terminal.API {
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// The decoder calls of the terminal's native driver. Calls that take a handle take the one
    /// DcdHandle opened; the others act on the decoders as a whole.
    /// </summary>
    internal sealed class DcdWrapApi {
        internal const string DriverDll = "valrivia.dll";

        //int VALRIVIA_GetParam(int index);
        [DllImport(DriverDll, SetLastError = true)]
        internal static extern int VALRIVIA_GetParam(int index);

        //BOOL VALRIVIA_GetParams(DecoderParam *params, int count);
        [DllImport(DriverDll, SetLastError = true)]
        internal static extern bool VALRIVIA_GetParams([In, Out] DcdParam[] paramArray, int count);

        //BOOL VALRIVIA_SetParam(int index, int val);
        [DllImport(DriverDll, SetLastError = true)]
        internal static extern bool VALRIVIA_SetParam(int index, int val);

        //BOOL VALRIVIA_SetParams(DecoderParam *params, int count);
        [DllImport(DriverDll, SetLastError = true)]
        internal static extern bool VALRIVIA_SetParams(DcdParam[] paramArray, int count);

        //INT_PTR VALRIVIA_DcdTestParams(DecoderParam *params, int count);
        [DllImport(DriverDll, SetLastError = true)]
        internal static extern IntPtr VALRIVIA_DcdTestParams(DcdParam[] paramArray, int count);

        //BOOL VALRIVIA_GetParamLimits(DecoderParamLimit *limits, int count);
        [DllImport(DriverDll, SetLastError = true)]
        internal static extern bool VALRIVIA_GetParamLimits([In, Out] DcdParamLimit[] paramArray, int count);

        //BOOL VALRIVIA_DcdGetWedge(int inputType);
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DcdGetWedge(int inputType);

        //BOOL VALRIVIA_DcdSetWedge(int inputType, BOOL enable);
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DcdSetWedge(int inputType, bool enable);

        //int VALRIVIA_DcdGetTriggerType(int trigger);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdGetTriggerType(int trigger);

        //BOOL VALRIVIA_DcdSetTriggerType(int trigger, int inputType);
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DcdSetTriggerType(int trigger, int inputType);

        //BOOL VALRIVIA_DcdEnumDevices(int deviceIDs[9]);
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DcdEnumDevices([Out] int[] deviceIDs);

        // The OCR template crosses as one block: the template (128 bytes), then character
        // classes 1 and 2 (64 bytes each).
        const int OcrStrSize = 128;
        const int OcrClassSize = 64;

        //BOOL VALRIVIA_DcdGetOCRTemplate(BYTE *ocrTemplate);
        [DllImport(DriverDll, EntryPoint = "VALRIVIA_DcdGetOCRTemplate")]
        static extern bool DcdGetOCRTemplate([Out] byte[] ocrTemplate);

        //BOOL VALRIVIA_DcdSetOCRTemplate(const BYTE *ocrTemplate);
        [DllImport(DriverDll, EntryPoint = "VALRIVIA_DcdSetOCRTemplate")]
        static extern bool DcdSetOCRTemplate(byte[] ocrTemplate);

        /// <summary>
        /// Reads the driver's OCR template, or null on error.
        /// </summary>
        internal static DcdOcrTemplate VALRIVIA_DcdGetOCRTemplate() {
            byte[] block = new byte[OcrStrSize + 2 * OcrClassSize];
            if (!DcdGetOCRTemplate(block))
                return null;

            // The getters hand out the template's own buffers, which take the block's parts.
            DcdOcrTemplate ocrTemplate = new DcdOcrTemplate(null, null, null);
            Array.Copy(block, 0, ocrTemplate.Str, 0, OcrStrSize);
            Array.Copy(block, OcrStrSize, ocrTemplate.CharClass1, 0, OcrClassSize);
            Array.Copy(block, OcrStrSize + OcrClassSize, ocrTemplate.CharClass2, 0, OcrClassSize);
            return ocrTemplate;
        }

        /// <summary>
        /// Hands the template to the driver.
        /// </summary>
        internal static bool VALRIVIA_DcdSetOCRTemplate(DcdOcrTemplate ocrTemplate) {
            byte[] block = new byte[OcrStrSize + 2 * OcrClassSize];
            ocrTemplate.Str.CopyTo(block, 0);
            ocrTemplate.CharClass1.CopyTo(block, OcrStrSize);
            ocrTemplate.CharClass2.CopyTo(block, OcrStrSize + OcrClassSize);
            return DcdSetOCRTemplate(block);
        }

        //int VALRIVIA_DcdGetDeviceCaps(HANDLE hDcd);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdGetDeviceCaps(IntPtr hDcd);

        //int VALRIVIA_DcdGetFriendlyName(HANDLE hDcd, WCHAR *name, int maxLength);
        [DllImport(DriverDll, CharSet = CharSet.Unicode)]
        internal static extern int VALRIVIA_DcdGetFriendlyName(IntPtr hDcd, StringBuilder name, int maxLength);

        //int VALRIVIA_DcdGetReadAhead(HANDLE hDcd);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdGetReadAhead(IntPtr hDcd);

        //BOOL VALRIVIA_DcdSetReadAhead(HANDLE hDcd, BOOL enable);
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DcdSetReadAhead(IntPtr hDcd, bool enable);

        //BOOL VALRIVIA_DcdSoftTrigger(HANDLE hDcd, int inputType, int timeout);
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DcdSoftTrigger(IntPtr hDcd, int inputType, int timeout);

        //BOOL VALRIVIA_DcdSoftTriggerStop();
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DcdSoftTriggerStop();

        //int VALRIVIA_DcdPostRequestWait(HANDLE hDcd, int reqType);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdPostRequestWait(IntPtr hDcd, int reqType);

        //int VALRIVIA_DcdPostRequestMsg(HANDLE hDcd, int reqType, HWND hWnd, UINT uMsg);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdPostRequestMsg(IntPtr hDcd, int reqType, IntPtr hWnd, uint uMsg);

        //int VALRIVIA_DcdPostRequestEvent(HANDLE hDcd, int reqType, HANDLE hEvent);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdPostRequestEvent(IntPtr hDcd, int reqType, IntPtr hEvent);

        //BOOL VALRIVIA_DcdCancelRequest(HANDLE hDcd, int reqID);
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DcdCancelRequest(IntPtr hDcd, int reqID);

        //int VALRIVIA_DcdReadString(HANDLE hDcd, int reqID, WCHAR *str, int maxLength, int *codeID);
        [DllImport(DriverDll, CharSet = CharSet.Unicode)]
        internal static extern int VALRIVIA_DcdReadString(IntPtr hDcd, int reqID, StringBuilder str, int maxLength, ref CodeId codeID);

        //int VALRIVIA_DcdGetCodeID(HANDLE hDcd, int reqID);
        [DllImport(DriverDll)]
        internal static extern CodeId VALRIVIA_DcdGetCodeID(IntPtr hDcd, int reqID);

        //BOOL VALRIVIA_DcdFlushData(HANDLE hDcd);
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DcdFlushData(IntPtr hDcd);

        //int VALRIVIA_DcdGetImgBufferSize(HANDLE hDcd);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdGetImgBufferSize(IntPtr hDcd);

        // The driver keeps the buffer's address until it is unassigned and writes each image into
        // it, so DcdHandle keeps the buffer pinned.
        //int VALRIVIA_DcdAssignImgBuffer(HANDLE hDcd, BYTE *buffer, int size);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdAssignImgBuffer(IntPtr hDcd, byte[] buffer, int size);

        //int VALRIVIA_DcdUnassignImgBuffer(HANDLE hDcd);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdUnassignImgBuffer(IntPtr hDcd);

        //int VALRIVIA_DcdReadImageSize(HANDLE hDcd, int reqID);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdReadImageSize(IntPtr hDcd, int reqID);

        //int VALRIVIA_DcdReleaseImage(HANDLE hDcd, int reqID);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DcdReleaseImage(IntPtr hDcd, int reqID);
    }
}
