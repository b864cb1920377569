/*
 * Runs the connection dialog that links the application to a pyrometer and, optionally, to a 400R
 * reference source over serial ports. The user picks one of two modes. In scan mode,
 * btnScanAllPorts_Click probes every port through scanPortForPyro and detectPyro. In manual mode,
 * the user chooses the ports and baud rate. Both modes lead to connectToPyroOnly, which runs
 * connectSequence; btnConnect_Click can first run connectSequenceBB. Each sequence queries the
 * instrument and fills the shared static state on frmMain (ComFormState, PyroDetails, BBDetails,
 * MainCOM). Selections and scan results live in static state, so a reopened dialog restores them.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using System.Globalization;

namespace PyroConnect
{
	/// <summary>
	/// Dialog form owned by frmMain. Every serial transfer goes through frmMain.MainCOM, and every
	/// result is written into static frmMain state rather than returned.
	/// </summary>
	public class frmConnect : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Pyrometer port name taken from the selected combo text or scan entry, e.g. "COM12";
		/// connectSequence opens this name.
		/// </summary>
		private string selectedPortName = "COM1";
		/// <summary>
		/// Reference-source port name, filled the same way from comComboBlackBody and passed to
		/// assignNameBB.
		/// </summary>
		private string selectedPortNameBB = "COM1";
		/// <summary>
		/// Baud rate for the pyrometer. The baud combo or the chosen scan entry sets it, and a scan
		/// entry of 0 marks a USB port.
		/// </summary>
		private int selectedBaudRate = 115200;
		/// <summary>
		/// Raised by Cancel; the port-scan loop tests it before each port and stops once it is set.
		/// </summary>
		private bool cancelScan;
		/// <summary>
		/// When true, connectSequence leaves the port settings alone instead of calling setBaud,
		/// and connectToPyroOnly skips the 8-N-1 retry.
		/// </summary>
		private bool isUSBport;
		/// <summary>
		/// Owner cast to frmMain, used to reach instance members such as ShutDownBBPort, iRefSource
		/// and triggerAutoOpenChildForm.
		/// </summary>
		private frmMain myMom;

		/// <summary>
		/// Number of valid entries in the three parallel scan arrays below; entries 0 to
		/// scannedPyroCount-1 line up by index.
		/// </summary>
		private static int scannedPyroCount = 0;
		/// <summary>
		/// Static so scan results outlive the form and are shown again by populateScannedPyroList
		/// when the dialog reopens.
		/// </summary>
		private static string[] scannedPyroCOMList = new string[30];
		/// <summary>
		/// Display text per found pyrometer in the form "model&lt;tab&gt;&lt;tab&gt;serial # sn",
		/// built by scanPortForPyro.
		/// </summary>
		private static string[] scannedPyroDetails = new string[30];
		/// <summary>
		/// Baud rate at which each pyrometer answered, or 0 for a virtual USB port that was opened
		/// without baud trials.
		/// </summary>
		private static int[] scannedPyroBauds = new int[30];

		/// <summary>
		/// Owner and myMom must be set before populateControls, because later handlers cast Owner
		/// to frmMain. formOpen stays true until FormClosing clears it.
		/// </summary>
		public frmConnect(RibbonForm mommy)
		{
			InitializeComponent();
			Owner = mommy;
			myMom = (frmMain)mommy;
			populateControls();
			frmMain.ComFormState.formOpen = true;
		}

        /// <summary>
        /// Restores the dialog from ComFormState and saved settings. The radio buttons go first so
        /// the enable state is right before the combos are filled and their selections restored; -1
        /// in a stored selection means none was saved yet.
        /// </summary>
        private void populateControls()
        {
            // called on form load
            radioPyroScan1.Checked = Properties.Settings.Default.connectScanRadio;
            // Setting Checked raises radioPyroScan1_CheckedChanged only when the value changes, so
            // the explicit call below applies the enable state even when it does not.
            radioPyroScan2.Checked = !Properties.Settings.Default.connectScanRadio;
            setRadioSelectionEnable();
            populateScannedPyroList();
            populateComCombo();

            // Assigning SelectedIndex raises comComboBox_SelectedIndexChanged, which writes
            // portSelection back and parses selectedPortName from the item text.
            if (frmMain.ComFormState.portSelection != -1)
            {
				comComboBox.SelectedIndex = frmMain.ComFormState.portSelection;
            }
            else
            {
                if (comComboBox.Properties.Items.Count > 0)
                    comComboBox.SelectedIndex = 0;
            }

            if (frmMain.ComFormState.portSelectionBB != -1)
            {
                comComboBlackBody.SelectedIndex = frmMain.ComFormState.portSelectionBB;
            }
            else
            {
                // With no saved black-body selection, the first port is chosen so
                // selectedPortNameBB is parsed from real text rather than keeping "COM1".
                if (comComboBlackBody.Properties.Items.Count > 0)
                    comComboBlackBody.SelectedIndex = 0;	// bounces to changeindex of bb combo					
            }

            if (frmMain.ComFormState.baudSelection != -1)
            {
                baudCombo.SelectedIndex = frmMain.ComFormState.baudSelection;
            }
            else
            {
                // Index 4 of the baud list is "115200", which matches the selectedBaudRate
                // default; the change handler then stores 4 as baudSelection.
                baudCombo.SelectedIndex = 4;
            }

            // Disconnect is useful whenever either device is connected, since btnDisconnect_Click
            // closes both.
            btnDisconnect.Enabled = frmMain.ComFormState.ActiveConnection || frmMain.ComFormState.optionalBB;

            chkConnectBB.Checked = frmMain.ComFormState.optionalBB;
            // The LED shows state 3 when the reference source is connected and state 0 otherwise;
            // updatePyroConnection uses the same two states for the pyrometer LED.
            ledBBConnectStatus.StateIndex = frmMain.ComFormState.optionalBB ? 3 : 0;

            if (frmMain.ComFormState.ActiveConnection)
            {
                pyroConnectLED.StateIndex = 3;
                Icon = Properties.Resources._112_Minus_Green;
            }
            else
            {
                pyroConnectLED.StateIndex = 0;
                Icon = Properties.Resources._112_Minus_Grey;
            }

            // Each assignment raises the matching CheckedChanged handler when the value changes.
            // That handler stores the flag back into ComFormState and recomputes
            // btnConnect.Enabled. The final chkConnectBB value comes from bbCheck on the next
            // line.
            chkConnectPyro.Checked = frmMain.ComFormState.pyroCheck;
            chkConnectBB.Checked = frmMain.ComFormState.bbCheck;
		}

        /// <summary>
        /// Rebuilds the list box from the static scan arrays, then reselects autoScanSelection. The
        /// selection raises listBoxFoundPyros_SelectedIndexChanged, which restores port, baud and
        /// USB flag for that entry.
        /// </summary>
        private void populateScannedPyroList()
        {
            listBoxFoundPyros.Items.Clear();
            for (int i = 0; i < scannedPyroCount; i++)
            {
                addFoundPyroToListBox(scannedPyroCOMList[i], scannedPyroDetails[i]);
            }
            if (scannedPyroCount > 0)
            {
                listBoxFoundPyros.SelectedIndex = frmMain.ComFormState.autoScanSelection;
            }
        }

        private void addFoundPyroToListBox(string comName, string pyroText)
        {
            // The list text starts with the port name, but selection handling reads the port from
            // scannedPyroCOMList by index, not from this text.
            listBoxFoundPyros.Items.Add(comName + "                " + pyroText);
        }

        /// <summary>
        /// Fills both port combos from frmMain.cInfo in two passes, using Tagged as a per-port
        /// marker. Ports whose description contains one of the three virtual names go first, into
        /// the pyrometer combo only, with image index 1. Every other port then goes into both
        /// combos with image index 0. Example: COM1 "Communications Port" and COM7 "MXE Virtual COM
        /// Port" give the pyrometer combo COM7 then COM1, and the black-body combo only COM1.
        /// </summary>
        private void populateComCombo()
		{
			String description;

            // if we've already gone through this process, need to reset the port name lists
            int portCount = 0;
            int portCountBB = 0;
            // Both lists are cleared first, so repeated calls such as Refresh don't append
            // duplicates.
            comComboBox.Properties.Items.Clear();
            comComboBlackBody.Properties.Items.Clear();

			// add the USB ports to the list first
			foreach (COMPortInfo p in frmMain.cInfo)
				p.Tagged = 0;

			// Upper-casing makes the virtual-port test case-insensitive; the same three names are
			// tested again in btnScanAllPorts_Click.
			foreach (COMPortInfo p in frmMain.cInfo)
			{
				description = p.Description.ToUpper();
				if (description.Contains("MXE VIRTUAL") || description.Contains("ONYX VIRTUAL") || description.Contains("NGX VIRTUAL"))
				{
					// The item value is its position in the combo, because portCount counts up
					// from 0 across both passes.
					addPortToList(comComboBox, p.Description, p.Name, 1, portCount++);
					p.Tagged = 1;
				}
			}

			// then add the serial ports to the list
			// if a usb port wasn't put on top of the list, then then it needs to be added in its
			// normal location as a regular serial (legacy mode)
            // also check for BlackBody
			foreach (COMPortInfo p in frmMain.cInfo)
			{
				if (p.Tagged == 0)
				{
					addPortToList(comComboBox, p.Description, p.Name, 0, portCount++);

                    // The black-body combo gets its own counter, so its values stay 0-based even
                    // though USB ports are left out of it.
                    addPortToList(comComboBlackBody, p.Description, p.Name, 0, portCountBB++);
                    p.Tagged = 1;
				}
			}
			// The stored selection is restored only when that many items exist. With portSelection
			// -1 the test is 0 >= 0, which sets SelectedIndex to -1 and clears the selection; with
			// 3 items and a saved index of 2 the test is 3 >= 3 and index 2 is selected.
			if (comComboBox.Properties.Items.Count >= frmMain.ComFormState.portSelection + 1)
				comComboBox.SelectedIndex = frmMain.ComFormState.portSelection;

            if (comComboBlackBody.Properties.Items.Count >= frmMain.ComFormState.portSelectionBB + 1)
                comComboBlackBody.SelectedIndex = frmMain.ComFormState.portSelectionBB;
        }

		/// <summary>
		/// Builds the combo text as "portName description", dropping a trailing "(COMn)" from the
		/// description. Example: "USB Serial Port (COM3)" has "(COM" at 16, so Substring(0, 15)
		/// gives "USB Serial Port" and the item reads "COM3 USB Serial Port". isUSB becomes the
		/// image index into comPickerImages.
		/// </summary>
		private void addPortToList(ImageComboBoxEdit cBox, string desc, string portName, int isUSB, int value)
		{
			int parenPos = desc.IndexOf("(COM");
			string desc2;

			// parenPos must be above 0, so a description that starts with "(COM" is kept whole and
			// Substring never gets a negative length.
			if (parenPos > 0)
				desc2 = desc.Substring(0, parenPos - 1);
			else
				desc2 = desc;

			cBox.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(portName + " " + desc2, value, isUSB));
		}

		/// <summary>
		/// Clears the open flag that the constructor set, on every close path, including Cancel and
		/// the Close calls after a successful connect.
		/// </summary>
		private void frmComSettings_FormClosing(object sender, FormClosingEventArgs e)
		{
			frmMain.ComFormState.formOpen = false;
		}
		
		private void comComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ImageComboBoxEdit ee = sender as ImageComboBoxEdit;
            updateComFormControls(ee, false);
		}

        /// <summary>
        /// Shared by both port combos. It mirrors the item text into the tooltip, stores the
        /// selected index in ComFormState under the pyrometer or black-body slot, and for the
        /// pyrometer also updates the baud controls. It then cuts the port name out of the text.
        /// </summary>
        private void updateComFormControls(ImageComboBoxEdit editor, bool isBB)
        {
            // called either when a comboBox selection change is executed
            // or on form load if form settings were changed and then re-opened

            if (isBB)
                comComboBlackBody.ToolTip = editor.Text;
            else
                comComboBox.ToolTip = editor.Text;

            // Storing the index lets populateComCombo and populateControls restore it when the
            // dialog is reopened.
            if (isBB)
                frmMain.ComFormState.portSelectionBB = editor.SelectedIndex;
            else
                frmMain.ComFormState.portSelection = editor.SelectedIndex;

            // Only the pyrometer port can be USB, so only it affects the baud controls.
            if (!isBB)
                updateBaudEnable(editor);

			// The port name runs from "COM" to the next space, so "COM12 USB Serial Port" gives
			// "COM12"; a device path such as "/dev/ttyUSB0 Serial Port" gives "/dev/ttyUSB0". Text
			// with neither leaves the previous name unchanged.
			int i = editor.Text.IndexOf("COM");
			if (i < 0)
				i = editor.Text.IndexOf("/dev/");
			if (i >= 0)
			{
				int j = editor.Text.IndexOf(" ", i);
				if (j < 0)
					j = editor.Text.Length;
                if (!isBB)
                    selectedPortName = editor.Text.Substring(i, j - i);
                else
                    selectedPortNameBB = editor.Text.Substring(i, j - i);
            }
        }

        /// <summary>
        /// In manual mode, reads the image index of the selected pyrometer item, where 1 marks a
        /// virtual USB port. USB disables the baud controls and sets isUSBport. In scan mode it
        /// does nothing, and isUSBport comes from the scan list instead.
        /// </summary>
        private void updateBaudEnable(ImageComboBoxEdit editor)
        {
			int usb = 0;
            if (!radioPyroScan1.Checked)
            {
                // With no selection (-1), usb stays 0 and the port is treated as a plain serial
                // port.
                if (editor.SelectedIndex >= 0)
                    usb = comComboBox.Properties.Items.GetItem(editor.SelectedIndex).ImageIndex;
                baudCombo.Enabled = usb != 1;
                lblBaud.Enabled = usb != 1;
                isUSBport = usb == 1;
            }
        }

        /// <summary>
        /// Stores the index for the next opening and converts the text to the rate; the list holds
        /// only numeric strings and typing is disabled, so the conversion always sees a number.
        /// </summary>
        private void baudCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
            // remember baud selction
			frmMain.ComFormState.baudSelection = baudCombo.SelectedIndex;
			selectedBaudRate = System.Convert.ToInt32(baudCombo.Text);
		}

		/// <summary>
		/// Re-enumerates the system ports through frmMain.InitComList, rebuilds both combos and
		/// selects the first pyrometer port.
		/// </summary>
		private void btnReloadComList_Click(object sender, EventArgs e)
		{
			btnReloadComList.Text = "Scanning...";
			frmMain.InitComList();
			populateComCombo();
			btnReloadComList.Text = "Refresh";
			if (comComboBox.Properties.Items.Count > 0)
			{
				comComboBox.SelectedIndex = 0;
			}
			// Called directly so selectedPortName and the stored selection follow the current text
			// whether or not setting the index raised the change event; the black-body combo is
			// refreshed only while its checkbox is usable.
			updateComFormControls(comComboBox, false);
            if (chkConnectBB.Enabled)
                updateComFormControls(comComboBlackBody, true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
		{
			// Setting the flag lets the scan loop stop at its next check before the form closes.
			cancelScan = true;
			Close();
		}

		/// <summary>
		/// In manual mode, when the reference-source box is ticked and none is connected yet, the
		/// reference source is connected first; after that the pyrometer is connected. In scan mode
		/// pyroIsSelected stays true, so only the pyrometer path runs.
		/// </summary>
		private void btnConnect_Click(object sender, EventArgs e)
		{
            bool opened;
            bool pyroIsSelected = true;
            bool notPlugged = false;

            lblCStatus.Visible = false;

            if (!radioPyroScan1.Checked)
            {
                if (chkConnectBB.Checked && !frmMain.ComFormState.optionalBB)
                {
                    // The duplicate-port check compares the visible combo texts and applies only
                    // when the pyrometer is to be connected too.
                    if (comComboBox.Text == comComboBlackBody.Text && chkConnectPyro.Checked == true)
                    {
                        XtraMessageBox.Show("Please choose a unique COM port for the reference source connection!", "Duplicate COM port",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // notPlugged comes back true only when the port itself could not be opened;
                    // then the red label is shown without the "No reference source detected" box.
                    opened = connectSequenceBB(ref notPlugged);
                    ledBBConnectStatus.StateIndex = opened ? 3 : 0;
                    if (opened == false)
                    {
                        frmMain.ComFormState.optionalBB = false;
                        // On failure the black-body port is shut and optionalBB cleared, so a
                        // later Connect retries it.
                        myMom.ShutDownBBPort();
                        lblBBStatus.Text = " Failed to connect to " + selectedPortNameBB;
                        lblBBStatus.Visible = true;
                        if (!notPlugged)
                            XtraMessageBox.Show("No reference source detected.", "No Light Source",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        frmMain.ComFormState.optionalBB = true;
                        frmMain.ComFormState.PortNameBB = selectedPortNameBB;
                        myMom.iRefSource.Enabled = true;
                        lblBBStatus.Text = " Connected! ";
                        lblBBStatus.BackColor = Color.Green;
                        lblBBStatus.Visible = true;
                        // Lets the green label paint before the pyrometer sequence, which blocks
                        // the UI thread while it talks to the port.
                        Application.DoEvents();
                        if (!chkConnectPyro.Checked)
                            Close();
                    }
                }
                // In manual mode the pyrometer is connected only if its checkbox is ticked.
                pyroIsSelected = chkConnectPyro.Checked;
            }
             
            connectToPyroOnly(pyroIsSelected);
        }

        /// <summary>
        /// Does nothing if a pyrometer is already connected or none is selected. The first attempt
        /// runs connectSequence with even parity (7-E-1). For a non-USB port whose open succeeded,
        /// a failure triggers a second attempt at 8-N-1. The result then updates the LED, icon,
        /// owner status text and ComFormState.
        /// </summary>
        private void connectToPyroOnly(bool pyroIsSelected)
        {
            // tests connection to selected pyrometer
            bool pyroFound;
            bool errorMsgDisplayed = false;
            string extraMsg = "";

            if (pyroIsSelected && !frmMain.ComFormState.ActiveConnection )
            {
                pyroFound = connectSequence(ref errorMsgDisplayed, true, selectedPortName, selectedBaudRate, isUSBport);
                // errorMsgDisplayed is true only when the port could not be opened, so a retry at
                // other framing would not help.
                if (!pyroFound && !errorMsgDisplayed && !isUSBport)
                {
                    // The port is closed and given 100 ms before connectSequence reopens it with
                    // new framing.
                    frmMain.MainCOM.quickClose();
                    Thread.Sleep(100);
                    pyroFound = connectSequence(ref errorMsgDisplayed, false, selectedPortName, selectedBaudRate, isUSBport);
                }
                // The model and serial text come from whatever PyroDetails holds after the
                // attempt.
                updatePyroConnection(pyroFound, frmMain.PyroDetails.modelText + " sn " + frmMain.PyroDetails.serialText);
                if (!pyroFound)
                {
                    frmMain.ComFormState.ActiveConnection = false;
                    frmMain.MainCOM.safeClose();
                    // When the port could not be opened, the failed-connection label and message
                    // box below are not shown.
                    if (!errorMsgDisplayed)
                    {
                        // Non-USB failures add a baud hint because only these ports use the chosen
                        // rate.
                        if (isUSBport)
                            extraMsg = "";
                        else
                            extraMsg = ".  Check baud rate.";
                        lblCStatus.Text = " Failed to connect to " + selectedPortName + extraMsg;
                        lblCStatus.Visible = true;
                        XtraMessageBox.Show("No pyrometer detected.", "No Instrument",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                else
                {
                    lblCStatus.Text = " Connected! ";
                    frmMain.ComFormState.PortName = selectedPortName;
                    lblCStatus.BackColor = Color.Green;
                    lblCStatus.Visible = true;
                    Application.DoEvents();
                    // These flags are picked up by other forms of the program. The four userStep
                    // values are reset to -100 before the live capture form is opened again.
                    frmMain.InstFormState.reloadSettings = true;
                    // need the pyroInfo.restoreASCIISettings logic so we can know to detect that the connection should
                    // restore ASCII settings when the useer next connects
                    frmMain.PyroDetails.restoreASCIISettings = true;
                    for (int i = 0; i < 4; i++)
                        frmMain.GaugeFormState.userStep[i] = -100d;

                    // reopen live capture and settings
                    myMom.triggerAutoOpenChildForm(MainSelections.selectionLiveCapture);

                    // The dialog closes only after a successful pyrometer connection; on failure
                    // it stays open so the user can change settings.
                    Close();
                }
            }
        }

        /// <summary>
        /// Opens activePort and walks the pyrometer through its query set. Returns true when the
        /// model is supported and every checked query succeeds. Models are classified from the
        /// ?MODEL reply. Shared settings (rate, units, precision, alarms, binary mode) follow. Then
        /// one branch serves ONYX, MXE and 4100T, and another serves the OR4000T, OR4000E, OR400M
        /// and 4100T models, so 4100T passes through both. Every result goes into
        /// frmMain.PyroDetails and the chart and form state.
        /// </summary>
        private bool connectSequence(ref bool errorDisplayed, bool evenParity, string activePort, int baudRate, bool isUSB)
        {
            // returns TRUE if Pyro is detected

            string response = "";
            string resp = "";
            string units = "";
            string[] words;
            bool opened;
            int i;

            // open the connection
            frmMain.MainCOM.assignName(activePort);
            // USB virtual ports keep the driver's framing; only real serial ports get the rate and
            // parity set here.
            if (!isUSB)
            {
                // pyrometer requires 7-E-1, USB port requires 8-N-1
                frmMain.MainCOM.setBaud(baudRate, evenParity);
            }
         
            // A failed open is the one case that sets errorDisplayed, which tells
            // connectToPyroOnly not to retry.
            opened = frmMain.MainCOM.openIt(true);

            if (!opened)
            {
                errorDisplayed = true;
                return false;
            }

            // All four module slots start as none, so any slot not set later reads as an absent
            // module.
            for (i = 0; i < 4; i++)
                frmMain.PyroDetails.Modules[i] = MCEModuleTypes.moduleNone;

            // have to do this, because if the pyrometer was set to the AUTOREAD RPS 20 or higher, then sending ONYX_OUTPUT_OFF
            // won't stop it until the end of the first capture expires.
            frmMain.MainCOM.transmit("OUT 0\r");
            // The short wait lets data already in flight arrive, so the flush removes it and the
            // ?MODEL reply is not mixed with streamed output.
            Thread.Sleep(10);
            frmMain.MainCOM.FlushRxBuffer();

            opened = frmMain.MainCOM.transmit("?MODEL\r", ref response, 0);

            // No reply to ?MODEL ends the attempt; at the wrong framing this is the usual failure,
            // which leads to the 8-N-1 retry.
            if (!opened)
				return false;		// failed to see a response

			string responseUpper = response.ToUpper();

			// The tests run in order and the first match wins, so a reply containing "ONYX" is
			// classified as ONYX whatever else it contains. ONYX and MXE get a fixed model text;
			// the other models keep the whole upper-cased reply.
			if (responseUpper.IndexOf("ONYX") > -1)
			{
				frmMain.PyroDetails.modelCode = modelCodeList.modelONYX;
				frmMain.PyroDetails.modelText = "ONYX";
			}
			else if (responseUpper.IndexOf("OR4000T") > -1)
			{
				frmMain.PyroDetails.modelText = responseUpper;
				frmMain.PyroDetails.modelCode = modelCodeList.modelOR4000T;
			}
			else if (responseUpper.IndexOf("OR4000E") > -1)
			{
				frmMain.PyroDetails.modelText = responseUpper;
				frmMain.PyroDetails.modelCode = modelCodeList.modelOR4000E;
			}
			else if (responseUpper.IndexOf("MXE") > -1)
			{
				frmMain.PyroDetails.modelText = "MXE";
				frmMain.PyroDetails.modelCode = modelCodeList.modelMXE;
			}
			else if (responseUpper.IndexOf("OR400T") > -1 || responseUpper.IndexOf("OR400M") > -1)
			{
				frmMain.PyroDetails.modelText = responseUpper;
				frmMain.PyroDetails.modelCode = modelCodeList.modelOR400M;
			}																						
			else if (responseUpper.IndexOf("4100T") > -1)
			{
				frmMain.PyroDetails.modelText = responseUpper;
				frmMain.PyroDetails.modelCode = modelCodeList.modelOR4100T;
			}
			else
				return false;                                                                       // no supported Pyro found.

			// for MXE and Onyx return the parity to 0 before moving on.
			if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX
				|| frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
			{
                // At 7-E-1 with the baud combo usable, an ONYX or MXE is told to drop even parity.
                // The attempt then reports failure on purpose so connectToPyroOnly retries at
                // 8-N-1, where the instrument now answers.
                if (baudCombo.Enabled && evenParity)
                {
                    frmMain.PyroDetails.evenParity = true;
                    opened = frmMain.MainCOM.transmit("AP_EVENPARITY 0\r");
                    // pyrometer is now operating at 8-N-1, ask for user to set com settings to 8-N-1
                    return false;
                }
            }

			// The ?RPS reply is split on single spaces; the rate is its fourth token (index 3),
			// kept both as text in readRate and parsed into outputRate.
			opened = frmMain.MainCOM.transmit("?RPS\r", ref response, 0);
			if (!opened)
				return false;

			words = response.Split(' ');
			if (words.Count() >= 3)
			{
				frmMain.InstFormState.readRate = words[3];
				double.TryParse(words[3], NumberStyles.Any, CultureInfo.InvariantCulture, out frmMain.PyroDetails.outputRate);
			}

			// AUTOSAVE is switched off before the settings queries; only the OR-family branch
			// turns it back on at the end.
			opened = frmMain.MainCOM.transmit("AUTOSAVE OFF\r");
			if (!opened)
				return false;

			opened = InstrumentQueries.QueryUnits(out units);
			if (!opened)
				return false;

			// The 4100T answers ?PRECISION while the other models use ?AP_PRECISION; both results
			// go into Precision.
			if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
				opened = InstrumentQueries.QueryGenericInt("?PRECISION\r", 2, out frmMain.PyroDetails.Precision);
			else
				opened = InstrumentQueries.QueryGenericInt("?AP_PRECISION\r", 2, out frmMain.PyroDetails.Precision);
			if (!opened)
				return false;

			// The secondary y-axis of both the live and saved charts gets 20 to 220 when the units
			// mode is degrees F and 0 to 100 otherwise.
			if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
			{
				frmMain.LiveChartState.y2Min = 20d;
				frmMain.LiveChartState.y2Max = 220d;
				frmMain.SaveChartState.y2Min = 20d;
				frmMain.SaveChartState.y2Max = 220d;
			}
			else
			{
				frmMain.LiveChartState.y2Min = 0d;
				frmMain.LiveChartState.y2Max = 100d;
				frmMain.SaveChartState.y2Min = 0d;
				frmMain.SaveChartState.y2Max = 100d;
			}

			// Alarm limits are read for 2 channels on ONYX and MXE and for 4 on the other models;
			// the OR400M skips the relay queries inside the loop entirely.
			int intChanCount = (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX
				|| frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) ? 2 : 4;

			// alarm limits
			for (i = 0; i < intChanCount; i++)
			{
				if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR400M)
				{
					opened = frmMain.MainCOM.transmit("?RELAY MIN " + (i + 1).ToString() + "\r", ref response, 0);
					if (opened)
					{
						// The fourth token of the relay reply is parsed as a float and truncated
						// toward zero by the cast: "12.7" gives 12 and "-3.5" gives -3. Replies
						// that are short or don't parse leave the previous limit.
						words = response.Split(' ');
						if (words.Count() >= 4)
						{
							float f;
							opened = float.TryParse(words[3], NumberStyles.Any, CultureInfo.InvariantCulture, out f);
							if (opened)
								frmMain.PyroDetails.alarmMin[i] = (int)f;
						}
					}

					opened = frmMain.MainCOM.transmit("?RELAY MAX " + (i + 1).ToString() + "\r", ref response, 0);
					if (opened)
					{
						words = response.Split(' ');
						if (words.Count() >= 4)
						{
							float f;
							opened = float.TryParse(words[3], NumberStyles.Any, CultureInfo.InvariantCulture, out f);
							if (opened)
								frmMain.PyroDetails.alarmMax[i] = (int)f;
						}
					}
				}
			}

			opened = frmMain.MainCOM.transmit("?AP_BINARY\r", ref response, 0);
			if (!opened)
				return false;
			// Binary mode counts as on when "ON" appears anywhere in the reply.
			frmMain.PyroDetails.binaryData = response.IndexOf("ON") >= 0;

			if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX
				|| frmMain.PyroDetails.modelCode == modelCodeList.modelMXE
				|| frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
			{
				if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T)
				{
					// The AP_ENDIAN 1 setting goes to ONYX and MXE only; a 4100T skips it.
					opened = frmMain.MainCOM.transmit("AP_ENDIAN 1\r");
					if (!opened)
						return false;
				}

				opened = frmMain.MainCOM.transmit("?SVC_SERIAL\r", ref resp, 0);
				if (!opened)
					return false;
				// The whole ?SVC_SERIAL reply becomes the serial text shown on the status bar.
				frmMain.PyroDetails.serialText = resp;

				// Part Num and Establish Onyx Submodel (M, L, ...)
				opened = frmMain.MainCOM.transmit("?SVC_PARTNO\r", ref response, 0);
				if (!opened)
					return false;

				// The part number is the last space-separated token of the ?SVC_PARTNO reply.
				words = response.Split(' ');
				if (words.Count() >= 1)
					frmMain.PyroDetails.partNo = words[words.Count() - 1];

				if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
				{
					frmMain.PyroDetails.subModel = subModelCodeList.subModelNONE;
					// An ONYX submodel is set only for part numbers of 11 or more characters whose
					// first three characters equal the saved OnyxM prefix. Two characters starting
					// five from the end (indices 7 and 8 of a 12-character number) are read as a
					// number. If they don't parse, intWL stays 0. The M range is tested before the
					// L range, and a match adds "_M" or "_L" to the model text.
					if (frmMain.PyroDetails.partNo.Length >= 11)
					{
						string M;
						M = frmMain.PyroDetails.partNo.Substring(0, 3); // i.e. 090-0381-004
						if (M == Properties.Settings.Default.OnyxM_PN_Prefix)
						{
							string WL = frmMain.PyroDetails.partNo.Substring(frmMain.PyroDetails.partNo.Length - 5, 2);
							int intWL;
							Int32.TryParse(WL, out intWL);
							if (intWL >= Properties.Settings.Default.OnyxM_WLStart && intWL <= Properties.Settings.Default.OnyxM_WLEnd)
							{
								frmMain.PyroDetails.subModel = subModelCodeList.subModelOnyxM;
								frmMain.PyroDetails.modelText = frmMain.PyroDetails.modelText + "_M";
							}
							else if (intWL >= Properties.Settings.Default.OnyxL_WLStart && intWL <= Properties.Settings.Default.OnyxL_WLEnd)
							{
								frmMain.PyroDetails.subModel = subModelCodeList.subModelOnyxL;
								frmMain.PyroDetails.modelText = frmMain.PyroDetails.modelText + "_L";
							}
						}
					}
				}

				// Get Ratio Mode for Onyx
				if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
				{
					// The three tests run in turn and later matches override earlier ones, so a
					// reply containing both "ON" and "Ch1" ends as mmCh1; a reply with none of
					// them leaves ratioMode unchanged.
					opened = frmMain.MainCOM.transmit("?RATIO\r", ref response, 0);    // ONYX_RATIO
					if (!opened)
						return false;
					if (response.IndexOf("ON") >= 0)
						frmMain.PyroDetails.ratioMode = measureModes.mmRatio;
					if (response.IndexOf("Ch1") >= 0)
						frmMain.PyroDetails.ratioMode = measureModes.mmCh1;
					if (response.IndexOf("Ch2") >= 0)
						frmMain.PyroDetails.ratioMode = measureModes.mmCh2;
				}
				else if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
				{
					opened = frmMain.MainCOM.transmit("USBSTREAM 4\r");
					if (!opened)
						return false;

					// The rate read earlier is written back with one decimal, so 20 is sent as
					// "RPS 20.0".
					opened = frmMain.MainCOM.transmit("RPS " +
						frmMain.PyroDetails.outputRate.ToString("0.0") + "\r");
				}

				// The loop count is reset for the temperature-range queries: 4 channels on a
				// 4100T, 2 on an ONYX and 1 on an MXE.
				if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
				{
					intChanCount = 4;
				}
				else
				{
					intChanCount = (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX) ? 2 : 1;
				}

				for (i = 0; i < intChanCount; i++)
				{
					if (frmMain.PyroDetails.modelCode != modelCodeList.modelMXE)
					{
						// Fields 2 and 3 of the lum table header hold the channel's minimum and
						// maximum temperature; each whole reply is parsed as a float and truncated
						// to int, and a reply that doesn't parse keeps the old value.
						opened = frmMain.MainCOM.transmit("?SVC_LUMTABLEHEADER " + (i + 1).ToString() + " 2\r", ref response, 0);
						if (opened)
						{
							float f;
							opened = float.TryParse(response, NumberStyles.Any, CultureInfo.InvariantCulture, out f);
							if (opened)
								frmMain.PyroDetails.tempMin[i] = (int)f;
						}

						opened = frmMain.MainCOM.transmit("?SVC_LUMTABLEHEADER " + (i + 1).ToString() + " 3\r", ref response, 0);
						if (opened)
						{
							float f;
							opened = float.TryParse(response, NumberStyles.Any, CultureInfo.InvariantCulture, out f);
							if (opened)
								frmMain.PyroDetails.tempMax[i] = (int)f;
						}
					}
					else
					{
						// MXE does temp and indicate in one line: "SVC_LUMTABLEHEADER 2 4400 8000 10:1.235 11:1.225 2100 2200 1.00\n";
						opened = frmMain.MainCOM.transmit("?SVC_LUMTABLEHEADER " + (i + 1).ToString() + "\r", ref response, 7);
						if (opened)
						{
							string[] lines = response.Split('\r');
							if (lines.Count() >= 2)
							{
								string[] secondLine = lines[2].Split(':');
								float f;
								opened = float.TryParse(secondLine[1], NumberStyles.Any, CultureInfo.InvariantCulture, out f);
								if (opened)
									frmMain.PyroDetails.tempMin[i] = (int)f;

								string[] thirdLine = lines[3].Split(':');

								opened = float.TryParse(thirdLine[1], NumberStyles.Any, CultureInfo.InvariantCulture, out f);
								if (opened)
									frmMain.PyroDetails.tempMax[i] = (int)f;
							}
						}
					}
				}
				// assume always to have channel 1 on
				frmMain.PyroDetails.chON[0] = true;

				// ONYX has two temperature channels in slots 0 and 1.
				if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
				{
					frmMain.PyroDetails.Modules[0] = MCEModuleTypes.moduleTemp;
					frmMain.PyroDetails.Modules[1] = MCEModuleTypes.moduleTemp;
				}

				if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
				{
					frmMain.PyroDetails.Modules[0] = MCEModuleTypes.moduleTemp;
					// For MXE the third token of the ?CHANNEL 1 reply decides slot 1: "3" marks an
					// LED module, anything else a temperature module; slots 2 and 3 stay empty.
					opened = frmMain.MainCOM.transmit("?CHANNEL 1\r", ref response, 0);
					if (!opened)
						return false;
					words = response.Split(' ');
					if (words.Count() >= 2)
					{
						if (words[2] == "3")
							frmMain.PyroDetails.Modules[1] = MCEModuleTypes.moduleLED;
						else
							frmMain.PyroDetails.Modules[1] = MCEModuleTypes.moduleTemp;
					}
					frmMain.PyroDetails.Modules[2] = MCEModuleTypes.moduleNone;
					frmMain.PyroDetails.Modules[3] = MCEModuleTypes.moduleNone;

					opened = frmMain.MainCOM.transmit("?SVC_RMAXRPS\r", ref response, 0);
					if (!opened)
						return false;
					words = response.Split(' ');
					// The maximum ERATE rate is the seventh token; TryParse leaves 0 in
					// maxErateRPS if that token doesn't parse.
					if (words.Count() >= 7)
						Int32.TryParse(words[6], NumberStyles.Any, CultureInfo.InvariantCulture, out frmMain.PyroDetails.maxErateRPS);

					opened = frmMain.MainCOM.transmit("?ERATE\r", ref response, 0);
					if (!opened)
						return false;
					words = response.Split(' ');
					// ERate is false only when the reply contains "ERATE 0"; any other reply with
					// at least two tokens turns it on.
					if (words.Count() >= 2)
						frmMain.PyroDetails.ERate = response.IndexOf("ERATE 0") >= 0 ? false : true;

					opened = frmMain.MainCOM.transmit("?AP_ECOMP\r", ref response, 0);
					if (!opened)
						return false;
					words = response.Split(' ');
					if (words.Count() >= 4)
						frmMain.PyroDetails.EComp = words[3].IndexOf("ON") < 0 ? false : true;

					opened = frmMain.MainCOM.transmit("?REFFORMAT\r", ref response, 0);
					if (!opened)
						return false;
					words = response.Split(' ');
					// EFormat is false when the fourth token contains "Reflectance" and true for
					// any other format name.
					if (words.Count() >= 4)
						frmMain.PyroDetails.EFormat = words[3].IndexOf("Reflectance") >= 0 ? false : true;

					opened = frmMain.MainCOM.transmit("?AP_REFLECTPREC\r", ref response, 0);
					if (!opened)
						return false;
					words = response.Split(' ');
					if (words.Count() >= 2)
						Int32.TryParse(words[2], NumberStyles.Any, CultureInfo.InvariantCulture, out frmMain.PyroDetails.MXEReflectancePrecision);
				}

				// This branch ends with success. ONYX and MXE return here, since the next branch
				// does not apply to them; a 4100T goes on into it.
				frmMain.PyroDetails.channelCount = intChanCount;
				opened = true;
			}

			// NGIR or MCE, and LEDs aren't properly detected by the preceeding code
			// so determine the channel names, channel select status, min and max temper, modules
			if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
			{
				// OR-family models report channels and serial data through ?MANU and ?CHANNEL, and
				// their temperature ranges through a config dump. The 4100T also passes through
				// here, with changes noted below.
				string modelText = "";
				string modelTextRaw = "";

				// use ?manu to get serial number, where supported
				opened = frmMain.MainCOM.transmit("?MANU\r", ref modelTextRaw, 0);
				if (!opened)
					return false;

				// The ?MANU reply is split on ':'. For a 4100T the third field is the channel
				// count: "2" gives channelCount 2, slots 0 and 1 temperature, and slots 2 and 3
				// none. If the field doesn't parse, TryParse sets the count to 0 and every slot
				// becomes none.
				words = modelTextRaw.Split(':');
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                {
                    if (words.Count() > 2)
                    {
                        int.TryParse(words[2], out intChanCount);
                        frmMain.PyroDetails.channelCount = intChanCount;
                    }
               
                    for (i = 0; i < 4; i++)
                    {
                        if (i < intChanCount)
                            frmMain.PyroDetails.Modules[i] = MCEModuleTypes.moduleTemp;
                        else
                            frmMain.PyroDetails.Modules[i] = MCEModuleTypes.moduleNone;
                    }
                }
                else
                {
                    // For the other models the serial text is the first space-separated word of
                    // the second field, so "x:12345 y" gives "12345"; with no colon it stays
                    // empty.
                    if (words.GetUpperBound(0) > 0)
                    {
                        string[] manuSplit = words[1].Split(' ');
                        modelText = manuSplit[0];
                    }
                       
                    frmMain.PyroDetails.serialText = modelText;

                    // The OR400M has one channel; OR4000T and OR4000E keep the 4 set before the
                    // alarm loop.
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M)
                        intChanCount = 1;

                    int numChan;
                    int chanCounter = 0;
                    for (i = 0; i < intChanCount; i++)
                    {
                        frmMain.PyroDetails.Modules[i] = MCEModuleTypes.moduleNone;
                        opened = frmMain.MainCOM.transmit("?CHANNEL " + (i + 1).ToString() + "\r", ref modelTextRaw, 0);
                        if (!opened)
                            return false;

                        // A reply containing "Invalid" ends the channel loop after an UNLOCK is
                        // sent, and the remaining slots keep the moduleNone set at the start of
                        // the sequence.
                        if (modelTextRaw.Contains("Invalid"))
                        {
                            frmMain.MainCOM.FlushRxBuffer();
                            frmMain.MainCOM.transmit("UNLOCK\r", ref response, 1);
                            i = intChanCount;   // end the for loop
                        }
                        else
                        {
                            words = modelTextRaw.Split(' ');
                            if (words.Count() >= 3)
                            {
                                // The third token is taken as the numeric module type and cast
                                // straight to MCEModuleTypes. Each channel that parses is counted,
                                // and with none parsed channelCount falls back to 1.
                                if (int.TryParse(words[2], out numChan))
                                {
                                    frmMain.PyroDetails.Modules[i] = (MCEModuleTypes)numChan;
                                    chanCounter++;
                                }
                            }
                        }
                    }
                    frmMain.PyroDetails.channelCount = (chanCounter == 0) ? 1 : chanCounter;
                }

				// by default, the ch 1 will be on.  
				for (i = 0; i < intChanCount; i++)
				{
					// but for certain Pyros, only certain channels will be on by default.
					// the "TempChannelSelect" is query will tell us which channels are Temp channels
					if (frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleTemp)
					{
						// Only temperature channels are asked for their on state; the first token
						// containing "ON" means on. A reply with fewer than two tokens is treated
						// as older firmware and counts as on.
						opened = frmMain.MainCOM.transmit("?ON " + (i + 1).ToString() + "\r", ref modelText, 0);
						if (!opened)
							return false;
						words = modelText.Split(' ');
						if (words.Count() >= 2)
							// the command echo is a bit screwy on this one, so if it ends in "ON", that means turn it ON
							frmMain.PyroDetails.chON[i] = words[0].IndexOf("ON") < 0 ? false : true;
						else
							// older firmware didn't support ?ON, so assume it's ON
							frmMain.PyroDetails.chON[i] = true;
					}
				}

                //query the ambient streaming
                opened = frmMain.MainCOM.transmit("?AP_STREAMAMBIENT\r", ref response, 0);
                if (!opened)
                    return false;
               
                words = response.Split(' ');

                // Ambient streaming is on only when the fourth token contains "ON"; shorter
                // replies count as off.
                if (words.Count() >= 4)
                {
					frmMain.PyroDetails.ambientStreaming = words[3].IndexOf("ON") < 0 ? false : true;
                }
                else
                {
                    frmMain.PyroDetails.ambientStreaming = false;       // older firmware defaulted ambient streaming to off
                }

				// An LED module in slot 1 reclassifies the unit as OR4000E with text "ONYX_MCE",
				// so the ERATE and ECOMP queries just below run for it.
				if (frmMain.PyroDetails.Modules[1] == MCEModuleTypes.moduleLED)
				{
					frmMain.PyroDetails.modelCode = modelCodeList.modelOR4000E;
					frmMain.PyroDetails.modelText = "ONYX_MCE";
				}

				if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
				{
					opened = frmMain.MainCOM.transmit("?ERATE\r", ref response, 0);
					if (!opened)
						return false;
					words = response.Split(' ');
					if (words.Count() >= 2)
						frmMain.PyroDetails.ERate = response.IndexOf("ERATE 0") >= 0 ? false : true;

					opened = frmMain.MainCOM.transmit("?AP_ECOMP\r", ref response, 0);
					if (!opened)
						return false;
					words = response.Split(' ');
					if (words.Count() >= 4)
						frmMain.PyroDetails.EComp = words[3].IndexOf("ON") < 0 ? false : true;
				}

                // ?MMIN and ?MMAX are available as of April 2015, so use the Dump info...
                if (frmMain.PyroDetails.modelCode != modelCodeList.modelOR4100T)
                {
                    // Except on the 4100T, the range limits are read from the config dump. Even i
                    // gives channel i/2+1's "min" key and odd i its "max" key; i = 3 looks for
                    // "ch2_max_temp_range_c" and stores into tempMax[1]. The value begins one
                    // character after the key and runs to the next '\r'. A found key whose value
                    // does not parse stores 0, since TryParse sets outD to 0.
                    opened = frmMain.MainCOM.transmit("!dump config.h\r", ref modelText, 100, 2500, System.Convert.ToByte(13));
                    if (!opened)
                        return false;

                    for (i = 0; i < (2 * intChanCount); i++)
                    {
                        if (frmMain.PyroDetails.Modules[i / 2] == MCEModuleTypes.moduleTemp)
                        {
                            string channelName;
                            if (((i + 2) % 2) != 0)
                                channelName = "ch" + ((i / 2) + 1).ToString() + "_max_temp_range_c";
                            else
                                channelName = "ch" + ((i / 2) + 1).ToString() + "_min_temp_range_c";
                            int rangeMax = modelText.IndexOf(channelName);
                            string tempVal;
                            if (rangeMax >= 0)
                            {
                                tempVal = modelText.Substring(rangeMax + channelName.Length + 1);
                                words = tempVal.Split('\r');
                                tempVal = words[0];
                                double outD;
                                double.TryParse(tempVal, NumberStyles.Any, CultureInfo.InvariantCulture, out outD);
                                if (((i + 2) % 2) != 0)
                                    frmMain.PyroDetails.tempMax[i / 2] = (int)outD;
                                else
                                    frmMain.PyroDetails.tempMin[i / 2] = (int)outD;
                            }
                        }
                    }
                }

                // An 8-N-1 connection to an OR-family unit switches the instrument to even parity
                // with binary off, then sets the local port back to 7-E-1. The results of these
                // sends are not checked, and opened is forced true.
                if (!evenParity)
                {
                    opened = frmMain.MainCOM.transmit("AP_BINARY OFF\r", ref resp, 0);  
                    opened = frmMain.MainCOM.transmit("AP_EVEN ON\r", ref resp, 0);  
                    frmMain.MainCOM.setBaud(true); // this should restore 7-E-1
                    opened = true;
                }
     
                // Re-enables the AUTOSAVE that was switched off after ?RPS; a failure here fails
                // the whole connection.
                opened = frmMain.MainCOM.transmit("AUTOSAVE ON\r");
                if (!opened)
                    return false;
            }
			// For ONYX and MXE this returns the true set at the end of their branch; for OR models
			// it is the AUTOSAVE ON result.
			return opened;
		}

        /// <summary>
        /// Opens the reference-source port through the separate BB channel of MainCOM and accepts
        /// only a unit whose ?MODEL reply contains "400R". It reads version, state, serial,
        /// calibration setpoint, four emittance and color-temperature pairs, power-on hours and
        /// detector temperature into frmMain.BBDetails. Then it sets 10 readings per second and
        /// takes one output sample to compute power draw.
        /// </summary>
        private bool connectSequenceBB(ref bool errorAlreadyShown)
        {
            bool opened;
            string response = "";
            string resp = "";
            string[] words;

            // open the connection
            frmMain.MainCOM.assignNameBB(selectedPortNameBB);	
            opened = frmMain.MainCOM.openItBB();

            if (!opened)
            {
                // As in connectSequence, only a failed open sets the flag; btnConnect_Click then
                // skips its message box.
                errorAlreadyShown = true;
                return false;
            }
            // The same OUT 0, wait and flush order as the pyrometer path clears streamed output
            // before ?MODEL.
            frmMain.MainCOM.transmitBB("OUT 0\r");
            Thread.Sleep(10);
            frmMain.MainCOM.FlushRxBufferBB();

            opened = frmMain.MainCOM.transmitBB("?MODEL\r", ref response, 0);

            if (!opened)
                return false;		// failed to see a response

            string responseUpper = response.ToUpper();
            if (responseUpper.IndexOf("400R") > -1)																				
            {
                frmMain.BBDetails.model = responseUpper;    

                // get version for 400R       
                opened = frmMain.MainCOM.transmitBB("?VERSION\r", ref response, 0);
                if (!opened)
                    return false;
                frmMain.BBDetails.version = response;
 
                // get state for 400R       
                opened = frmMain.MainCOM.transmitBB("?STATE\r", ref response, 0);
                if (!opened)
                    return false;
                frmMain.BBDetails.state = response; 
                
                // get serial for 400R       
                opened = frmMain.MainCOM.transmitBB("?SVC_SERIAL\r", ref resp, 0);
                if (!opened)
                    return false;
                
                // Most BB replies are split on single spaces with the value in the second or third
                // token; TryParse targets that fail to parse keep 0 in the BBDetails field.
                words = resp.Split(' ');
                if (words.Count() > 0)
                    frmMain.BBDetails.serialNo = words[1];

                // get cal setpoint for 400R       
                opened = frmMain.MainCOM.transmitBB("?CAL\r", ref resp, 0);
                if (!opened)
                    return false;
                
                words = resp.Split(' ');
                if (words.Count() > 1)
                    int.TryParse(words[2], out frmMain.BBDetails.calSetpoint);

                // get emitt for 400R       
                for (int i = 0; i < 4; i++)
                {
                    opened = frmMain.MainCOM.transmitBB("?EMITTANCE " + (i + 1).ToString() + "\r", ref resp, 0);
                    if (!opened)
                        return false;
                    
                    words = resp.Split(' ');
                    if (words.Count() > 1)
                       float.TryParse(words[2], NumberStyles.Any, CultureInfo.InvariantCulture, out frmMain.BBDetails.emittance[i]);

                    // get color for 400R
                    opened = frmMain.MainCOM.transmitBB("?SVC_TEMP " + (i + 1).ToString() + "\r", ref resp, 0);
                    if (!opened)
                        return false;
                    words = resp.Split(' ');

                    if (words.Count() > 1)
                        float.TryParse(words[2], NumberStyles.Any, CultureInfo.InvariantCulture, out frmMain.BBDetails.colorTemp[i]);
                }

                // get start_up time for 400R       
                opened = frmMain.MainCOM.transmitBB("?POWERON\r", ref resp, 0);
                if (!opened)
                    return false;
                
                words = resp.Split(' ');
                if (words.Count() > 0)
                    int.TryParse(words[1], out frmMain.BBDetails.powerOnHours);

                // get detector temper for 400R       
                opened = frmMain.MainCOM.transmitBB("?DET\r", ref resp, 0);
                if (!opened)
                    return false;
                
                words = resp.Split(' ');
                if (words.Count() > 1)
                    float.TryParse(words[2], NumberStyles.Any, CultureInfo.InvariantCulture, out frmMain.BBDetails.ambient);

                // change to 10 RPS
                opened = frmMain.MainCOM.transmitBB("AUTOSAVE OFF\r");
                // The rate change is bracketed by AUTOSAVE OFF and ON; each result overwrites
                // opened without a check, so only the OUT 1 transfer below decides success.
                opened = frmMain.MainCOM.transmitBB("RPS 10\r");
                opened = frmMain.MainCOM.transmitBB("AUTOSAVE ON\r");

                // get current and voltage
                opened = frmMain.MainCOM.transmitFixedWaitBB("OUT 1\r", ref resp, 3);
                if (!opened)
                    return false;

                words = resp.Split(' ');
                if (words.Count() > 3)
                {
                    float fBBCurrent = 0;
                    float fBBVoltage = 0;
                    float.TryParse(words[1], NumberStyles.Any, CultureInfo.InvariantCulture, out fBBCurrent);
                    float.TryParse(words[2], NumberStyles.Any, CultureInfo.InvariantCulture, out fBBVoltage);
                    frmMain.BBDetails.powerDraw = fBBCurrent * fBBVoltage;
                }
            }
            else
                return false;

            // Reaching here means a 400R answered and every checked query succeeded; any other
            // model returns false above.
            return true;
        }

        /// <summary>
        /// Applies one pyrometer connection state to the icon, LED (3 connected, 0 not), owner
        /// status bar and ComFormState. The USB flag is recorded only on success, for
        /// btnDisconnect_Click to read later.
        /// </summary>
        private void updatePyroConnection(bool connected, string modelDetails)
        {
            if (connected)
            {
                Icon = Properties.Resources._112_Minus_Green;
                pyroConnectLED.StateIndex = 3;
                ((frmMain)Owner).SetCommStatusText("Connected to " + modelDetails + " on " + selectedPortName, Color.LimeGreen);
                frmMain.ComFormState.ActiveConnection = true;
                frmMain.ComFormState.IsUSBPort = isUSBport;
            }
            else
            {
                Icon = Properties.Resources._112_Minus_Grey;
                pyroConnectLED.StateIndex = 0;
                ((frmMain)Owner).SetCommStatusText("No Connection", Color.LightGray);
                frmMain.ComFormState.ActiveConnection = false;
 
            }
            // Recomputed here because the pyrometer state just changed; the reference-source state
            // counts too.
            btnDisconnect.Enabled = frmMain.ComFormState.ActiveConnection || frmMain.ComFormState.optionalBB;
        }

        /// <summary>
        /// Refuses while a capture runs. Otherwise it stops streaming and closes the pyrometer
        /// port, shuts the reference source, and resets the indicators and Connect button.
        /// </summary>
        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            // disconnect Pyrometer
            if (frmMain.CaptureOn)
            {
                // Nothing is disconnected while a capture is active; the method returns right
                // after the message.
                var result = XtraMessageBox.Show("Capture running.  Please stop the current capture before disconnecting.", "Capture Active",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;         // don't proceed with disconnect.
            }

            if (frmMain.ComFormState.ActiveConnection)
            {
                ((frmMain)Owner).StopStreaming();
                // if USB, tell user to restore com settings
                if (frmMain.ComFormState.IsUSBPort)
                {
                    // For a USB connection with restoreASCIISettings set (connectToPyroOnly sets
                    // it on success), the owner restores the instrument's ASCII settings while the
                    // port is still open.
                    if (frmMain.PyroDetails.restoreASCIISettings)
                        ((frmMain)Owner).RestoreASCIISettings();
                }

                frmMain.MainCOM.safeClose();
            }

            // disconnect reference source also if connected
            if (frmMain.ComFormState.optionalBB)
            {
                myMom.ShutDownBBPort();
                frmMain.ComFormState.optionalBB = false;
                lblBBStatus.Visible = false;
            }

            ledBBConnectStatus.StateIndex = frmMain.ComFormState.optionalBB ? 3 : 0;

            updatePyroConnection(false, "");
            // Connect is enabled when a ticked device is not yet connected: the pyrometer box with
            // no active pyrometer, or the reference-source box with no reference source.
            btnConnect.Enabled = (chkConnectPyro.Checked && !frmMain.ComFormState.ActiveConnection) || (!frmMain.ComFormState.optionalBB && chkConnectBB.Checked);
           
        }

        private void chkConnectBB_CheckedChanged(object sender, EventArgs e)
        {
            // enabled disabled optional BB controls
            comComboBlackBody.Enabled = chkConnectBB.Checked;
            // The enable and stored flag follow the box; the Connect rule is the same one used in
            // btnDisconnect_Click and chkPyro_CheckedChanged.
            lblBBCom.Enabled = chkConnectBB.Checked;
            frmMain.ComFormState.bbCheck = chkConnectBB.Checked;
            btnConnect.Enabled = (chkConnectPyro.Checked && !frmMain.ComFormState.ActiveConnection) || (!frmMain.ComFormState.optionalBB && chkConnectBB.Checked);
        }

        private void comComboBlackBody_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImageComboBoxEdit ee = sender as ImageComboBoxEdit;
            updateComFormControls(ee, true);
        }

        private void chkPyro_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is disabled in scan mode, so changes made then (for example while
            // populateControls restores state) leave the manual controls alone.
            if (chkConnectPyro.Enabled)
            {
				lblPyroCOM.Enabled = chkConnectPyro.Checked;
                comComboBox.Enabled = chkConnectPyro.Checked;
                btnReloadComList.Enabled = chkConnectPyro.Checked;
                // Re-ticking runs updateBaudEnable again, so a USB port keeps its baud controls
                // disabled.
                if (chkConnectPyro.Checked)
                    updateBaudEnable(comComboBox);
                else
                {
                    lblBaud.Enabled = false;
                    baudCombo.Enabled = false;
                }
                frmMain.ComFormState.pyroCheck = chkConnectPyro.Checked;
                btnConnect.Enabled = (chkConnectPyro.Checked && !frmMain.ComFormState.ActiveConnection) || (!frmMain.ComFormState.optionalBB && chkConnectBB.Checked);
            }
        }

		private void radioPyroScan1_CheckedChanged(object sender, EventArgs e)
		{
            setRadioSelectionEnable();
        }

        private void setRadioSelectionEnable()
        {
            // called on form load and changes to scan mode selection

            btnScanAllPorts.Enabled = radioPyroScan1.Checked;
            // The two radio buttons share this form's control collection, so checking one unchecks
            // the other. radioPyroScan1's handler therefore covers both, and these enables are
            // exact opposites for the scan and manual groups.
            listBoxFoundPyros.Enabled = radioPyroScan1.Checked;
            chkConnectBB.Enabled = radioPyroScan2.Checked;
            chkConnectPyro.Enabled = radioPyroScan2.Checked;
            lblPyroCOM.Enabled = radioPyroScan2.Checked;
            lblBBCom.Enabled = radioPyroScan2.Checked;
            comComboBox.Enabled = radioPyroScan2.Checked;
            comComboBlackBody.Enabled = radioPyroScan2.Checked;
            btnReloadComList.Enabled = radioPyroScan2.Checked;
            baudCombo.Enabled = radioPyroScan2.Checked;

            // remember the scan mode
            Properties.Settings.Default.connectScanRadio = radioPyroScan1.Checked;
            // The mode is saved on every call, including the one from populateControls, so the
            // next session opens in the same mode.
            Properties.Settings.Default.Save();
        }

        private void btnScanAllPorts_Click(object sender, EventArgs e)
        {
            // scans all ports in system to find a pyro

            // get the list of ports
            int index;
            // Each call to scanPortForPyro overwrites this value; it ends as 0 for a USB port or a
            // port with no pyrometer.
            int baudSearched = 115200; // default value
            listBoxFoundPyros.Items.Clear();
            lblAutoScanStatus.Text = "";

			frmMain.InitComList();
            // The previous results are dropped before the checks, so even the early returns below
            // leave an empty list.
            scannedPyroCount = 0;

            if (frmMain.ComFormState.ActiveConnection)
            {
                var result = XtraMessageBox.Show("Connection active.  Please disconnect pyrometer before scanning all ports.", "Pyro Scan",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (frmMain.cInfo.Count < 1)
            {
                var result = XtraMessageBox.Show("No COM ports found!", "Pyro Scan",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
                listBoxFoundPyros.Items.Clear();
                return;
            }

            // Mode switching and re-scanning are blocked until the loop ends; both are enabled
            // again at the bottom.
            radioPyroScan2.Enabled = false;
            btnScanAllPorts.Enabled = false;
            cancelScan = false;

            // Each port in frmMain.cInfo is probed in order; Cancel sets cancelScan and stops the
            // loop before the next port.
            for (index = 0; index < frmMain.cInfo.Count && cancelScan == false; index++)
            {
				String description = frmMain.cInfo[index].Description.ToUpper();
				string nextDetail;
				// Ports whose upper-cased description names one of the virtual ports are probed as
				// USB, without baud trials, matching populateComCombo.
				if (description.Contains("MXE VIRTUAL") || description.Contains("ONYX VIRTUAL") || description.Contains("NGX VIRTUAL"))
				{
					nextDetail = scanPortForPyro(frmMain.cInfo[index].Name, true, out baudSearched);
				}
				else
				{
					nextDetail = scanPortForPyro(frmMain.cInfo[index].Name, false, out baudSearched);
				}
				// An empty detail means no pyrometer answered on that port. A hit is stored in the
				// parallel arrays together with the baud that worked, where 0 marks USB.
				if (nextDetail.Length > 0)
                {
                    // add it to the list box and the scan list
                    scannedPyroCOMList[scannedPyroCount] = frmMain.cInfo[index].Name;
                    // Refreshing after each hit shows results while the loop, which runs on the UI
                    // thread, is still going.
                    scannedPyroDetails[scannedPyroCount] = nextDetail;
					scannedPyroBauds[scannedPyroCount] = baudSearched;
                    scannedPyroCount++;
                    addFoundPyroToListBox(frmMain.cInfo[index].Name, nextDetail);
                    // need this line in here so the list updates as each search port is executed
                    listBoxFoundPyros.Refresh();
                }
            }

            // With no hits a message box is shown; otherwise the status label, which
            // scanPortForPyro keeps changing, is cleared.
            if (scannedPyroCount == 0)
            {
                var result = XtraMessageBox.Show("No pyrometers found!", "Pyro Scan",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                listBoxFoundPyros.Items.Clear();
            }
            else
            {
                // if we found anything, then no instructional text is needed.
                lblAutoScanStatus.Text = "";
            }

            radioPyroScan2.Enabled = true;
            btnScanAllPorts.Enabled = true;
        }

        /// <summary>
        /// Probes one port and returns "model&lt;tab&gt;&lt;tab&gt;serial # sn" or an empty string.
        /// A USB port is opened once with baud left at 0. A serial port tries 115200, 9600, 19200,
        /// 57600, 230400 and 460800 in that order, each first at 7-E-1 and then at 8-N-1, stopping
        /// at the first detection. The out value is the rate that worked, or 0.
        /// </summary>
        private string scanPortForPyro(string comName, bool isUSB, out int baud)
        {
            bool test = false;
            string SN_inst = "";
            string Model = "";
            string detail = "";
            bool stat = false;
            bool foundOne = false;
            int[] baudTrial = new int[] { 115200, 9600, 19200, 57600, 230400, 460800 };
			int i;

            // open the connection
            frmMain.MainCOM.assignName(comName);	
            // baud starts at 0 so USB ports and ports with no pyrometer both report 0.
            baud = 0;
			if (isUSB)
			{
				stat = frmMain.MainCOM.openIt(false);
				if (stat)
					foundOne = detectPyro(out SN_inst, out Model);
			}
			else
			{
				// If 115200 at 7-E-1 and at 8-N-1 both fail, 9600 is tried next, and so on until a
				// detection or the list runs out.
				for (i = 0; i < baudTrial.Count() && foundOne == false; i++)
				{
					lblAutoScanStatus.Text = "Opening port " + comName + " in standard 7-E-1 mode, " + baudTrial[i] + " baud...";
					lblAutoScanStatus.Refresh();
					test = frmMain.MainCOM.setBaud(baudTrial[i], true);
					if (test)
						stat = frmMain.MainCOM.openIt(false);
					if (stat)
					{
						foundOne = detectPyro(out SN_inst, out Model);
						if (!foundOne)
						{
							lblAutoScanStatus.Text = "Opening port " + comName + " in 8-N-1 mode, " + baudTrial[i] + " baud...";
							lblAutoScanStatus.Refresh();
							test = frmMain.MainCOM.setBaud(baudTrial[i], false);
							if (test)
							{
								stat = frmMain.MainCOM.openIt(false);
								if (stat)
									foundOne = detectPyro(out SN_inst, out Model);
							}
						}
						if (foundOne)
							baud = baudTrial[i];
					}
				}
			}

			// stat holds the result of the last open attempt, so "Could not open port" appears
			// only when that attempt failed.
			if (stat)
			{
				if (foundOne)
					detail = Model + "\t\tserial # " + SN_inst;
			}
			else
				lblAutoScanStatus.Text = "Could not open port " + comName;

            return detail;
        }

        /// <summary>
        /// Detects a supported pyrometer on the already-open port. It flushes streamed output,
        /// checks the ?MODEL reply for one of seven model tokens (case-sensitive here, unlike
        /// connectSequence), then takes the serial from ?MANU. The port is closed only on the
        /// success path, before returning true.
        /// </summary>
        private bool detectPyro(out string unitSN, out string unitModel)
        {
            bool success;
            string[] words;
            string response = "";
            unitSN = "";
            unitModel = "";

            // have to do this, because if the pyrometer was set to the AUTOREAD RPS 20 or higher, then sending ONYX_OUTPUT_OFF
            // won't stop it until the end of the first capture expires.
            frmMain.MainCOM.transmit("OUT 0\r");

            // The 10 ms wait and flush clear data still streaming from the OUT 0 before the ?MODEL
            // query.
            System.Threading.Thread.Sleep(10);
            frmMain.MainCOM.FlushRxBuffer();

            success = frmMain.MainCOM.transmit("?MODEL\r", ref response, 0);

            if (!success)
                return false;		// failed to see a response

			if (
				response.Contains("OR4000T") ||
				response.Contains("OR4000E") ||
				response.Contains("OR400T") || response.Contains("OR400M") ||	
				response.Contains("MXE") ||
				response.Contains("ONYX") ||
				response.Contains("4100T"))
				unitModel = response;
			else
				return false;

			success = frmMain.MainCOM.transmit("?MANU\r", ref response, 0);
            if (!success)
                return false;

            words = response.Split(':');
            // The serial is the first space-separated word after the first colon; with no colon
            // unitSN stays empty.
            if (words.GetUpperBound(0) > 0)
            {
                string[] tempString = words[1].Split(' ');
                unitSN = tempString[0];
            }
            frmMain.MainCOM.safeClose();
            return true;
        }

        private void listBoxFoundPyros_SelectedIndexChanged(object sender, EventArgs e)
        {
			// The index is stored even when it is -1, so a cleared selection is remembered as
			// well.
			frmMain.ComFormState.autoScanSelection = ((ListBox)sender).SelectedIndex;
			if (((ListBox)sender).SelectedIndex < 0)
				return;
			selectedBaudRate = scannedPyroBauds[((ListBox)sender).SelectedIndex];
			// A stored baud of 0 marks a port that was scanned as USB, so connectSequence then
			// leaves its port settings unchanged.
			isUSBport = selectedBaudRate == 0 ? true : false;
			selectedPortName = scannedPyroCOMList[((ListBox)sender).SelectedIndex];
        }

		private void listBoxFoundPyros_DoubleClick(object sender, EventArgs e)
		{
			// Double-click connects only the pyrometer, using the port, baud and USB flag set by
			// the selection handler; the reference source is not touched.
			connectToPyroOnly(true);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container, which holds the image collection, style
			// controller and tooltip controller created in InitializeComponent.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the events. The list box has both selection and
		/// double-click handlers; radioPyroScan2 has none of its own and relies on radioPyroScan1's
		/// handler. comPickerImages holds the serial-port image at 0 and the USB image at 1, which
		/// the combos show through each item's image index.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConnect));
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState6 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState7 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState8 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			this.lblPyroCOM = new DevExpress.XtraEditors.LabelControl();
			this.comPickerImages = new DevExpress.Utils.ImageCollection(this.components);
			this.comComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.styleControllerConnect = new DevExpress.XtraEditors.StyleController(this.components);
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.lblBaud = new DevExpress.XtraEditors.LabelControl();
			this.baudCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btnReloadComList = new DevExpress.XtraEditors.SimpleButton();
			this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnDisconnect = new DevExpress.XtraEditors.SimpleButton();
			this.lblCStatus = new DevExpress.XtraEditors.LabelControl();
			this.chkConnectBB = new DevExpress.XtraEditors.CheckEdit();
			this.comComboBlackBody = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblBBStatus = new DevExpress.XtraEditors.LabelControl();
			this.chkConnectPyro = new DevExpress.XtraEditors.CheckEdit();
			this.lblBBCom = new DevExpress.XtraEditors.LabelControl();
			this.netAdapterLEDGroup = new DevExpress.XtraGauges.Win.GaugeControl();
			this.pyroConnectStatusLED = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
			this.pyroConnectLED = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
			this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
			this.stateIndicatorGauge2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
			this.ledBBConnectStatus = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
			this.radioPyroScan1 = new System.Windows.Forms.RadioButton();
			this.radioPyroScan2 = new System.Windows.Forms.RadioButton();
			this.btnScanAllPorts = new DevExpress.XtraEditors.SimpleButton();
			this.lblAutoScanStatus = new DevExpress.XtraEditors.LabelControl();
			this.listBoxFoundPyros = new System.Windows.Forms.ListBox();
			((System.ComponentModel.ISupportInitialize)(this.comPickerImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comComboBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerConnect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baudCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConnectBB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comComboBlackBody.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConnectPyro.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pyroConnectStatusLED)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pyroConnectLED)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ledBBConnectStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPyroCOM
			// 
			this.lblPyroCOM.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPyroCOM.Appearance.Options.UseFont = true;
			this.lblPyroCOM.Enabled = false;
			this.lblPyroCOM.Location = new System.Drawing.Point(103, 338);
			this.lblPyroCOM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblPyroCOM.Name = "lblPyroCOM";
			this.lblPyroCOM.Size = new System.Drawing.Size(63, 19);
			this.lblPyroCOM.TabIndex = 1;
			this.lblPyroCOM.Text = "COM Port";
			// 
			// comPickerImages
			// 
			this.comPickerImages.ImageSize = new System.Drawing.Size(71, 24);
			this.comPickerImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("comPickerImages.ImageStream")));
			this.comPickerImages.Images.SetKeyName(0, "ComPort.png");
			this.comPickerImages.Images.SetKeyName(1, "USBGraphic2.png");
			// 
			// comComboBox
			// 
			this.comComboBox.Enabled = false;
			this.comComboBox.Location = new System.Drawing.Point(188, 335);
			this.comComboBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comComboBox.Name = "comComboBox";
			this.comComboBox.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comComboBox.Properties.Appearance.Options.UseFont = true;
			this.comComboBox.Properties.AutoComplete = false;
			this.comComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comComboBox.Properties.DropDownRows = 8;
			this.comComboBox.Properties.LargeImages = this.comPickerImages;
			this.comComboBox.Properties.SmallImages = this.comPickerImages;
			this.comComboBox.Size = new System.Drawing.Size(266, 26);
			this.comComboBox.StyleController = this.styleControllerConnect;
			this.comComboBox.TabIndex = 2;
			this.comComboBox.ToolTip = "Show my damn tip";
			this.comComboBox.ToolTipController = this.toolTipController1;
			this.comComboBox.SelectedIndexChanged += new System.EventHandler(this.comComboBox_SelectedIndexChanged);
			// 
			// styleControllerConnect
			// 
			this.styleControllerConnect.LookAndFeel.SkinName = "Metropolis";
			this.styleControllerConnect.LookAndFeel.UseDefaultLookAndFeel = false;
			// 
			// lblBaud
			// 
			this.lblBaud.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBaud.Appearance.Options.UseFont = true;
			this.lblBaud.Enabled = false;
			this.lblBaud.Location = new System.Drawing.Point(104, 373);
			this.lblBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblBaud.Name = "lblBaud";
			this.lblBaud.Size = new System.Drawing.Size(62, 19);
			this.lblBaud.TabIndex = 3;
			this.lblBaud.Text = "Baud Rate";
			// 
			// baudCombo
			// 
			this.baudCombo.Enabled = false;
			this.baudCombo.Location = new System.Drawing.Point(188, 371);
			this.baudCombo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.baudCombo.Name = "baudCombo";
			this.baudCombo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.baudCombo.Properties.Appearance.Options.UseFont = true;
			this.baudCombo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.baudCombo.Properties.AppearanceDropDown.Options.UseFont = true;
			this.baudCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.baudCombo.Properties.DropDownRows = 8;
			this.baudCombo.Properties.Items.AddRange(new object[] {
				"9600",
				"19200",
				"38400",
				"57600",
				"115200",
				"230400",
				"460800",
				"921600"});
			this.baudCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.baudCombo.Size = new System.Drawing.Size(130, 24);
			this.baudCombo.TabIndex = 4;
			this.baudCombo.SelectedIndexChanged += new System.EventHandler(this.baudCombo_SelectedIndexChanged);
			// 
			// btnReloadComList
			// 
			this.btnReloadComList.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReloadComList.Appearance.Options.UseFont = true;
			this.btnReloadComList.Enabled = false;
			this.btnReloadComList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReloadComList.ImageOptions.Image")));
			this.btnReloadComList.Location = new System.Drawing.Point(460, 335);
			this.btnReloadComList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnReloadComList.Name = "btnReloadComList";
			this.btnReloadComList.Size = new System.Drawing.Size(130, 26);
			this.btnReloadComList.TabIndex = 5;
			this.btnReloadComList.Text = "Refresh";
			this.btnReloadComList.ToolTip = "Click to reload com port devices";
			this.btnReloadComList.Click += new System.EventHandler(this.btnReloadComList_Click);
			// 
			// btnConnect
			// 
			this.btnConnect.Appearance.BackColor = System.Drawing.Color.White;
			this.btnConnect.Appearance.BorderColor = System.Drawing.Color.White;
			this.btnConnect.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConnect.Appearance.Options.UseBackColor = true;
			this.btnConnect.Appearance.Options.UseBorderColor = true;
			this.btnConnect.Appearance.Options.UseFont = true;
			this.btnConnect.Location = new System.Drawing.Point(26, 558);
			this.btnConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(130, 28);
			this.btnConnect.TabIndex = 6;
			this.btnConnect.Text = "Connect";
			this.btnConnect.ToolTip = "Click to connect to pyrometer or reference source";
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(298, 558);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(130, 28);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnDisconnect
			// 
			this.btnDisconnect.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDisconnect.Appearance.Options.UseFont = true;
			this.btnDisconnect.Enabled = false;
			this.btnDisconnect.Location = new System.Drawing.Point(162, 558);
			this.btnDisconnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnDisconnect.Name = "btnDisconnect";
			this.btnDisconnect.Size = new System.Drawing.Size(130, 28);
			this.btnDisconnect.TabIndex = 10;
			this.btnDisconnect.Text = "Disconnect";
			this.btnDisconnect.ToolTip = "Click to disconnect from pyrometer";
			this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
			// 
			// lblCStatus
			// 
			this.lblCStatus.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(43)))), ((int)(((byte)(37)))));
			this.lblCStatus.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCStatus.Appearance.ForeColor = System.Drawing.Color.White;
			this.lblCStatus.Appearance.Options.UseBackColor = true;
			this.lblCStatus.Appearance.Options.UseFont = true;
			this.lblCStatus.Appearance.Options.UseForeColor = true;
			this.lblCStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCStatus.Enabled = false;
			this.lblCStatus.Location = new System.Drawing.Point(188, 402);
			this.lblCStatus.Name = "lblCStatus";
			this.lblCStatus.Size = new System.Drawing.Size(266, 22);
			this.lblCStatus.TabIndex = 11;
			this.lblCStatus.Text = " Failed to connect to ";
			this.lblCStatus.Visible = false;
			// 
			// chkConnectBB
			// 
			this.chkConnectBB.Enabled = false;
			this.chkConnectBB.Location = new System.Drawing.Point(58, 448);
			this.chkConnectBB.Name = "chkConnectBB";
			this.chkConnectBB.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkConnectBB.Properties.Appearance.Options.UseFont = true;
			this.chkConnectBB.Properties.Caption = "Reference Source Connection (Optional)";
			this.chkConnectBB.Size = new System.Drawing.Size(283, 21);
			this.chkConnectBB.TabIndex = 15;
			this.chkConnectBB.ToolTip = "Check this box to connect to a Fabrikam black body reference source such as an OR400R";
			this.chkConnectBB.CheckedChanged += new System.EventHandler(this.chkConnectBB_CheckedChanged);
			// 
			// comComboBlackBody
			// 
			this.comComboBlackBody.Enabled = false;
			this.comComboBlackBody.Location = new System.Drawing.Point(188, 478);
			this.comComboBlackBody.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comComboBlackBody.Name = "comComboBlackBody";
			this.comComboBlackBody.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comComboBlackBody.Properties.Appearance.Options.UseFont = true;
			this.comComboBlackBody.Properties.AutoComplete = false;
			this.comComboBlackBody.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comComboBlackBody.Properties.DropDownRows = 8;
			this.comComboBlackBody.Properties.LargeImages = this.comPickerImages;
			this.comComboBlackBody.Properties.SmallImages = this.comPickerImages;
			this.comComboBlackBody.Size = new System.Drawing.Size(266, 26);
			this.comComboBlackBody.StyleController = this.styleControllerConnect;
			this.comComboBlackBody.TabIndex = 16;
			this.comComboBlackBody.ToolTip = "Show my damn tip";
			this.comComboBlackBody.ToolTipController = this.toolTipController1;
			this.comComboBlackBody.SelectedIndexChanged += new System.EventHandler(this.comComboBlackBody_SelectedIndexChanged);
			// 
			// lblBBStatus
			// 
			this.lblBBStatus.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(43)))), ((int)(((byte)(37)))));
			this.lblBBStatus.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBBStatus.Appearance.ForeColor = System.Drawing.Color.White;
			this.lblBBStatus.Appearance.Options.UseBackColor = true;
			this.lblBBStatus.Appearance.Options.UseFont = true;
			this.lblBBStatus.Appearance.Options.UseForeColor = true;
			this.lblBBStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblBBStatus.Enabled = false;
			this.lblBBStatus.Location = new System.Drawing.Point(188, 514);
			this.lblBBStatus.Name = "lblBBStatus";
			this.lblBBStatus.Size = new System.Drawing.Size(266, 22);
			this.lblBBStatus.TabIndex = 17;
			this.lblBBStatus.Text = " Failed to connect to ";
			this.lblBBStatus.Visible = false;
			// 
			// chkConnectPyro
			// 
			this.chkConnectPyro.Enabled = false;
			this.chkConnectPyro.Location = new System.Drawing.Point(58, 305);
			this.chkConnectPyro.Name = "chkConnectPyro";
			this.chkConnectPyro.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkConnectPyro.Properties.Appearance.Options.UseFont = true;
			this.chkConnectPyro.Properties.Caption = "Pyrometer Connection";
			this.chkConnectPyro.Size = new System.Drawing.Size(157, 21);
			this.chkConnectPyro.TabIndex = 19;
			this.chkConnectPyro.ToolTip = "Check this box to connect to a Fabrikam pyrometer";
			this.chkConnectPyro.CheckedChanged += new System.EventHandler(this.chkPyro_CheckedChanged);
			// 
			// lblBBCom
			// 
			this.lblBBCom.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBBCom.Appearance.Options.UseFont = true;
			this.lblBBCom.Enabled = false;
			this.lblBBCom.Location = new System.Drawing.Point(104, 481);
			this.lblBBCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblBBCom.Name = "lblBBCom";
			this.lblBBCom.Size = new System.Drawing.Size(63, 19);
			this.lblBBCom.TabIndex = 20;
			this.lblBBCom.Text = "COM Port";
			// 
			// netAdapterLEDGroup
			// 
			this.netAdapterLEDGroup.AutoLayout = false;
			this.netAdapterLEDGroup.BackColor = System.Drawing.Color.Transparent;
			this.netAdapterLEDGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.netAdapterLEDGroup.Enabled = false;
			this.netAdapterLEDGroup.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
				this.pyroConnectStatusLED});
			this.netAdapterLEDGroup.Location = new System.Drawing.Point(221, 304);
			this.netAdapterLEDGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.netAdapterLEDGroup.Name = "netAdapterLEDGroup";
			this.netAdapterLEDGroup.ShowToolTips = true;
			this.netAdapterLEDGroup.Size = new System.Drawing.Size(34, 32);
			this.netAdapterLEDGroup.TabIndex = 59;
			// 
			// pyroConnectStatusLED
			// 
			this.pyroConnectStatusLED.Bounds = new System.Drawing.Rectangle(7, -1, 28, 25);
			this.pyroConnectStatusLED.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
				this.pyroConnectLED});
			this.pyroConnectStatusLED.Name = "pyroConnectStatusLED";
			this.pyroConnectStatusLED.OptionsToolTip.Tooltip = "Indicates state of connection to pyrometer";
			// 
			// pyroConnectLED
			// 
			this.pyroConnectLED.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
			this.pyroConnectLED.Name = "stateIndicatorComponent1";
			this.pyroConnectLED.Size = new System.Drawing.SizeF(130F, 130F);
			this.pyroConnectLED.StateIndex = 0;
			indicatorState1.Name = "State1";
			indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
			indicatorState2.Name = "State2";
			indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
			indicatorState3.Name = "State3";
			indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
			indicatorState4.Name = "State4";
			indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
			this.pyroConnectLED.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
				indicatorState1,
				indicatorState2,
				indicatorState3,
				indicatorState4});
			// 
			// gaugeControl2
			// 
			this.gaugeControl2.AutoLayout = false;
			this.gaugeControl2.BackColor = System.Drawing.Color.Transparent;
			this.gaugeControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gaugeControl2.Enabled = false;
			this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
				this.stateIndicatorGauge2});
			this.gaugeControl2.Location = new System.Drawing.Point(321, 447);
			this.gaugeControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.gaugeControl2.Name = "gaugeControl2";
			this.gaugeControl2.ShowToolTips = true;
			this.gaugeControl2.Size = new System.Drawing.Size(34, 32);
			this.gaugeControl2.TabIndex = 61;
			// 
			// stateIndicatorGauge2
			// 
			this.stateIndicatorGauge2.Bounds = new System.Drawing.Rectangle(9, -1, 28, 25);
			this.stateIndicatorGauge2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
				this.ledBBConnectStatus});
			this.stateIndicatorGauge2.Name = "stateIndicatorGauge2";
			this.stateIndicatorGauge2.OptionsToolTip.Tooltip = "Indicates state of connection to optional reference source";
			// 
			// ledBBConnectStatus
			// 
			this.ledBBConnectStatus.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
			this.ledBBConnectStatus.Name = "stateIndicatorComponent1";
			this.ledBBConnectStatus.Size = new System.Drawing.SizeF(130F, 130F);
			this.ledBBConnectStatus.StateIndex = 0;
			indicatorState5.Name = "State1";
			indicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
			indicatorState6.Name = "State2";
			indicatorState6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
			indicatorState7.Name = "State3";
			indicatorState7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
			indicatorState8.Name = "State4";
			indicatorState8.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
			this.ledBBConnectStatus.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
				indicatorState5,
				indicatorState6,
				indicatorState7,
				indicatorState8});
			// 
			// radioPyroScan1
			// 
			this.radioPyroScan1.AutoSize = true;
			this.radioPyroScan1.Checked = true;
			this.radioPyroScan1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioPyroScan1.Location = new System.Drawing.Point(12, 12);
			this.radioPyroScan1.Name = "radioPyroScan1";
			this.radioPyroScan1.Size = new System.Drawing.Size(144, 21);
			this.radioPyroScan1.TabIndex = 62;
			this.radioPyroScan1.TabStop = true;
			this.radioPyroScan1.Text = "Scan for Pyrometers";
			this.radioPyroScan1.UseVisualStyleBackColor = true;
			this.radioPyroScan1.CheckedChanged += new System.EventHandler(this.radioPyroScan1_CheckedChanged);
			// 
			// radioPyroScan2
			// 
			this.radioPyroScan2.AutoSize = true;
			this.radioPyroScan2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioPyroScan2.Location = new System.Drawing.Point(12, 254);
			this.radioPyroScan2.Name = "radioPyroScan2";
			this.radioPyroScan2.Size = new System.Drawing.Size(187, 21);
			this.radioPyroScan2.TabIndex = 63;
			this.radioPyroScan2.Text = "Manually choose COM port";
			this.radioPyroScan2.UseVisualStyleBackColor = true;
			// 
			// btnScanAllPorts
			// 
			this.btnScanAllPorts.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnScanAllPorts.Appearance.Options.UseFont = true;
			this.btnScanAllPorts.Location = new System.Drawing.Point(59, 45);
			this.btnScanAllPorts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnScanAllPorts.Name = "btnScanAllPorts";
			this.btnScanAllPorts.Size = new System.Drawing.Size(130, 28);
			this.btnScanAllPorts.TabIndex = 65;
			this.btnScanAllPorts.Text = "Scan";
			this.btnScanAllPorts.ToolTip = "Click to scan all COM ports for pyrometers";
			this.btnScanAllPorts.Click += new System.EventHandler(this.btnScanAllPorts_Click);
			// 
			// lblAutoScanStatus
			// 
			this.lblAutoScanStatus.Appearance.BackColor = System.Drawing.Color.White;
			this.lblAutoScanStatus.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAutoScanStatus.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblAutoScanStatus.Appearance.Options.UseBackColor = true;
			this.lblAutoScanStatus.Appearance.Options.UseFont = true;
			this.lblAutoScanStatus.Appearance.Options.UseForeColor = true;
			this.lblAutoScanStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAutoScanStatus.Enabled = false;
			this.lblAutoScanStatus.Location = new System.Drawing.Point(57, 212);
			this.lblAutoScanStatus.Name = "lblAutoScanStatus";
			this.lblAutoScanStatus.Size = new System.Drawing.Size(532, 22);
			this.lblAutoScanStatus.TabIndex = 66;
			// 
			// listBoxFoundPyros
			// 
			this.listBoxFoundPyros.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxFoundPyros.FormattingEnabled = true;
			this.listBoxFoundPyros.ItemHeight = 17;
			this.listBoxFoundPyros.Location = new System.Drawing.Point(58, 83);
			this.listBoxFoundPyros.Name = "listBoxFoundPyros";
			this.listBoxFoundPyros.Size = new System.Drawing.Size(531, 123);
			this.listBoxFoundPyros.TabIndex = 67;
			this.listBoxFoundPyros.SelectedIndexChanged += new System.EventHandler(this.listBoxFoundPyros_SelectedIndexChanged);
			this.listBoxFoundPyros.DoubleClick += new System.EventHandler(this.listBoxFoundPyros_DoubleClick);
			// 
			// frmConnect
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(614, 597);
			this.Controls.Add(this.listBoxFoundPyros);
			this.Controls.Add(this.lblAutoScanStatus);
			this.Controls.Add(this.btnScanAllPorts);
			this.Controls.Add(this.radioPyroScan2);
			this.Controls.Add(this.radioPyroScan1);
			this.Controls.Add(this.chkConnectPyro);
			this.Controls.Add(this.comComboBlackBody);
			this.Controls.Add(this.gaugeControl2);
			this.Controls.Add(this.comComboBox);
			this.Controls.Add(this.netAdapterLEDGroup);
			this.Controls.Add(this.lblBBCom);
			this.Controls.Add(this.baudCombo);
			this.Controls.Add(this.chkConnectBB);
			this.Controls.Add(this.lblBBStatus);
			this.Controls.Add(this.lblCStatus);
			this.Controls.Add(this.btnDisconnect);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.btnReloadComList);
			this.Controls.Add(this.lblBaud);
			this.Controls.Add(this.lblPyroCOM);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmConnect.IconOptions.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "frmConnect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Connection Settings";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmComSettings_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.comPickerImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comComboBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerConnect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baudCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConnectBB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comComboBlackBody.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConnectPyro.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pyroConnectStatusLED)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pyroConnectLED)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ledBBConnectStatus)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Owns the non-visual components disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl lblPyroCOM;
		private DevExpress.Utils.ImageCollection comPickerImages;
		private DevExpress.XtraEditors.ImageComboBoxEdit comComboBox;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private DevExpress.XtraEditors.LabelControl lblBaud;
		private DevExpress.XtraEditors.ComboBoxEdit baudCombo;
		private DevExpress.XtraEditors.SimpleButton btnReloadComList;
		private DevExpress.XtraEditors.SimpleButton btnConnect;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnDisconnect;
		private DevExpress.XtraEditors.LabelControl lblCStatus;
		private DevExpress.XtraEditors.CheckEdit chkConnectBB;
		private DevExpress.XtraEditors.ImageComboBoxEdit comComboBlackBody;
		private DevExpress.XtraEditors.LabelControl lblBBStatus;
		private DevExpress.XtraEditors.StyleController styleControllerConnect;
		private DevExpress.XtraEditors.CheckEdit chkConnectPyro;
		private DevExpress.XtraEditors.LabelControl lblBBCom;
		private DevExpress.XtraGauges.Win.GaugeControl netAdapterLEDGroup;
		/// <summary>
		/// LED for the pyrometer link with four states; this form uses state 0 when disconnected
		/// and 3 when connected.
		/// </summary>
		private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent pyroConnectLED;
		private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge pyroConnectStatusLED;
		private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
		private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge2;
		/// <summary>
		/// LED for the reference-source link, using the same 0 and 3 states as pyroConnectLED.
		/// </summary>
		private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent ledBBConnectStatus;
		/// <summary>
		/// Checked selects scan mode; radioPyroScan2 selects manual port choice.
		/// </summary>
		private System.Windows.Forms.RadioButton radioPyroScan1;
		private System.Windows.Forms.RadioButton radioPyroScan2;
		private DevExpress.XtraEditors.SimpleButton btnScanAllPorts;
		private DevExpress.XtraEditors.LabelControl lblAutoScanStatus;
		/// <summary>
		/// Shows one line per scanned pyrometer; its index matches the static scan arrays.
		/// </summary>
		private System.Windows.Forms.ListBox listBoxFoundPyros;
	}
}
