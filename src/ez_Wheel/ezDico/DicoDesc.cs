using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using ez_Wheel.ezComm;

namespace ez_Wheel.ezDico
{
    /// <summary>
    /// A dictionary of entry descriptions, read from an .ezDesc file (the XML of a list of EntryDesc).
    /// </summary>
    public class DicoDesc
    {
        public List<EntryDesc> _entries;

        public DicoDesc(Stream stream)
        {
            _entries = (List<EntryDesc>)new XmlSerializer(typeof(List<EntryDesc>)).Deserialize(stream);
        }

        public EntryDesc getEntryDesc(ezDicoPeriph periph, ushort index, byte subindex)
        {
            return _entries.Find(d => d.isAt(periph, index, subindex));
        }
    }
}
