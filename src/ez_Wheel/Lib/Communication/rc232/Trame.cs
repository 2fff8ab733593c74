using System;
using System.IO;
using System.Linq;

using ez_Wheel.ezComm;

namespace ez_Wheel.Lib.Communication.rc232
{
    /// <summary>
    /// A frame of the box's serial protocol: 0xA5, L, periph, request type, index low, index high,
    /// subindex, data, checksum. L counts the bytes from periph to the last data byte; the checksum
    /// is the sum of the bytes from L to the last data byte, modulo 256.
    /// </summary>
    public class Trame
    {
        public const byte StartByte = 0xA5;
        const int AddressLength = 5;

        public ezDicoPeriph periph;
        public requestType type;
        public ushort index;
        public byte subindex;
        public byte[] data;

        public Trame(ezDicoPeriph periph, requestType type, ushort index, byte subindex, byte[] data)
        {
            this.periph = periph;
            this.type = type;
            this.index = index;
            this.subindex = subindex;
            this.data = data;
        }

        public byte[] toBytes()
        {
            byte[] frame = new byte[2 + AddressLength + data.Length + 1];
            frame[0] = StartByte;
            frame[1] = (byte)(AddressLength + data.Length);
            frame[2] = (byte)periph;
            frame[3] = (byte)type;
            frame[4] = (byte)(index & 0xFF);
            frame[5] = (byte)(index >> 8);
            frame[6] = subindex;
            data.CopyTo(frame, 7);
            frame[frame.Length - 1] = checksum(frame, 1, frame.Length - 2);
            return frame;
        }

        public static byte checksum(byte[] bytes, int offset, int count)
        {
            return (byte)bytes.Skip(offset).Take(count).Sum(b => b);
        }

        /// <summary>
        /// Reads the next frame, skipping anything before its start byte. A frame whose checksum
        /// does not match throws InvalidDataException; the stream's own timeout ends a missing one.
        /// </summary>
        public static Trame read(Stream stream)
        {
            while (readByte(stream) != StartByte)
            {
            }
            byte length = readByte(stream);
            if (length < AddressLength)
                throw new InvalidDataException("Frame too short");
            byte[] frame = new byte[2 + length + 1];
            frame[0] = StartByte;
            frame[1] = length;
            for (int i = 2; i < frame.Length; i++)
                frame[i] = readByte(stream);
            if (checksum(frame, 1, frame.Length - 2) != frame[frame.Length - 1])
                throw new InvalidDataException("Bad frame checksum");

            return new Trame((ezDicoPeriph)frame[2], (requestType)frame[3], (ushort)(frame[4] | frame[5] << 8), frame[6],
                             frame.Skip(7).Take(frame[1] - AddressLength).ToArray());
        }

        private static byte readByte(Stream stream)
        {
            int b = stream.ReadByte();
            if (b < 0)
                throw new EndOfStreamException();
            return (byte)b;
        }

        public override string ToString()
        {
            return BitConverter.ToString(toBytes());
        }
    }
}
