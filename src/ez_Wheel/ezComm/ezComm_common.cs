/*
 * Declares byte-backed enums whose values serve as numeric codes in the ezComm namespace: device
 * identifiers, flash commands, request and response kinds, and session states. Each enum sets its
 * values explicitly, so renumbering a member changes the byte it maps to.
 */
namespace ez_Wheel.ezComm
{
    /// <summary>
    /// Values run without gaps from 0x00 to 0x13, and the numbered pairs start at 0x06.
    /// </summary>
    public enum ezDicoPeriph : byte
    {
        e_RoueSTM = 0x00, e_RoueMSP = 0x01, e_CmdSTM = 0x02, e_CmdMSP = 0x03, e_CmdCAN = 0x04, e_DevTest = 0x05,

        e_RoueSTM_1 = 0x06, e_RoueMSP_1 = 0x07, e_RoueSTM_2 = 0x08, e_RoueMSP_2 = 0x09, e_RoueSTM_3 = 0x0A, e_RoueMSP_3 = 0x0B, 
        e_RoueSTM_4 = 0x0C, e_RoueMSP_4 = 0x0D, e_RoueSTM_5 = 0x0E, e_RoueMSP_5 = 0x0F, e_RoueSTM_6 = 0x10, e_RoueMSP_6 = 0x11, 
        e_RoueSTM_7 = 0x12, e_RoueMSP_7 = 0x13
    };

    /// <summary>
    /// Codes start at 0x01, so a byte of zero matches no command.
    /// </summary>
    public enum FlashCommand : byte
    {
        e_SaveUserParam       = 0x01, e_SaveDefaultParam  = 0x02,
        e_RestoreUserParam    = 0x03, e_RestoreDefaultParam = 0x04,
        e_EraseUserParam      = 0x05, e_EraseDefaultParam = 0x06,
        e_RebootMsp           = 0x07
    };
    public enum requestType : byte
    {
        /// <summary>
        /// Each response code is its request code plus 0x40, so 0x01 gives 0x41 and 0x02 gives
        /// 0x42; setLostReqType has no response member.
        /// </summary>
        getReqType = 0x01, getRespType = 0x41, setReqType = 0x02, setRespType = 0x42, setLostReqType = 0x03
    }
    public enum sessionTrameType : byte
    {
        e_SessionMan_Open = 0x00, e_SessionMan_Run = 0x01, e_SessionMan_Wait = 0x02, e_SessionMan_StartSeg = 0x03,
        e_SessionMan_Ack = 0x04, e_SessionMan_Close = 0x05, e_SessionMan_Error = 0x06, e_SessionMan_Abort = 0x07,
        e_SessionMan_Quick = 0x08
    };
}
