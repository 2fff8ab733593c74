/*
 * Drives ezBox directly over a serial port, against ezBoxSim or a silent pty pair. The cases are
 * an entry the box lacks, a set that expects no reply, a refused flash command, and a box that
 * never answers.
 */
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
        /// <summary>
        /// Loads a dictionary embedded in the application assembly; name picks the variant, F or E.
        /// </summary>
        internal static DicoDesc Dico(string name)
        {
            return new DicoDesc(typeof(Form_ezConfig).Assembly.GetManifestResourceStream("ez_Config.Resources.DicoAll_" + name + "_ezC.ezDesc"));
        }

        static EntryConf Entry(DicoDesc dico, ushort index, byte subindex, string value)
        {
            // The entry must exist in dico; otherwise desc is null and setValueString throws.
            EntryConf conf = new EntryConf(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, index, subindex));
            conf.setValueString(value);
            return conf;
        }

        [Fact]
        public void EntryTheBoxDoesNotHoldGivesNullAndLeavesConf()
        {
            // The edit matches only that exact line ending in a newline. It removes entry 8,29, so
            // ezBoxSim answers a get for it with no data.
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
                // With false, no reply is awaited; ezBoxSim sends nothing for a lost set, yet it
                // still stores the value, as the get below shows.
                box.setEntryConfig(Entry(dico, 8, 7, "120"), port, false);
                System.Threading.Thread.Sleep(300);
                Assert.Equal(0, port.BytesToRead);
                Assert.Equal("120", box.getEntryConfig(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 7), port).getValueString());

                // Index 0, subindex 0 is the flash command address. ezBoxSim carries out only the
                // save command and answers status 1 to this erase.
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
                // Nothing reads the other end of the pty, so the get times out, and the port is
                // left closed afterwards.
                Assert.Throws<TimeoutException>(() => box.getEntryConfig(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, 8, 2), port));
                Assert.False(port.IsOpen);
            }
        }
    }
}
