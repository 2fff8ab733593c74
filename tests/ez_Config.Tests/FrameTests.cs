/*
 * Checks that Trame builds and parses frames byte for byte. One test encodes a known request and
 * compares it with a hand-worked frame. The other reads a response back after leading noise bytes,
 * then shows that a wrong checksum and a cut-off stream each raise their own exception.
 */
using System.IO;
using System.Linq;

using ez_Wheel.ezComm;
using ez_Wheel.Lib.Communication.rc232;
using Xunit;

namespace ez_Config.Tests
{
    public class FrameTests
    {
        [Fact]
        public void FrameCountsAndSumsFromLengthToLastDataByte()
        {
            // Index 0x0108 goes out low byte first (08 01). The last byte is the sum of the nine
            // bytes before it, start byte excluded: 07+03+02+08+01+04+41+00 = 0x5A.
            byte[] bytes = new Trame(ezDicoPeriph.e_CmdMSP, requestType.setReqType, 0x0108, 4, new byte[] { 0x41, 0x00 }).toBytes();

            // L = 5 + 2; checksum = 07 + 03 + 02 + 08 + 01 + 04 + 41 + 00.
            Assert.Equal(new byte[] { 0xA5, 0x07, 0x03, 0x02, 0x08, 0x01, 0x04, 0x41, 0x00, 0x5A }, bytes);
        }

        [Fact]
        public void ReadSkipsNoiseAndRefusesBadOrCutFrames()
        {
            byte[] good = new Trame(ezDicoPeriph.e_CmdMSP, requestType.getRespType, 5, 5, new byte[] { 0x12, 0x34 }).toBytes();
            // The two leading bytes come before the start byte, so read has to skip them to find
            // the frame.
            Trame read = Trame.read(new MemoryStream(new byte[] { 0x00, 0x42 }.Concat(good).ToArray()));
            Assert.Equal(requestType.getRespType, read.type);
            Assert.Equal(5, read.index);
            Assert.Equal(new byte[] { 0x12, 0x34 }, read.data);

            byte[] bad = (byte[])good.Clone();
            // Changing only the checksum byte keeps the length right, so the failure comes from
            // the sum check alone.
            bad[bad.Length - 1]++;
            Assert.Throws<InvalidDataException>(() => Trame.read(new MemoryStream(bad)));
            // Dropping the final byte leaves the frame one byte short of its length, which ends
            // the stream early.
            Assert.Throws<EndOfStreamException>(() => Trame.read(new MemoryStream(good, 0, good.Length - 1)));
        }
    }
}
