namespace ez_Wheel.Lib.Communication
{
    /// <summary>
    /// Entry types as the box names them; each value is the matching ezDico.EntryType.
    /// </summary>
    public enum eEntryType : byte
    {
        e_Array10bytes = 9,
        e_Array5ushorts = 11
    };
}
