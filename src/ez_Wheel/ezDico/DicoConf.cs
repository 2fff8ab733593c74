using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using ez_Wheel.ezComm;

namespace ez_Wheel.ezDico
{
    /// <summary>
    /// A configuration: entries with their values, saved as an .ezC file (XML).
    /// </summary>
    public class DicoConf
    {
        public List<EntryConf> _entries = new List<EntryConf>();

        public DicoConf()
        {
        }

        public DicoConf(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                _entries = ((DicoConf)new XmlSerializer(typeof(DicoConf)).Deserialize(stream))._entries;
            }
        }

        public void toXml(string file)
        {
            using (FileStream stream = File.Create(file))
            {
                new XmlSerializer(typeof(DicoConf)).Serialize(stream, this);
            }
        }

        public EntryConf getEntryConf(ezDicoPeriph periph, ushort index, byte subindex)
        {
            return _entries.Find(c => c.desc.isAt(periph, index, subindex));
        }

        public void addEntryConf(EntryConf conf)
        {
            int i = _entries.FindIndex(c => c.desc.isAt(conf.desc.periph, conf.desc.index, conf.desc.subindex));
            if (i >= 0)
                _entries[i] = conf;
            else
                _entries.Add(conf);
        }

        /// <summary>
        /// True when every entry of other that this configuration holds has the same value here;
        /// with strict, an entry of other missing here also gives false.
        /// </summary>
        public bool CompareTo(DicoConf other, bool strict)
        {
            foreach (EntryConf conf in other._entries)
            {
                EntryConf mine = getEntryConf(conf.desc.periph, conf.desc.index, conf.desc.subindex);
                if (mine == null ? strict : mine.getValueString() != conf.getValueString())
                    return false;
            }
            return true;
        }
    }
}
