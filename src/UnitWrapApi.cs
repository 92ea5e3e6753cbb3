/*
 * Declares the unit calls of the driver library that DcdWrapApi loads, and turns its Bluetooth
 * pairing table into a managed BTPair. Most entries are direct imports whose results go back to
 * the caller unchanged. The exception is the pairing read: the native call returns a pointer to
 * contiguous BTPairEntry records. The wrapper walks that pointer one record at a time and copies
 * up to 15 entries into fixed-size parallel arrays.
 */
namespace Terminal.API {
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// The unit calls of the terminal's native driver: keyboard, identity, display and Bluetooth.
    /// WCHAR buffers are passed with their length in characters.
    /// </summary>
    internal sealed class UnitWrapApi {
        /// <summary>
        /// Taken from DcdWrapApi so that every unit, decoder and RFID import binds to the same
        /// library.
        /// </summary>
        const string DriverDll = DcdWrapApi.DriverDll;

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_KbdGetModel();

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_KbdGetMultitapDelay();

        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_KbdSetMultitapDelay(int DelaySetting);

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_KbdGetKeyInputState();

        [DllImport(DriverDll)]
        internal static extern void VALRIVIA_KbdSetKeyInputState(int State);

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_UnitGetBootType();

        [DllImport(DriverDll, CharSet = CharSet.Unicode)]
        internal static extern void VALRIVIA_UnitGetFirmwareVersion(StringBuilder Version, int Length);

        [DllImport(DriverDll, CharSet = CharSet.Unicode)]
        internal static extern void VALRIVIA_UnitGetFlashFileRoot(StringBuilder Root, int Length);

        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_UnitSetTouchScreenEnable(bool bEnable);

        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_UnitGetTouchScreenEnable();

        /// <summary>
        /// [Out] copies the bytes the driver writes back into the caller's array, so the caller
        /// must pass an array at least Length bytes long.
        /// </summary>
        [DllImport(DriverDll)]
        internal static extern void VALRIVIA_UnitGetDeviceID([Out] byte[] Id, int Length);

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_UnitGetModel();

        [DllImport(DriverDll, CharSet = CharSet.Unicode)]
        internal static extern void VALRIVIA_UnitGetSerialNumber(StringBuilder SerialNumber, int Length);

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DispGetBkltBrightness();

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DispSetBkltBrightness(int Brightness);

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DispGetBkltState();

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DispBkltEnable(int Enable);

        [DllImport(DriverDll)]
        internal static extern short VALRIVIA_UnitGetOSType();

        [DllImport(DriverDll)]
        internal static extern short VALRIVIA_UnitGetLanguage();

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DLBT_Initialize();

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DLBT_Terminate();

        [DllImport(DriverDll)]
        internal static extern bool VALRIVIA_DLBT_Status();

        [DllImport(DriverDll)]
        internal static extern void VALRIVIA_DLBT_Enable(bool On);

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DLBT_GetPairingCount();

        /// <summary>
        /// With CharSet.Unicode the char array crosses as 16-bit characters, element for element,
        /// just as the caller built it.
        /// </summary>
        [DllImport(DriverDll, CharSet = CharSet.Unicode)]
        internal static extern int VALRIVIA_DLBT_CreateSerialPairing(char[] addrStr, int portIndex);

        [DllImport(DriverDll, CharSet = CharSet.Unicode)]
        internal static extern int VALRIVIA_DLBT_ResetSerialPairing(char[] addrStr);

        [DllImport(DriverDll)]
        internal static extern int VALRIVIA_DLBT_Reset();

        /// <summary>
        /// One native pairing entry; the driver returns an array of them. Its WCHAR arrays are
        /// read as ushort, since Mono marshals a char array in a structure one byte a char.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct BTPairEntry {
            /// <summary>
            /// Sequential layout must match the native record field for field. Changing a field's
            /// type, its order or a SizeConst shifts every later field and changes entrySize, so
            /// each entry after the first would be read from the wrong address.
            /// </summary>
            public ulong bt_addr;
            public uint cod;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
            public ushort[] addrstr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public ushort[] name;
            /// <summary>
            /// A bool field in a structure marshals by default as a 4-byte Win32 BOOL, not as one
            /// byte.
            /// </summary>
            public bool auth;
            public bool encrypt;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public ushort[] port;
            public int portindex;
            public BTDirect direction;
        }

        //BTPair* VALRIVIA_DLBT_GetPairingInfo(int PairCount);
        [DllImport(DriverDll, EntryPoint = "VALRIVIA_DLBT_GetPairingInfo")]
        static extern IntPtr DLBT_GetPairingInfo(int PairCount);

        /// <summary>
        /// Reads the first PairCount pairing entries (at most 15) into a BTPair, or null on error.
        /// </summary>
        internal static BTPair VALRIVIA_DLBT_GetPairingInfo(int PairCount) {
            // The records stay in driver memory; this method only reads them and never frees the
            // pointer.
            IntPtr pEntries = DLBT_GetPairingInfo(PairCount);
            if (pEntries == IntPtr.Zero)
                return null;

            // The arrays always have 15 rows, whatever PairCount is. Rows past the count keep
            // their default zeros, so with PairCount 3, rows 3 to 14 are all zero.
            ulong[] bt_addr = new ulong[15];
            uint[] cod = new uint[15];
            char[,] addrstr = new char[15, 14];
            char[,] name = new char[15, 256];
            bool[] auth = new bool[15];
            bool[] encrypt = new bool[15];
            char[,] port = new char[15, 7];
            int[] portindex = new int[15];
            BTDirect[] direction = new BTDirect[15];

            // Marshal.SizeOf gives the unmanaged size of one record, and it is used as the stride
            // between entries.
            int entrySize = Marshal.SizeOf(typeof(BTPairEntry));
            // Both bounds cap the copy. PairCount 20 reads 15 entries, while 0 or a negative count
            // reads none and still returns a BTPair of empty rows.
            for (int i = 0; i < PairCount && i < 15; i++) {
                // The address arithmetic is done in 64 bits, so the offset is correct whether
                // pointers are 4 or 8 bytes wide.
                BTPairEntry entry = (BTPairEntry)Marshal.PtrToStructure(
                    new IntPtr(pEntries.ToInt64() + i * entrySize), typeof(BTPairEntry));
                bt_addr[i] = entry.bt_addr;
                cod[i] = entry.cod;
                CopyRow(entry.addrstr, addrstr, i);
                CopyRow(entry.name, name, i);
                auth[i] = entry.auth;
                encrypt[i] = entry.encrypt;
                CopyRow(entry.port, port, i);
                portindex[i] = entry.portindex;
                direction[i] = entry.direction;
            }
            return new BTPair(bt_addr, cod, addrstr, name, auth, encrypt, port, portindex, direction);
        }

        /// <summary>
        /// It copies the whole marshaled array, whose length is the field's SizeConst, into one
        /// row. That length matches the row width given at 563, 564 and 567, so the row is filled
        /// exactly. A longer source would throw IndexOutOfRangeException.
        /// </summary>
        static void CopyRow(ushort[] from, char[,] to, int row) {
            for (int j = 0; j < from.Length; j++)
                to[row, j] = (char)from[j];
        }
    }
}
