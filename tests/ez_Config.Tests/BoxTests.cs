using System;
using System.IO;

using ez_Wheel.ezComm;
using ez_Wheel.ezDico;
using ez_Wheel.Lib.Communication.ezSerialPort;
using Xunit;

namespace ez_Config.Tests
{
    public class BoxTests
    {
        internal static DicoDesc Dico(string name)
        {
            return new DicoDesc(typeof(Form_ezConfig).Assembly.GetManifestResourceStream("ez_Config.Resources.DicoAll_" + name + "_ezC.ezDesc"));
        }

        static EntryConf Entry(DicoDesc dico, ushort index, byte subindex, string value)
        {
            EntryConf conf = new EntryConf(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, index, subindex));
            conf.setValueString(value);
            return conf;
        }

        [Fact]
        public void ConnectReadsIdentityAndWholeConfiguration()
        {
            using (BoxSimulator sim = new BoxSimulator())
            using (SafeSerialPort port = ezBox.SafeInitPort(sim.Port))
            {
                ezBox box = new ezBox(Dico("E"), false);

                Assert.Equal("0123456789AB0000", box.SearchCommTypeBox(port));
                Assert.Equal(6, box.indiceSoft);
                Assert.Equal(3, box.ssindiceSoft);
                Assert.False(port.IsOpen);

                port.Open();
                DicoConf conf = box.getConfig(port, Dico("F"));
                Assert.True(port.IsOpen);
                Assert.Equal("60", conf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 4).getValueString());
                Assert.Equal("4", conf.getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 29).getValueString());
                Assert.Equal(22, conf._entries.Count);
            }
        }

        [Fact]
        public void TransferSetsEntriesAndFlashWritesStateFile()
        {
            using (BoxSimulator sim = new BoxSimulator())
            using (SafeSerialPort port = ezBox.SafeInitPort(sim.Port))
            {
                DicoDesc dico = Dico("F");
                ezBox box = new ezBox(dico, false);
                DicoConf conf = new DicoConf();
                conf.addEntryConf(Entry(dico, 8, 4, "65"));
                conf.addEntryConf(Entry(dico, 5, 103, "A1B2C3D4E5F60000"));

                box.setConfig(port, conf);
                Assert.True(box.getConfig(port, dico).CompareTo(conf, true));
                Assert.Equal("3C00", sim.State("3 8 4"));

                box.saveUserFlash_E_Box(port);
                Assert.Equal("4100", sim.State("3 8 4"));
                Assert.Equal("A1B2C3D4E5F60000", sim.State("3 5 103"));
                Assert.False(port.IsOpen);
            }
        }

        [Fact]
        public void EntryTheBoxDoesNotHoldGivesNullAndLeavesConf()
        {
            using (BoxSimulator sim = new BoxSimulator(editBox: box => box.Replace("3 8 29 04\n", "")))
            using (SafeSerialPort port = ezBox.SafeInitPort(sim.Port))
            {
                DicoDesc dico = Dico("F");
                ezBox box = new ezBox(dico, false);

                Assert.Null(box.getEntryConfig(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 29), port));
                EntryConf conf = Entry(dico, 8, 29, "6");
                box.MajEntryConfig(conf, port);
                Assert.Equal("6", conf.getValueString());
                Assert.Null(box.getConfig(port, dico).getEntryConf(ezDicoPeriph.e_CmdMSP, 8, 29));
            }
        }

        [Fact]
        public void SetLostGetsNoReplyAndRefusalThrows()
        {
            using (BoxSimulator sim = new BoxSimulator())
            using (SafeSerialPort port = ezBox.SafeInitPort(sim.Port))
            {
                DicoDesc dico = Dico("F");
                ezBox box = new ezBox(dico, false);

                port.Open();
                box.setEntryConfig(Entry(dico, 8, 7, "120"), port, false);
                System.Threading.Thread.Sleep(300);
                Assert.Equal(0, port.BytesToRead);
                Assert.Equal("120", box.getEntryConfig(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 7), port).getValueString());

                EntryConf erase = new EntryConf(new EntryDesc(ezDicoPeriph.e_CmdMSP, 0, 0, 1, EntryType.UInt8, 1));
                erase.setValueString(((byte)FlashCommand.e_EraseUserParam).ToString());
                Assert.Throws<IOException>(() => box.setEntryConfig(erase, port, true));
            }
        }

        [Fact]
        public void NoBoxAnsweringGivesEmptySerialAndTimeout()
        {
            using (BoxSimulator silent = new BoxSimulator(silent: true))
            using (SafeSerialPort port = ezBox.SafeInitPort(silent.Port))
            {
                DicoDesc dico = Dico("F");
                ezBox box = new ezBox(dico, false);

                Assert.Equal(String.Empty, box.SearchCommTypeBox(port));
                Assert.Throws<TimeoutException>(() => box.getEntryConfig(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 2), port));
                Assert.False(port.IsOpen);
            }
        }
    }
}
