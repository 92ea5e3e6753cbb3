namespace Terminal.API {
    using System;

    /// <summary>
    /// The tags an RFID scan read, parsed from the driver's report. The report is an int array:
    /// the tag count, then for each tag its RfidClass, the length of its ID in bytes and the ID
    /// bytes, one to an element. Example: { 1, 4, 2, 0xE2, 0x01 } is one Class1G2 tag with the ID
    /// E2 01. Index i of TagClass and TagId describes the same tag.
    /// </summary>
    public sealed class RfidTagReport {
        RfidClass[] tagClass;
        byte[][] tagId;

        /// <summary>
        /// Throws RfidException when a count in the report runs past its data.
        /// </summary>
        public RfidTagReport(int[] report) {
            int count = (report.Length > 0) ? report[0] : -1;
            if (count < 0 || count > report.Length)
                throw new RfidException("The tag count runs past the tag report.");

            tagClass = new RfidClass[count];
            tagId = new byte[count][];
            int pos = 1;
            for (int i = 0; i < count; i++) {
                if (report.Length - pos < 2 || report[pos + 1] < 0 || report[pos + 1] > report.Length - pos - 2)
                    throw new RfidException("Tag " + i.ToString() + " runs past the tag report.");

                tagClass[i] = (RfidClass)report[pos];
                tagId[i] = new byte[report[pos + 1]];
                for (int j = 0; j < tagId[i].Length; j++)
                    tagId[i][j] = (byte)report[pos + 2 + j];
                pos += 2 + tagId[i].Length;
            }
        }

        /// <summary>
        /// Gets the number of tags read.
        /// </summary>
        public int TagCount {
            get {
                return tagId.Length;
            }
        }

        /// <summary>
        /// Gets the class of each tag.
        /// </summary>
        public RfidClass[] TagClass {
            get {
                return tagClass;
            }
        }

        /// <summary>
        /// Gets the ID bytes of each tag.
        /// </summary>
        public byte[][] TagId {
            get {
                return tagId;
            }
        }
    }
}
