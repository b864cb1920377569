/*
 * Reads a connected pyrometer's current configuration over the main serial link and stores it in
 * shared state on frmMain: InstFormState mostly holds reply text for the form, PyroDetails holds
 * typed values, and LiveChartState and SaveChartState get axis ranges. loadPyrometerSettings sends
 * a fixed sequence of queries, each ending in a carriage return, and chooses commands, channel
 * counts and reply parsing by PyroDetails.modelCode. Most failed queries make it return false at
 * once, leaving the fields already filled in place. It calls loadSensorFactors part way through
 * with redraw off; other callers can pass true to also run drawPyrometerSettings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Globalization;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges.Core.Base;
using PyrometerCommon;

namespace PyroConnect
{
	public partial class frmInstrument : DevExpress.XtraEditors.XtraForm
	{
		#region "loadPyrometerSettings" Method
		/// <summary>
		/// Needs PyroDetails.modelCode and PyroDetails.Modules set beforehand, since nearly every
		/// branch and per-channel loop reads them; returns true only after the last step is
		/// reached.
		/// </summary>
		private bool loadPyrometerSettings()
		{
			bool success;
			// Passed by ref to every transmit, so it always holds the most recent reply and is
			// reused for each query.
			string resp = null;

			//load Pyro Details
			//Model
			frmMain.InstFormState.model = frmMain.PyroDetails.modelText;

            //Serial
            frmMain.InstFormState.serial= frmMain.PyroDetails.serialText;
			//Rev
            success = frmMain.MainCOM.transmit("?VERSION\r", ref resp);
			if (!success) return false;
			// Removes line feeds and carriage returns anywhere in the reply, not only at the end,
			// so a reply of "1.2\r\n" is stored as "1.2".
			frmMain.InstFormState.version = resp.Replace("\n", "");
			frmMain.InstFormState.version = frmMain.InstFormState.version.Replace("\r", "");


			// The unit branch below tests PyroDetails.unitsMode rather than the value just read
			// here, so it depends on that field being set elsewhere.
			success = InstrumentQueries.QueryUnits(out frmMain.InstFormState.unitsMode);
			if (!success) return false;

			// Fahrenheit gives both charts a secondary axis of 20 to 220; any other unit gives 0
			// to 100, and both target labels show the matching unit.
			if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
			{
				frmMain.LiveChartState.y2Min = 20;
				frmMain.LiveChartState.y2Max = 220;
				frmMain.SaveChartState.y2Min = 20;
				frmMain.SaveChartState.y2Max = 220;
				lblMCETargetTemp.Text = "Target (ºF)";
                lblOnyxTargetTemp.Text = "Target (ºF)";
			}
			else
			{
				frmMain.LiveChartState.y2Min = 0;
				frmMain.LiveChartState.y2Max = 100;
				frmMain.SaveChartState.y2Min = 0;
				frmMain.SaveChartState.y2Max = 100;
				lblMCETargetTemp.Text = "Target (ºC)";
                lblOnyxTargetTemp.Text = "Target (ºC)";
            }

			string[] words;

			// OR4100T has no digital filter query and reads precision with a command lacking the
			// AP_ prefix.
			if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T)
			{
				success = frmMain.MainCOM.transmit("?AP_DIGI\r", ref resp);
				if (!success) return false;

				// Onyx takes the filter from the second space-separated word and other models from
				// the third; a shorter reply leaves digitalFilter unchanged.
				words = resp.Split(' ');
				if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
				{
					if (words.Count() >= 2)
					{
						frmMain.InstFormState.digitalFilter = words[1];
					}
				}
				else
				{
					if (words.Count() >= 3)
					{
						frmMain.InstFormState.digitalFilter = words[2];

					}
				}

				//Precision
				success = InstrumentQueries.QueryGenericInt("?AP_PRECISION\r", 2, out frmMain.PyroDetails.Precision);
				if (!success) return false;


			}
			else //OR4100T instrument
			{
				success = InstrumentQueries.QueryGenericInt("?PRECISION\r", 2, out frmMain.PyroDetails.Precision);
				if (!success) return false;
			}

			//Ratio Mode
			if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
			{
				success = frmMain.MainCOM.transmit("?RATIO\r", ref resp);
				if (!success) return false;
				// Keeps everything after the first ten characters; a reply shorter than ten
				// characters makes Substring throw ArgumentOutOfRangeException.
				frmMain.InstFormState.ratioMode = resp.Substring(10);
				// The three checks run in order and later matches win, so a reply containing both
				// "ON" and "Ch2" ends as mmCh2; if none match, ratioMode keeps its previous value.
				if (resp.IndexOf("ON") >= 0)
				{
					frmMain.PyroDetails.ratioMode = measureModes.mmRatio; //ON mode
				}
				if (resp.IndexOf("Ch1") >= 0)
				{
					frmMain.PyroDetails.ratioMode = measureModes.mmCh1; //1 Colour Ch.1
				}
				if (resp.IndexOf("Ch2") >= 0)
				{
					frmMain.PyroDetails.ratioMode = measureModes.mmCh2; //1 Colour Ch.2
				}

				//Calibration Date
				success = frmMain.MainCOM.transmit("?SVC_LUMTABLEHEADER 1 7\r", ref resp);
				if (!success) return false;
				// Stored as the raw reply, including any line endings.
				frmMain.InstFormState.calDate = resp;

				//Ambient Temperature Streaming
				success = InstrumentQueries.QueryGenericBoolean("?AP_STREAMAMBIENT\r", 3, out frmMain.PyroDetails.ambientStreaming);
				if (!success) return false;

				//Alarm Mode
				success = InstrumentQueries.QueryGenericString("?AP_ALARM\r", 2, out frmMain.InstFormState.alarmMode);
				if (!success) return false;


				//Queries Specific to the Network Module - HMS
				//RS485 Enable
				success = InstrumentQueries.QueryGenericBoolean("?RS485\r", 1, out frmMain.InstFormState.RS485Enable);
				if (!success) return false;
				//RS485 Termination Resistor
				success = InstrumentQueries.QueryGenericBoolean("?TERMRS485\r", 1, out frmMain.InstFormState.RS485Term);
				if (!success) return false;
				//Comms Module Baud Rates
				success = InstrumentQueries.QueryGenericString("?NETBAUD\r", 4, out frmMain.InstFormState.NetworkModuleBaud);
				if (!success) return false;

				//Network Adapter
				success = frmMain.MainCOM.transmit("?NETADAPTER\r", ref resp);
				// Set before parsing so that only an explicit "DISABLED" in the first
				// comma-separated field clears it.
				frmMain.InstFormState.NetworkAdapterEnable = true; //Default = Enabled
				if (!success) return false;


				// At least four comma fields are needed. In field 3, the third space-separated
				// word is read as a number, and above 5 marks the module connected. For example, "
				// CC 12.5" splits into "", "CC" and "12.5", giving 12.5 and connected. A failed
				// parse leaves 0, and the flag is only ever set true here.
				words = resp.Split(',');
				//Check that there are enough parameters returned in the response
				if (words.Count() >= 4)
                {

					//Is the Network Module Enabled
					if (words[0].Contains("DISABLED"))
					{
						frmMain.InstFormState.NetworkAdapterEnable = false; //NetModule disabled
					}

					//Is the Network Module Connected ?
					double ccHz = 0;
					string[] CCwords = words[3].Split(' ');
					if (CCwords.Count() >= 3)
                    {
						double.TryParse(CCwords[2], NumberStyles.Any, CultureInfo.InvariantCulture, out ccHz);
						//Is the Network Module Connected ?
                        if (ccHz > 5)
                        {
							frmMain.InstFormState.NetModuleConnected = true;
						}
					}

					//Default Element with 5-Element Protocol Name
					if (words.Count() >= 5)
                    {
						if (words[4].Contains("Protocol"))
                        {
							// Drops the first nine characters of the fifth field and shows the
							// rest; the label text then decides whether an IP address is queried.
							lblHMSProtocol.Text = words[4].Substring(9);
							//IP Config - Modbus, Ethernet, EtherCAT, Profinet Only
							if (lblHMSProtocol.Text.Contains("Modbus") || lblHMSProtocol.Text.Contains("Ethernet") || lblHMSProtocol.Text.Contains("EtherCAT") || lblHMSProtocol.Text.Contains("Profinet"))
							{
								//Does the response contain the IP Address
								success = frmMain.MainCOM.transmit("?NETIP\r", ref resp, 2, 1000, 10);
								int ipNdx = resp.IndexOf("Address:");
								if (ipNdx >= 0)
								{
									frmMain.InstFormState.NetModuleIP = resp.Substring(ipNdx + 9);
								}
							}
						}
					}
				}

			}

			//Read Rate
			success = frmMain.MainCOM.transmit("?RPS\r", ref resp);
			if (!success) return false;

			// The fourth space-separated word is the read rate, kept as text and parsed into
			// outputRate. A reply with three or fewer words leaves both unchanged, and unparsable
			// text sets outputRate to 0.
			words = resp.Split(' ');
			if (words.Count() > 3)
			{
				frmMain.InstFormState.readRate = words[3];
				double.TryParse(words[3], NumberStyles.Any, CultureInfo.InvariantCulture, out frmMain.PyroDetails.outputRate);
			}

			//Emiss
			int numCh;
			int c;
			// Onyx uses two channels and most other models four, but the check after this
			// overrides both to one for MXE and OR400M.
			if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
			{
				numCh = 2;
			}
			else
			{
				numCh = 4;
			}
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M)
            {
				numCh = 1;
			}
			// Only temperature modules get an emissivity query; array index c maps to instrument
			// channel c + 1.
			for (c = 0; c < numCh; c++)
			{
				if (frmMain.PyroDetails.Modules[c] == MCEModuleTypes.moduleTemp)
				{
					success = InstrumentQueries.QueryGenericString("?EMISS " + (c + 1) + "\r", 2, out frmMain.InstFormState.emiss[c]);
					if (!success) return false;
				}
			}
			//Sensor 
			success = loadSensorFactors(false);
			if (!success) return false;

			//Analog Output Options
			success = InstrumentQueries.QueryGenericString("?AP_ANALOG\r", 3, out frmMain.InstFormState.analogMode);
			if (!success) return false;
			int numCHs;
			int analogValue;
			numCHs = 1;
			// Only OR4000T, OR4100T and OR4000E read four analog channels; every other model reads
			// channel 1 only.
			if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
			{
				numCHs = 4;
			}
			for (c = 0; c < numCHs; c++)
			{
				// Onyx and MXE are queried regardless of module type; the other models skip
				// channels whose module is not temperature.
				if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.Modules[c] == MCEModuleTypes.moduleTemp)
				{
					//Analog Scale
					success = InstrumentQueries.QueryGenericInt("?ANALOG MIN " + (c + 1) + "\r", 3, out analogValue);
					// The value is converted to text before success is checked, so a failed query
					// still overwrites analogMin.
					frmMain.InstFormState.analogMin[c] = analogValue.ToString();
					if (!success) return false;
					success = InstrumentQueries.QueryGenericInt("?ANALOG MAX " + (c + 1) + "\r", 3, out analogValue);
					frmMain.InstFormState.analogMax[c] = analogValue.ToString();
					if (!success) return false;
					//Alarm Scale
					if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR400M)
					{
						success = InstrumentQueries.QueryGenericInt("?RELAY MIN " + (c + 1) + "\r", 3, out frmMain.PyroDetails.alarmMin[c]);
						if (!success) return false;
						success = InstrumentQueries.QueryGenericInt("?RELAY MAX " + (c + 1) + "\r", 3, out frmMain.PyroDetails.alarmMax[c]);
						if (!success) return false;
					}

					//Custom factors
					if (frmMain.PyroDetails.modelCode != modelCodeList.modelONYX)
					{
						if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
						{
							// OR4100T reads the per-channel custom factor with TRANSMIT instead of
							// CUST FACT.
							success = InstrumentQueries.QueryGenericString("?TRANSMIT " + (c + 1) + "\r", 2, out frmMain.InstFormState.custFact[c]);
						}
						else
						{
							success = InstrumentQueries.QueryGenericString("?CUST FACT " + (c + 1) + "\r", 2, out frmMain.InstFormState.custFact[c]);
						}
						if (!success) return false;
					}
				}
			}


			//Baud Rate
			if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
			{
				success = InstrumentQueries.QueryGenericString("?AP_BAUD\r", 2, out frmMain.InstFormState.MainBaud);
			}
			else
			{
				success = InstrumentQueries.QueryGenericString("?AP_BAUD\r", 1, out frmMain.InstFormState.MainBaud);
			}
			if (!success) return false;
			//Auto Stream
			success = InstrumentQueries.QueryGenericBoolean("?AP_AUTOSTREAM\r", 1, out frmMain.InstFormState.AutoStream);
			if (!success) return false;

			if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
			{
				//On Status
				int numches = frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M ? 1 : 4;
				for (c = 0; c < numches; c++)
				{

					if (frmMain.PyroDetails.Modules[c] == MCEModuleTypes.moduleTemp)
					{
						success = frmMain.MainCOM.transmit("?ON " + (c + 1) + "\r", ref resp);
						if (!success) return false;
						string[] chonwords = resp.Split(' ');
						if (chonwords.Count() >= 2)
						{
							// A channel is on when its first word contains "ON"; a reply of fewer
							// than two words marks it off.
							frmMain.PyroDetails.chON[c] = (chonwords[0].IndexOf("ON") < 0 ? false : true);
						}
						else
						{
							frmMain.PyroDetails.chON[c] = false;
						}
					}
				}
				if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                {
					//ERATE / RRATE
					success = frmMain.MainCOM.transmit("?ERATE\r", ref resp);
					if (!success) return false;
					words = resp.Split(' ');
					if (words.Count() >= 2)
					{
						// ERate is false only when the reply contains "ERATE 0"; it changes only
						// when the reply has at least two words.
						frmMain.PyroDetails.ERate = (resp.IndexOf("ERATE 0") >= 0 ? false : true);
					}
					//ECOMP
					success = InstrumentQueries.QueryGenericBoolean("?AP_ECOMP\r", 3, out frmMain.PyroDetails.EComp);
					if (!success) return false;

					//EHold Mode
					success = frmMain.MainCOM.transmit("?AP_EHOLDMODE\r", ref resp);
					if (!success) return false;
					words = resp.Split(' ');
					if (words.Count() >= 3)
					{
						// EHold is true when the third word contains "1" and changes only if the
						// reply has at least three words.
						frmMain.InstFormState.EHold = (words[2].IndexOf("1") < 0 ? false : true);
					}

					//BHC
					success = InstrumentQueries.QueryGenericDouble("?BHC 1\r", 2, out frmMain.InstFormState.BHC[0], string.Empty);
					if (!success) return false;
					//BHC Ch2 (40M)
					success = InstrumentQueries.QueryGenericDouble("?BHC 2\r", 2, out frmMain.InstFormState.BHC[1], string.Empty);
					if (!success) return false;

					// OR4000E uses ESCALE and MXE uses RSCALE. The prefix already ends in a space
					// and the calls add " 1", so the sent text is like "?AP_ESCALE  1\r" with two
					// spaces.
					string Escale = (frmMain.PyroDetails.modelCode== modelCodeList.modelOR4000E) ? "?AP_ESCALE " : "?AP_RSCALE ";
						//E/R Scale
					success = InstrumentQueries.QueryGenericDouble(Escale + " 1\r", 6, out frmMain.InstFormState.EScaler[0], ",");
					if (!success) return false;
					//E/R Scale Ch2 (40M)
					success = InstrumentQueries.QueryGenericDouble(Escale + " 2\r", 6, out frmMain.InstFormState.EScaler[1], ",");
					if (!success) return false;

					if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E )
                    {
						//EFilter
						success = InstrumentQueries.QueryGenericBoolean("?AP_EFILTER\r", 2, out frmMain.InstFormState.EFilter);
						if (!success) return false;
					}
                    else
                    {
						success = InstrumentQueries.QueryGenericInt("?AP_REFLECTPREC\r", 2, out frmMain.PyroDetails.MXEReflectancePrecision);
						if (!success) return false;

						//Reflectance Format
						success = frmMain.MainCOM.transmit("?REFFORMAT\r", ref resp);
						if (!success) return false;
						words = resp.Split(' ');
						if (words.Count() >= 4)
						{
							// EFormat is false when the fourth word contains "Reflectance" and
							// true for any other fourth word.
							frmMain.PyroDetails.EFormat = (words[3].IndexOf("Reflectance") >= 0 ? false : true);
						}
						//EtherCAT enabled
						success = InstrumentQueries.QueryGenericBoolean("?AP_ECATENABLE\r", 1, out frmMain.InstFormState.EtherCATEnable);
						if (!success) return false;
						//EtherCAT ID
						string EcIDhex;
						success = InstrumentQueries.QueryGenericString("?AP_ECID\r", 2, out EcIDhex);
						if (!success) return false;
						// Parses the reply as hexadecimal, so "1F" gives 31; unparsable text sets
						// EtherCATID to 0.
						int.TryParse(EcIDhex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out frmMain.InstFormState.EtherCATID);
						//EtherCAT version
						success = frmMain.MainCOM.transmit("?AP_ECVERSION\r", ref resp);
						if (!success) return false;
						frmMain.InstFormState.EtherCATVersion = resp;


					}

				}

				//IP Configuration
				if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR400M)
				{

					//Enabled
					success = frmMain.MainCOM.transmit("?AP_ETHERNETENABLE\r", ref resp);
					if (!success) return false;
					words = resp.Split(' ');

					if (words.Count() >= 2)
					{
						// A second word of "OFF" disables Ethernet. Otherwise the third word
						// "DHCP" selects DHCP and any other third word selects static. Too few
						// words leave ethState unchanged.
						if (words[1] == "OFF")
						{
							frmMain.InstFormState.ethState = MCEEthernetStates.ethDisable;
						}
						else if (words.Count() >= 3)
						{
							if (words[2] == "DHCP")
							{
								frmMain.InstFormState.ethState = MCEEthernetStates.ethDHCP;
							}
							else
							{
								frmMain.InstFormState.ethState = MCEEthernetStates.ethStatic;
							}
						}
					}

					//IP Address
					if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T)
					{
						success = InstrumentQueries.QueryGenericString("?AP_IPCONFIG\r", 2, out frmMain.InstFormState.ipConfig, 2);
					}
					else
					{
						success = InstrumentQueries.QueryGenericString("?IPCONFIG\r", 4, out frmMain.InstFormState.ipConfig, 2);
					}
					if (!success) return false;
					//Subnet Mask
					if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T)
					{
						success = InstrumentQueries.QueryGenericString("?AP_SUBNET\r", 2, out frmMain.InstFormState.subnetMask, 2);
					}
					else
					{
						success = InstrumentQueries.QueryGenericString("?SUBNET\r", 3, out frmMain.InstFormState.subnetMask, 2);
					}
					if (!success) return false;
					//Gateway
					if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T)
					{
						success = InstrumentQueries.QueryGenericString("?AP_GATEWAY\r", 1, out frmMain.InstFormState.defGateway, 2);
					}
					else
					{
						success = InstrumentQueries.QueryGenericString("?GATEWAY\r", 6, out frmMain.InstFormState.defGateway, 2);
					}

					// Trims trailing line endings from all three addresses; this runs before the
					// gateway result is checked at the end of the block.
					frmMain.InstFormState.ipConfig = frmMain.InstFormState.ipConfig.TrimEnd('\r', '\n');
					frmMain.InstFormState.subnetMask = frmMain.InstFormState.subnetMask.TrimEnd('\r', '\n');
					frmMain.InstFormState.defGateway = frmMain.InstFormState.defGateway.TrimEnd('\r', '\n');

					//EtherCAT Lines for OR4100T
					if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
					{
						//EtherCAT enabled
						success = InstrumentQueries.QueryGenericBoolean("?ETHERCATENABLE\r", 1, out frmMain.InstFormState.EtherCATEnable);
						if (!success) return false;
						//EtherCAT Slave Selection Switch
						string swSelect;
						success = InstrumentQueries.QueryGenericString("?SVC_I2CGPIO\r", 2, out swSelect);
						if (success && swSelect.Length >=4)
                        {
							char[] swValues = swSelect.ToCharArray();
							// Takes characters 3 and 2 in that order, joined by a space, so "ab12"
							// becomes "2 1"; replies shorter than four characters leave the
							// setting unchanged.
							frmMain.InstFormState.EtherCATSwitchSettings = swValues[3].ToString() + " " + swValues[2].ToString();
                        }
					}

					// Checks whichever query set success last in this block.
					if (!success) return false;

				}
			}
			return true;
		}
		#endregion

		#region "loadSensorFactors" Method
		/// <summary>
		/// Reads sensor or wavelength for each temperature channel, using the same channel count
		/// rule as the emissivity loop. Onyx also reads emissivity slope and transmittance, which
		/// other models do not. It returns false at the first failed query.
		/// </summary>
		private bool loadSensorFactors(bool redrawSettings)
		{
			bool success;
			string strSensor = string.Empty;
			int c;

			//Sensor/WaveLength
			int numCh = frmMain.PyroDetails.modelCode == modelCodeList.modelONYX ? 2 : 4;

			if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M)
			{
				numCh = 1;
			}
			for (c = 0; c < numCh; c++)
			{
				if (frmMain.PyroDetails.Modules[c] == MCEModuleTypes.moduleTemp)
				{
					success = InstrumentQueries.QueryGenericString("?SENSOR " + (c + 1) + "\r", 2, out frmMain.InstFormState.sensor[c]);
					if (!success) return false;
				}
			}
			//Emissivity Slope and Transmittance
			if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
			{
				success = InstrumentQueries.QueryGenericString("?ESLOPE\r", 1, out frmMain.InstFormState.eSlope);
				if (!success) return false;
				success = InstrumentQueries.QueryGenericString("?TRANSMIT 1\r", 2, out frmMain.InstFormState.transmittance);
				if (!success) return false;
			}

			// Redraws only when asked; loadPyrometerSettings passes false and leaves redrawing to
			// its caller.
			if (redrawSettings) drawPyrometerSettings();

			return true;
		}
		#endregion
    }
}
