// The classes of frmMain's static state objects (PyroDetails, InstFormState, ComFormState, ...).
namespace PyroConnect
{
    /// <summary>
    /// Facts about the connected pyrometer (frmMain.PyroDetails).
    /// </summary>
    public class PyroInfo
    {
        public modelCodeList modelCode;
        public subModelCodeList subModel;
        public string modelText = "";
        public string serialText = "";
        public string partNo = "";
        public outputUnits unitsMode;
        public measureModes ratioMode;
        public double outputRate;
        public int Precision;
        public int MXEReflectancePrecision;
        public int maxErateRPS;
        public int channelCount;
        public bool ERate;
        public bool EComp;
        public bool EFormat;
        public bool ambientStreaming;
        public bool binaryData;
        public bool evenParity;
        public bool restoreASCIISettings;
        public MCEModuleTypes[] Modules = new MCEModuleTypes[4];
        public bool[] chON = new bool[4];
        public int[] tempMin = new int[4];
        public int[] tempMax = new int[4];
        public int[] alarmMin = new int[4];
        public int[] alarmMax = new int[4];
    }

    /// <summary>
    /// Instrument settings as last read by frmInstrument, plus its form flags (frmMain.InstFormState).
    /// </summary>
    public class InstrumentFormState
    {
        public bool formOpen;
        public bool reloadSettings = true;
        public string model = "";
        public string serial = "";
        public string version = "";
        public string calDate = "";
        public string unitsMode = "";
        public string readRate = "";
        public string digitalFilter = "";
        public string ratioMode = "";
        public string alarmMode = "";
        public string analogMode = "";
        public string NetworkModuleBaud = "";
        public string NetModuleIP = "";
        public string MainBaud = "";
        public string eSlope = "";
        public string transmittance = "";
        public string tTarget = "";
        public string ipConfig = "";
        public string subnetMask = "";
        public string defGateway = "";
        public string EtherCATVersion = "";
        public string EtherCATSwitchSettings = "";
        public bool RS485Enable;
        public bool RS485Term;
        public bool AutoStream;
        public bool EFilter;
        public bool EtherCATEnable;
        public bool NetworkAdapterEnable;
        public bool NetModuleConnected;
        public bool EHold;
        public int EtherCATID;
        public MCEEthernetStates ethState;
        public string[] emiss = { "", "", "", "" };
        public string[] sensor = { "", "", "", "" };
        public string[] custFact = { "", "", "", "" };
        public string[] analogMin = { "", "", "", "" };
        public string[] analogMax = { "", "", "", "" };
        public double[] BHC = new double[2];
        public double[] EScaler = new double[2];
    }

    /// <summary>
    /// Connection state and the connect dialog's remembered selections (frmMain.ComFormState).
    /// </summary>
    public class ComFormStateInfo
    {
        public bool formOpen;
        public bool ActiveConnection;
        public bool IsUSBPort;
        public bool optionalBB;
        public string PortName = "";
        public string PortNameBB = "";
        public int portSelection = -1;
        public int portSelectionBB = -1;
        public int baudSelection = -1;
        public int autoScanSelection = -1;
        public bool pyroCheck = true;
        public bool bbCheck;
    }

    /// <summary>
    /// Axis ranges of a chart (frmMain.LiveChartState and frmMain.SaveChartState).
    /// </summary>
    public class ChartState
    {
        public bool formOpen;
        // Below -100 means not set yet.
        public double yMin = -999;
        public double yMax = -999;
        public double y2Min = 0;
        public double y2Max = 100;
        public double y2MinLog = 1E-12;
        public double y2MaxLog = 1E-3;
    }

    /// <summary>
    /// Gauge form flag and per-channel user dial scales (frmMain.GaugeFormState).
    /// </summary>
    public class GaugeFormStateInfo
    {
        public bool formOpen;
        public double[] userMin = new double[4];
        public double[] userMax = new double[4];
        // A negative step (-100) means no user scale.
        public double[] userStep = { -100, -100, -100, -100 };
    }

    /// <summary>
    /// Open flag of a single-instance form (frmMain.RefFormState and frmMain.CommWindow).
    /// </summary>
    public class FormOpenState
    {
        public bool formOpen;
    }

    /// <summary>
    /// Reference source (black body) details (frmMain.BBDetails).
    /// </summary>
    public class BlackBodyInfo
    {
        public string model = "";
        public string version = "";
        public string state = "";
        public string serialNo = "";
        public int calSetpoint;
        public int powerOnHours;
        public float ambient;
        public float powerDraw;
        public float[] emittance = new float[4];
        public float[] colorTemp = new float[4];
    }
}
