// Device stand-in, not the real box: ezBoxSim plays the controller box on the box side of a
// pseudo-terminal pair. It answers get, set, setLost and the flash command from its own table,
// which it loads from a state file of lines "periph index subindex HEXBYTES" and writes back there
// on the flash command e_SaveUserParam. Each request is printed. Started by start.sh.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;

using ez_Wheel.ezComm;
using ez_Wheel.Lib.Communication.rc232;

namespace ezBoxSim
{
    class Program
    {
        static Dictionary<string, byte[]> table = new Dictionary<string, byte[]>();
        static string stateFile;

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: ezBoxSim.exe BOX_SIDE_PORT STATE_FILE");
                return 2;
            }
            stateFile = args[1];
            foreach (string line in File.ReadAllLines(stateFile).Where(l => l.Trim() != "" && !l.StartsWith("#")))
            {
                string[] fields = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                table[key(byte.Parse(fields[0]), ushort.Parse(fields[1]), byte.Parse(fields[2]))] =
                    Enumerable.Range(0, fields[3].Length / 2).Select(i => Convert.ToByte(fields[3].Substring(2 * i, 2), 16)).ToArray();
            }

            SerialPort port = new SerialPort(args[0], 115200, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("ezBoxSim: " + table.Count + " entries, listening on " + args[0]);
            while (true)
            {
                Trame query;
                try
                {
                    query = Trame.read(port.BaseStream);
                }
                catch (InvalidDataException e)
                {
                    Console.WriteLine("ezBoxSim: " + e.Message);
                    continue;
                }
                Console.WriteLine("<- " + query.type + " " + key((byte)query.periph, query.index, query.subindex) + " " + hex(query.data));
                Trame reply = answer(query);
                if (reply != null)
                {
                    byte[] bytes = reply.toBytes();
                    port.Write(bytes, 0, bytes.Length);
                    Console.WriteLine("-> " + hex(reply.data));
                }
            }
        }

        static Trame answer(Trame query)
        {
            string address = key((byte)query.periph, query.index, query.subindex);
            switch (query.type)
            {
                case requestType.getReqType:
                    byte[] held;
                    table.TryGetValue(address, out held);
                    return new Trame(query.periph, requestType.getRespType, query.index, query.subindex, held ?? new byte[0]);
                case requestType.setReqType:
                case requestType.setLostReqType:
                    byte status = query.index == 0 && query.subindex == 0 ? flash(query.data) : store(address, query.data);
                    if (query.type == requestType.setLostReqType)
                        return null;
                    return new Trame(query.periph, requestType.setRespType, query.index, query.subindex, new[] { status });
                default:
                    return null;
            }
        }

        /// <summary>
        /// 0 when the value is stored; a set with no data is refused.
        /// </summary>
        static byte store(string address, byte[] data)
        {
            if (data.Length == 0)
                return 1;
            table[address] = data;
            return 0;
        }

        /// <summary>
        /// Only e_SaveUserParam is carried out: the table goes to the state file.
        /// </summary>
        static byte flash(byte[] data)
        {
            if (data.Length != 1 || data[0] != (byte)FlashCommand.e_SaveUserParam)
                return 1;
            File.WriteAllLines(stateFile, new[] { "# ezBoxSim state: periph index subindex HEXBYTES" }
                                          .Concat(table.Select(entry => entry.Key + " " + hex(entry.Value))));
            return 0;
        }

        static string key(byte periph, ushort index, byte subindex)
        {
            return periph + " " + index + " " + subindex;
        }

        static string hex(byte[] data)
        {
            return String.Concat(data.Select(b => b.ToString("X2")));
        }
    }
}
