using System;
using System.IO;
using System.IO.Ports;

using ez_Wheel.ezDico;
using ez_Wheel.Lib.Communication.ezSerialPort;
using ez_Wheel.Lib.Communication.rc232;

namespace ez_Wheel.ezComm
{
    /// <summary>
    /// The controller box on its serial link. Each method opens the port when it is closed and
    /// closes it again only if it opened it.
    /// </summary>
    public class ezBox
    {
        public int indiceSoft;
        public int ssindiceSoft;

        private DicoDesc dico;
        private bool trace;

        public ezBox(DicoDesc dico, bool trace)
        {
            this.dico = dico;
            this.trace = trace;
        }

        public static SafeSerialPort SafeInitPort(string portName)
        {
            SafeSerialPort port = new SafeSerialPort(portName, 115200, Parity.None, 8, StopBits.One);
            port.Handshake = Handshake.None;
            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
            return port;
        }

        /// <summary>
        /// Reads the software index and sub-index and gives the box serial, or String.Empty when no
        /// box answers.
        /// </summary>
        public string SearchCommTypeBox(SerialPort port)
        {
            return talk(port, () =>
            {
                try
                {
                    indiceSoft = int.Parse(getEntryConfig(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, 1, 1), port).getValueString());
                    ssindiceSoft = int.Parse(getEntryConfig(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, 1, 2), port).getValueString());
                    return getEntryConfig(dico.getEntryDesc(ezDicoPeriph.e_CmdMSP, 5, 5), port).getValueString();
                }
                catch (TimeoutException)
                {
                    return String.Empty;
                }
            });
        }

        /// <summary>
        /// The box's value of the entry, or null when the box does not hold it.
        /// </summary>
        public EntryConf getEntryConfig(EntryDesc desc, SerialPort port)
        {
            Trame reply = request(port, new Trame(desc.periph, requestType.getReqType, desc.index, desc.subindex, new byte[0]));
            if (reply.data.Length == 0)
                return null;

            EntryConf conf = new EntryConf(desc);
            conf.data = reply.data;
            return conf;
        }

        public void MajEntryConfig(EntryConf conf, SerialPort port)
        {
            EntryConf boxConf = getEntryConfig(conf.desc, port);
            if (boxConf != null)
                conf.data = boxConf.data;
        }

        /// <summary>
        /// Writes the entry, acknowledged (ack) or not. A refusal or a missing reply throws.
        /// </summary>
        public void setEntryConfig(EntryConf conf, SerialPort port, bool ack)
        {
            Trame reply = request(port, new Trame(conf.desc.periph, ack ? requestType.setReqType : requestType.setLostReqType,
                                                  conf.desc.index, conf.desc.subindex, conf.data));
            if (ack && (reply.data.Length != 1 || reply.data[0] != 0))
                throw new IOException("The box refused entry " + conf.desc.index + "," + conf.desc.subindex);
        }

        public void setConfig(SerialPort port, DicoConf dConf)
        {
            talk(port, () =>
            {
                foreach (EntryConf conf in dConf._entries)
                    setEntryConfig(conf, port, true);
                return true;
            });
        }

        /// <summary>
        /// Every entry of the dictionary that the box holds.
        /// </summary>
        public DicoConf getConfig(SerialPort port, DicoDesc dico)
        {
            return talk(port, () =>
            {
                DicoConf dConf = new DicoConf();
                foreach (EntryDesc desc in dico._entries)
                {
                    EntryConf conf = getEntryConfig(desc, port);
                    if (conf != null)
                        dConf.addEntryConf(conf);
                }
                return dConf;
            });
        }

        public void saveUserFlash_E_Box(SerialPort port)
        {
            EntryConf flash = new EntryConf(new EntryDesc(ezDicoPeriph.e_CmdMSP, 0, 0, 1, EntryType.UInt8, 1));
            flash.data = new byte[] { (byte)FlashCommand.e_SaveUserParam };
            setEntryConfig(flash, port, true);
        }

        /// <summary>
        /// Sends a frame and gives the box's reply to it, or null for a set with no reply.
        /// </summary>
        private Trame request(SerialPort port, Trame query)
        {
            return talk(port, () =>
            {
                port.DiscardInBuffer();
                byte[] bytes = query.toBytes();
                if (trace)
                    Console.WriteLine("-> " + query);
                port.Write(bytes, 0, bytes.Length);
                if (query.type == requestType.setLostReqType)
                    return null;

                Trame reply = Trame.read(port.BaseStream);
                if (trace)
                    Console.WriteLine("<- " + reply);
                if ((byte)reply.type != (byte)query.type + 0x40 || reply.periph != query.periph
                    || reply.index != query.index || reply.subindex != query.subindex)
                    throw new InvalidDataException("Unexpected reply " + reply);
                return reply;
            });
        }

        private T talk<T>(SerialPort port, Func<T> work)
        {
            bool opened = !port.IsOpen;
            if (opened)
                port.Open();
            try
            {
                return work();
            }
            finally
            {
                if (opened)
                    port.Close();
            }
        }
    }
}
