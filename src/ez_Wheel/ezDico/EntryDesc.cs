/*
 * Describes one dictionary entry: its address (periph, index, subindex) and the layout of its
 * bytes, all kept as XML attributes so that a list of them can be read by XmlSerializer.
 */
using System.Xml.Serialization;

using ez_Wheel.ezComm;

namespace ez_Wheel.ezDico
{
    public class EntryDesc
    {
        [XmlAttribute]
        public ezDicoPeriph periph;
        [XmlAttribute]
        public ushort index;
        [XmlAttribute]
        public byte subindex;
        /// <summary>
        /// Size of the entry in bytes.
        /// </summary>
        [XmlAttribute]
        public byte size;
        [XmlAttribute]
        public EntryType type;
        /// <summary>
        /// Number of elements, each of size / nb bytes.
        /// </summary>
        [XmlAttribute]
        public ushort nb;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor.
        /// </summary>
        public EntryDesc()
        {
        }

        public EntryDesc(ezDicoPeriph periph, ushort index, byte subindex, byte size, EntryType type, ushort nb)
        {
            this.periph = periph;
            this.index = index;
            this.subindex = subindex;
            this.size = size;
            this.type = type;
            this.nb = nb;
        }

        /// <summary>
        /// Compares the address only; size, type and nb play no part in a lookup.
        /// </summary>
        public bool isAt(ezDicoPeriph periph, ushort index, byte subindex)
        {
            return this.periph == periph && this.index == index && this.subindex == subindex;
        }
    }
}
