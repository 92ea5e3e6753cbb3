namespace Terminal.API {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A block of tag memory: a memory bank, a word (two-byte) offset into it and the data bytes.
    /// Tag writes, locks, kills and the tag filter hand it to the driver as a fixed-layout block:
    /// bank, word offset, data length, then 64 data bytes. Gen 2 banks are 0 reserved, 1 EPC,
    /// 2 TID and 3 user.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public sealed class TagMemory {
        const int MaxData = 64;

        int memBank;
        int wordOffset;
        int length;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxData)]
        byte[] data = new byte[MaxData];

        /// <summary>
        /// Data longer than 64 bytes throws RfidException; null data is empty.
        /// </summary>
        public TagMemory(int memBank, int wordOffset, byte[] data) {
            this.memBank = memBank;
            this.wordOffset = wordOffset;
            if (data != null)
                if (data.Length <= MaxData) {
                    data.CopyTo(this.data, 0);
                    this.length = data.Length;
                } else
                    throw new RfidException("Tag memory data must be no longer than 64 bytes.");
        }

        /// <summary>
        /// Gets the memory bank.
        /// </summary>
        public int MemBank {
            get {
                return memBank;
            }
        }

        /// <summary>
        /// Gets the offset into the bank, in words.
        /// </summary>
        public int WordOffset {
            get {
                return wordOffset;
            }
        }

        /// <summary>
        /// Gets a copy of the data bytes.
        /// </summary>
        public byte[] Data {
            get {
                byte[] copy = new byte[length];
                Array.Copy(data, copy, length);
                return copy;
            }
        }
    }
}
