/*
 * Checks the dictionary types without a port: EntryConf's text-to-bytes conversion for each type,
 * DicoConf's replacement by address and its comparison, and the two embedded dictionaries.
 */
using System;

using ez_Wheel.ezComm;
using ez_Wheel.ezDico;
using Xunit;

namespace ez_Config.Tests
{
    public class DicoTests
    {
        /// <summary>
        /// Defaults to index 8, subindex 4, so entries built without an address share one address.
        /// </summary>
        static EntryConf Entry(EntryType type, byte size, ushort nb, string value, ushort index = 8, byte subindex = 4)
        {
            EntryConf conf = new EntryConf(new EntryDesc(ezDicoPeriph.e_CmdMSP, index, subindex, size, type, nb));
            conf.setValueString(value);
            return conf;
        }

        /// <summary>
        /// Each row gives the type, size, nb, text set, bytes expected and text read back. Numbers
        /// come out low byte first, and 030 reads back as 30 because it passes through a number.
        /// t_hexChar keeps the bytes in the order written.
        /// </summary>
        [Theory]
        [InlineData(EntryType.t_bool, 1, 1, "True", new byte[] { 1 }, "True")]
        [InlineData(EntryType.UInt16, 2, 1, "300", new byte[] { 0x2C, 0x01 }, "300")]
        [InlineData(EntryType.UInt16, 2, 1, "030", new byte[] { 0x1E, 0x00 }, "30")]
        [InlineData(EntryType.Int16, 2, 1, "-2", new byte[] { 0xFE, 0xFF }, "-2")]
        [InlineData(EntryType.t_string, 8, 1, "PROD", new byte[] { 0x50, 0x52, 0x4F, 0x44, 0, 0, 0, 0 }, "PROD")]
        [InlineData(EntryType.t_hexChar, 8, 1, "A1B2C3D4E5F60000", new byte[] { 0xA1, 0xB2, 0xC3, 0xD4, 0xE5, 0xF6, 0, 0 }, "A1B2C3D4E5F60000")]
        [InlineData(EntryType.t_byteTab, 10, 5, "0;337;338;3045;3999", new byte[] { 0, 0, 0x51, 0x01, 0x52, 0x01, 0xE5, 0x0B, 0x9F, 0x0F }, "0;337;338;3045;3999")]
        public void ValuesAreEncodedByType(EntryType type, byte size, ushort nb, string value, byte[] bytes, string readBack)
        {
            EntryConf conf = Entry(type, size, nb, value);

            Assert.Equal(bytes, conf.data);
            Assert.Equal(readBack, conf.getValueString());
        }

        [Fact]
        public void EntryWithNoBytesGivesEmptyString()
        {
            // A fresh entry has no bytes. An empty string of size 8 has eight zero bytes, which
            // are trimmed to nothing.
            Assert.Equal("", new EntryConf(new EntryDesc(ezDicoPeriph.e_CmdMSP, 8, 4, 2, EntryType.UInt16, 1)).getValueString());
            Assert.Equal("", Entry(EntryType.t_string, 8, 1, "").getValueString());
        }

        [Fact]
        public void AddEntryConfReplacesTheSameAddress()
        {
            DicoConf conf = new DicoConf();
            conf.addEntryConf(Entry(EntryType.UInt16, 2, 1, "60"));
            conf.addEntryConf(Entry(EntryType.UInt16, 2, 1, "40", 8, 5));
            // Same address as the first add, so 65 replaces 60 and no third entry is added.
            conf.addEntryConf(Entry(EntryType.UInt16, 2, 1, "65"));

            Assert.Equal(2, conf._entries.Count);
            Assert.Equal("65", conf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 4).getValueString());
            Assert.Null(conf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 7));
        }

        [Fact]
        public void CompareToSkipsMissingEntriesUnlessStrict()
        {
            DicoConf box = new DicoConf();
            box.addEntryConf(Entry(EntryType.UInt16, 2, 1, "65"));
            DicoConf file = new DicoConf();
            file.addEntryConf(Entry(EntryType.UInt16, 2, 1, "65"));
            file.addEntryConf(Entry(EntryType.UInt16, 2, 1, "40", 8, 5));

            // The non-strict comparison passes although box lacks 8,5; the strict one does not.
            Assert.True(box.CompareTo(file, false));
            Assert.False(box.CompareTo(file, true));

            box.addEntryConf(Entry(EntryType.UInt16, 2, 1, "41", 8, 5));
            // Once both hold 8,5, differing values fail even without strict.
            Assert.False(box.CompareTo(file, false));
        }

        [Fact]
        public void BothDictionariesAreReadAndOnlyFHoldsEmergencyReverse()
        {
            DicoDesc f = BoxTests.Dico("F");
            DicoDesc e = BoxTests.Dico("E");

            // F holds one entry more than E, namely 8,29.
            Assert.Equal(22, f._entries.Count);
            Assert.Equal(21, e._entries.Count);
            Assert.NotNull(f.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 29));
            Assert.Null(e.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 29));
            EntryDesc serial = e.getEntryDesc(ezDicoPeriph.e_CmdMSP, 5, 103);
            Assert.Equal(EntryType.t_hexChar, serial.type);
            Assert.Equal(8, serial.size);
        }
    }
}
