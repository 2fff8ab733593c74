/*
 * Declares EntryType, whose byte values are implicit, from t_bool as 0 to Memory as 12.
 */
using System;
using System.Windows.Forms;

using ez_Wheel.ezComm;

namespace ez_Wheel.ezDico
{
    public enum EntryType : byte { t_bool, t_char, UInt8, Int8, UInt16, Int16, UInt32, Int32, t_float, t_string, t_hexChar, t_byteTab, Memory};
}
