/*
 * Holds one dictionary entry's value as raw little-endian bytes and converts it to and from the
 * text kept in configuration files. The value property is the member that XML serialization
 * writes, and both directions switch on desc.type, so desc must be set before any value is read or
 * written. Numbers pass through readNumber and writeNumber, which fix the byte order, while
 * strings, byte tables and the hex fallback each have their own case.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace ez_Wheel.ezDico
{
    public class EntryConf
    {
        public EntryDesc desc;

        /// <summary>
        /// The entry's bytes, little-endian; empty until a value is set.
        /// </summary>
        [XmlIgnore]
        public byte[] data = new byte[0];

        public EntryConf()
        {
        }

        public EntryConf(EntryDesc desc)
        {
            this.desc = desc;
        }

        /// <summary>
        /// The value string, as the .ezC file holds it.
        /// </summary>
        public string value
        {
            get { return getValueString(); }
            set { setValueString(value); }
        }

        public string getValueString()
        {
            // A fresh EntryConf, or one never set, gives an empty string for every type, and desc
            // is not read.
            if (data.Length == 0)
                return "";

            switch (desc.type)
            {
                case EntryType.t_bool:
                    return (data[0] != 0).ToString();
                case EntryType.UInt8:
                case EntryType.UInt16:
                case EntryType.UInt32:
                    return readNumber(0, data.Length).ToString(CultureInfo.InvariantCulture);
                case EntryType.Int8:
                case EntryType.Int16:
                case EntryType.Int32:
                    // Sign extension: for the two bytes FE FF, bits is 48, so the raw 0xFFFE is
                    // shifted to the top and shifted back arithmetically as a long, giving -2.
                    int bits = 64 - 8 * data.Length;
                    return ((long)(readNumber(0, data.Length) << bits) >> bits).ToString(CultureInfo.InvariantCulture);
                case EntryType.t_string:
                case EntryType.t_char:
                    // Zero padding left by setValueString is trimmed, so PROD stored in eight
                    // bytes reads back as PROD.
                    return Encoding.ASCII.GetString(data).TrimEnd('\0');
                case EntryType.t_byteTab:
                    // Each of the nb elements gets an equal share of the bytes: ten bytes with nb
                    // 5 give two-byte elements, each read little-endian.
                    int width = data.Length / desc.nb;
                    return String.Join(";", Enumerable.Range(0, desc.nb).Select(i => readNumber(i * width, width).ToString(CultureInfo.InvariantCulture)));
                default:
                    // Any other type is shown as uppercase hex, two digits per byte, in stored
                    // order.
                    return String.Concat(data.Select(b => b.ToString("X2")));
            }
        }

        public void setValueString(string value)
        {
            switch (desc.type)
            {
                case EntryType.t_bool:
                    data = new byte[] { (byte)(bool.Parse(value) ? 1 : 0) };
                    break;
                case EntryType.UInt8:
                case EntryType.UInt16:
                case EntryType.UInt32:
                case EntryType.Int8:
                case EntryType.Int16:
                case EntryType.Int32:
                    data = new byte[desc.size];
                    // Signed and unsigned values both parse as long, and only the low desc.size
                    // bytes are kept; -2 in two bytes becomes FE FF.
                    writeNumber((ulong)long.Parse(value, CultureInfo.InvariantCulture), 0, desc.size);
                    break;
                case EntryType.t_string:
                case EntryType.t_char:
                    data = new byte[desc.size];
                    // Characters beyond desc.size are cut off, and the rest of the buffer stays
                    // zero.
                    Encoding.ASCII.GetBytes(value, 0, Math.Min(value.Length, desc.size), data, 0);
                    break;
                case EntryType.t_byteTab:
                    data = new byte[desc.size];
                    string[] items = value.Split(';');
                    int width = desc.size / desc.nb;
                    // Needs at least nb items separated by semicolons; any items past nb are
                    // ignored.
                    for (int i = 0; i < desc.nb; i++)
                        writeNumber(ulong.Parse(items[i], CultureInfo.InvariantCulture), i * width, width);
                    break;
                default:
                    // Reads pairs of hex digits; an odd final character is dropped.
                    data = Enumerable.Range(0, value.Length / 2).Select(i => Convert.ToByte(value.Substring(2 * i, 2), 16)).ToArray();
                    break;
            }
        }

        private ulong readNumber(int offset, int count)
        {
            ulong result = 0;
            // Walks from the last byte down, so the first byte ends up lowest: 2C 01 gives 0x012C,
            // which is 300.
            for (int i = count - 1; i >= 0; i--)
                result = (result << 8) | data[offset + i];
            return result;
        }

        private void writeNumber(ulong number, int offset, int count)
        {
            // Stores the lowest byte first and drops any bits that do not fit in count bytes.
            for (int i = 0; i < count; i++)
                data[offset + i] = (byte)(number >> (8 * i));
        }
    }
}
