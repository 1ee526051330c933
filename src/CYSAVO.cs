namespace CYSAVO
{
    /// <summary>Codes of the PC-to-terminal commands: the clock, the server texts and the link timeout.</summary>
    public enum LteCommand : ushort
    {
        MBUS_TCPIPA_TO_CPU_REQ_DATE_TIME = 0x1002,
        MBUS_TCPIPA_TO_CPU_SET_SCADA_IP = 0x1004,
        MBUS_TCPIPA_TO_CPU_REQ_TX_TIME = 0x1005,
    }

    /// <summary>Modbus function codes.</summary>
    public enum MODBUSCOMD : byte
    {
        Read_Holding_Register = 0x03,
        Wrtie_Holding_Register = 0x10,
    }
}
