using System;
using System.IO;
using System.IO.Ports;

namespace ez_Wheel.Lib.Communication.ezSerialPort
{
    /// <summary>
    /// A serial port whose Close and Dispose do not throw when the USB adapter has been unplugged.
    /// </summary>
    public class SafeSerialPort : SerialPort
    {
        public SafeSerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
            : base(portName, baudRate, parity, dataBits, stopBits)
        {
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                base.Dispose(disposing);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
