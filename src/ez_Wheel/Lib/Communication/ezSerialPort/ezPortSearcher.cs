using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace ez_Wheel.Lib.Communication.ezSerialPort
{
    public static class ezPortSearcher
    {
        /// <summary>
        /// The ports of USB serial adapters. Windows port names carry no such mark, so there every
        /// COM port is given.
        /// </summary>
        public static List<string> searchezUsbPort()
        {
            bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            return SerialPort.GetPortNames()
                             .Where(name => windows || name.Contains("ttyUSB") || name.Contains("ttyACM"))
                             .OrderBy(name => name)
                             .ToList();
        }
    }
}
