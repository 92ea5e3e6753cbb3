/*
 * Holds an OCR template as three fixed-size byte arrays: 128 bytes for the template string and 64
 * for each character class, which DcdAPI exchanges with the driver through GetOcrTemplate and
 * SetOcrTemplate. Input arrays are copied into the front of these buffers and the remaining bytes
 * stay zero. An input that is too long throws DcdException, and a null input leaves the current
 * bytes unchanged.
 */
namespace Terminal.API {
	using System;

    public sealed class DcdOcrTemplate {
        /// <summary>
        /// These sizes stay fixed for the object's life, because the constructor and setters only
        /// copy into the arrays and never replace them.
        /// </summary>
        byte[] str = new Byte[128];
        byte[] charClass1 = new byte[64];
        byte[] charClass2 = new byte[64];

        /// <summary>
        /// No clearing is needed here because new arrays start zeroed, so a 10-byte str fills bytes
        /// 0 to 9 and leaves 10 to 127 zero.
        /// </summary>
        public DcdOcrTemplate(byte[] str, byte[] charClass1, byte[] charClass2) {
            if (str != null)
                if (str.Length <= 128)
                    str.CopyTo(this.str, 0);
                else
                    throw new DcdException("OCR template array length must be no greater than 128 bytes long.");

            if (charClass1 != null)
                if (charClass1.Length <= 64)
                    charClass1.CopyTo(this.charClass1, 0);
                else
                    throw new DcdException("OCR character class array length must be no greater than 64 bytes long.");

            if (charClass2 != null)
                if (charClass2.Length <= 64)
                    charClass2.CopyTo(this.charClass2, 0);
                else
                    throw new DcdException("OCR character class array length must be no greater than 64 bytes long.");
        }

        /// <summary>
        /// Gets or sets the '#' and '?' template of an OCR template.
        /// </summary>
        public byte[] Str {
            set {
                // A null value is ignored without error, keeping the current template instead of
                // clearing it.
                if (value != null)
                    if (value.Length <= 128) {
                        // Cleared first, so bytes past the new value's length are zero and
                        // nothing of an earlier, longer value stays.
                        Array.Clear(str, 0, str.Length);
                        value.CopyTo(str, 0);
                    } else
                        throw new DcdException("OCR template array length must be no greater than 128 bytes long.");
            }

            get {
                // Returns the internal array itself, so writes by the caller change this template
                // directly.
                return str;
            }
        }

        /// <summary>
        /// Gets or sets the character class 1 of an OCR template.
        /// </summary>
        public byte[] CharClass1 {
            set {
                if (value != null)
                    if (value.Length <= 64) {
                        // As with Str, bytes past a shorter new value end up zero.
                        Array.Clear(charClass1, 0, charClass1.Length);
                        value.CopyTo(charClass1, 0);
                    } else
                        throw new DcdException("OCR character class array length must be no greater than 64 bytes long.");
            }

            get {
                return charClass1;
            }
        }

        /// <summary>
        /// Gets or sets the character class 2 of an OCR template.
        /// </summary>
        public byte[] CharClass2 {
            set {
                if (value != null)
                    if (value.Length <= 64) {
                        Array.Clear(charClass2, 0, charClass2.Length);
                        value.CopyTo(charClass2, 0);
                    } else
                        throw new DcdException("OCR character class array length must be no greater than 64 bytes long.");
            }

            get {
                return charClass2;
            }
        }
    }
}
