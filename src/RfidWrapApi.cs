namespace Terminal.API {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The RFID calls of the terminal's native driver.
    /// </summary>
    internal sealed class RfidWrapApi {
        const string DriverDll = DcdWrapApi.DriverDll;

        //int VALRIVIA_RfidGetAntennaTX(int antenna);
        [DllImport(DriverDll, EntryPoint = "VALRIVIA_RfidGetAntennaTX")]
        internal static extern int GetAntennaTX(int nAntennaTX);

        //int VALRIVIA_RfidGetAntennaRX(int antenna);
        [DllImport(DriverDll, EntryPoint = "VALRIVIA_RfidGetAntennaRX")]
        internal static extern int GetAntennaRX(int nAntennaRX);

        //int VALRIVIA_RfidGetTagTypes();
        [DllImport(DriverDll)]
        internal static extern RfidClass VALRIVIA_RfidGetTagTypes();

        //int VALRIVIA_RfidReadTagReport(HANDLE hDcd, int reqID, int *report, int size);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_RfidReadTagReport(IntPtr hDcd, int reqID, [Out] int[] report, int size);

        //DWORD VALRIVIA_RfidWriteTag(HANDLE hDcd, int tagType, const TAG_MEMORY *tagData, int password, int timeout);
        [DllImport(DriverDll)]
        internal static extern RfidErrorCode VALRIVIA_RfidWriteTag(IntPtr hDcd, RfidClass tagType, TagMemory tagData, int password, int timeout);

        //DWORD VALRIVIA_RfidLockTag(HANDLE hDcd, int tagType, int password, int timeout);
        [DllImport(DriverDll)]
        internal static extern RfidErrorCode VALRIVIA_RfidLockTag(IntPtr hDcd, RfidClass tagType, int password, int timeout);

        //DWORD VALRIVIA_RfidLockTagEx(HANDLE hDcd, int tagType, const TAG_MEMORY *tagData, int password, int timeout);
        [DllImport(DriverDll)]
        internal static extern RfidErrorCode VALRIVIA_RfidLockTagEx(IntPtr hDcd, RfidClass tagType, TagMemory tagData, int password, int timeout);

        //DWORD VALRIVIA_RfidKillTag(HANDLE hDcd, int tagType, const TAG_MEMORY *tagData, int password, int timeout);
        [DllImport(DriverDll)]
        internal static extern RfidErrorCode VALRIVIA_RfidKillTag(IntPtr hDcd, RfidClass tagType, TagMemory tagData, int password, int timeout);

        //BOOL VALRIVIA_RfidGetTagFilter(HANDLE hDcd, TAG_MEMORY *tagFilter);
        [DllImport(DriverDll, EntryPoint = "VALRIVIA_RfidGetTagFilter")]
        static extern bool RfidGetTagFilter(IntPtr hDcd, [Out] TagMemory tagFilter);

        /// <summary>
        /// Reads the current tag filter, or null on error.
        /// </summary>
        internal static TagMemory VALRIVIA_RfidGetTagFilter(IntPtr hDcd) {
            TagMemory tagFilter = new TagMemory(0, 0, null);
            if (!RfidGetTagFilter(hDcd, tagFilter))
                return null;
            return tagFilter;
        }

        //BOOL VALRIVIA_RfidSetTagFilter(HANDLE hDcd, const TAG_MEMORY *tagFilter);
        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_RfidSetTagFilter(IntPtr hDcd, TagMemory tagFilter);

        //int VALRIVIA_RfidGetAntennaNum(HANDLE hDcd);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_RfidGetAntennaNum(IntPtr hDcd);

        //int VALRIVIA_RfidGetAntenna(HANDLE hDcd);
        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_RfidGetAntenna(IntPtr hDcd);

        //int VALRIVIA_RfidSetAntenna(HANDLE hDcd, int antennaBits);
        [DllImport(DriverDll, SetLastError = true)]
        internal static extern int VALRIVIA_RfidSetAntenna(IntPtr hDcd, int antennaBits);
    }
}
