// The program's enums, delegate and reading/packet structs (not in the first commit).
using System;
using System.Runtime.InteropServices;

namespace PyroConnect
{
    public enum modelCodeList
    {
        modelNone,
        modelONYX,
        modelOR4000T,
        modelOR4000E,
        modelMXE,
        modelOR400M,
        modelOR400T,
        modelOR4100T
    }

    public enum subModelCodeList
    {
        subModelNONE,
        subModelOnyxM,
        subModelOnyxL
    }

    /// <summary>
    /// Output units; also an index into the unit text tables, so the values run 0..3.
    /// </summary>
    public enum outputUnits
    {
        unitsDEGC = 0,
        unitsDEGF = 1,
        unitsDEGK = 2,
        unitsCURRENT = 3
    }

    /// <summary>
    /// Module code per channel slot, as the instrument reports it in ?CHANNEL.
    /// </summary>
    public enum MCEModuleTypes
    {
        moduleNone = 0,
        moduleTemp = 1,
        moduleLED = 3
    }

    /// <summary>
    /// ONYX ratio mode; matches the order of comboChannelSel (Ratio, Single1, Single2).
    /// </summary>
    public enum measureModes
    {
        mmRatio = 0,
        mmCh1 = 1,
        mmCh2 = 2
    }

    /// <summary>
    /// The value is sent as the AP_ETHERNETENABLE argument.
    /// </summary>
    public enum MCEEthernetStates
    {
        ethOFF = 0,
        ethDisable = ethOFF,
        ethDHCP = 1,
        ethStatic = 2
    }

    public enum MainSelections
    {
        selectionLiveCapture
    }

    /// <summary>
    /// Bit flags of the saved chart's data table column groups.
    /// </summary>
    public enum dataTableColumn
    {
        dtcTemperature = 1,
        dtcCurrent = 2,
        dtcAmbienttemp = 4,
        dtcAlarm = 8,
        dtcEHOLD = 16
    }

    /// <summary>
    /// Column indices of the saved chart's data grid.
    /// </summary>
    public enum colIndex
    {
        colEmissivity1 = 3,
        colEmissivity2 = 6
    }

    public delegate void displayRXdata(string text);

    /// <summary>
    /// One reading in OnyxCom's reading queue.
    /// </summary>
    public struct PyroReading
    {
        public float temp1;
        public float temp2;
        public float temp3;
        public float temp4;
        public float emiss1;
        public float emiss2;
        public float curr1;
        public float curr2;
        public float curr3;
        public float curr4;
        public float ambient;
        public ushort status;
        public uint seqNo;
        public DateTime tStamp;
    }

    /// <summary>
    /// Header of a binary packet (little-endian on the wire); readings data fields follow it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PyroBinaryHeader
    {
        public uint packetSeq;
        public ushort readings;
        /// <summary>
        /// Hundredths of a degree C.
        /// </summary>
        public short ambient;
    }

    /// <summary>
    /// One data field of a binary packet (little-endian on the wire).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PyroDataField
    {
        public float ch1Temp;
        public float ch2Temp;
        public float ch1Curr;
        public float ch2Curr;
        public ushort statWord;
    }
}

// Only imported (using IOPort; using PyrometerCommon;); an empty declaration is enough for the usings.
namespace IOPort
{
}

namespace PyrometerCommon
{
}
