using System;

namespace ConfigWizard
{
    /// <summary>
    /// Serial parity, in the order of comboBox_Parity's items.
    /// </summary>
    public enum Parity
    {
        None = 0,
        Odd = 1,
        Even = 2
    }

    /// <summary>
    /// Tag element type, in the order of the data type combos; sent to the module as one byte.
    /// </summary>
    public enum TagDataType
    {
        SINT = 0,
        INT = 1,
        DINT = 2,
        ABCD = 3,
        BADC = 4,
        CDAB = 5,
        DCBA = 6
    }

    /// <summary>
    /// Direction of a master command. No direction bit means an FC08 command.
    /// </summary>
    [Flags]
    public enum DataFlow
    {
        NotMapData = 0,
        Cmd08 = 0,
        Modbus2AB = 1,
        Ab2Modbus = 2,
        Both = Modbus2AB | Ab2Modbus
    }

    /// <summary>
    /// Modbus table of a master command: 0xxxx, 1xxxx, 3xxxx, 4xxxx; 2 is not used.
    /// </summary>
    public enum RegType
    {
        Coil0 = 0,
        Coil1 = 1,
        InputStatus = 1,
        Rsg3Int = 3,
        Rsg4Int = 4
    }
}
