/*
 * Handles the form's control, communications, seasoning, menu and profile events, and turns dial,
 * checkbox and input values into power-supply commands. Most of the fn helpers only fill the
 * shared UserInteruptCmd and CmdArgs fields. Their callers then enqueue
 * outputMessage.BuildCommand(UserInteruptCmd, CmdArgs) on MessageQue, so each helper must be
 * followed by its enqueue before the next helper overwrites those fields. A seasoning run walks
 * SeasoningGrid one row at a time through gCurrentRow: btn_StartSeasoning_Click sends the first
 * step, LoadSeasoningProfile sends the following ones, and fn_StopSeasoning ends the run and keeps
 * gCurrentRowError for a resume. Communication choices are written to ComType.dat and opened
 * through Coms, after which CommandPoller polls the link.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using XRVStateMachine;
using System.Net.Sockets;
using NationalInstruments.UI;
using Commands = XRV.PowerSupply.Commands;

namespace XRV
{
    public partial class XRVMainForm : Form, IXRVForm
    {
        #region XRV Control Tab Events
        //triggered when the Under Voltage checkbox checked status changes
        private void chk_UV_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the check is switched off. fnIndiviFaults sends a 1 in this box's
            // field while it is checked, which is when the text reads Disabled.
            if (chk_UV.Checked) { chk_UV.Text = "Under Voltage Fault Checking Disabled"; }
            else { chk_UV.Text = "Under Voltage Fault Checking Enabled"; }
        }

        //triggered when the Over Current checkbox checked status changes
        private void chk_OC_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the under voltage box: checked reads Disabled and is sent as 1 by
            // fnIndiviFaults.
            if (chk_OC.Checked) { chk_OC.Text = "Over Current Fault Checking Disabled"; }
            else { chk_OC.Text = "Over Current Fault Checking Enabled"; }
        }

        //triggered when the Under Current checkbox checked status changes
        private void chk_UC_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the under voltage box: checked reads Disabled and is sent as 1 by
            // fnIndiviFaults.
            if (chk_UC.Checked) { chk_UC.Text = "Under Current Fault Checking Disabled"; }
            else { chk_UC.Text = "Under Current Fault Checking Enabled"; }
        }

        //triggered when the Inverter OT checkbox checked status changes
        private void chk_InvOT_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the under voltage box: checked reads Disabled and is sent as 1 by
            // fnIndiviFaults.
            if (chk_InvOT.Checked) { chk_InvOT.Text = "Inverter OT Fault Checking Disabled"; }
            else { chk_InvOT.Text = "Inverter OT Fault Checking Enabled"; }
        }

        /// <summary>
        /// This function builds the individual fault portion of the UI command
        /// </summary>
        private void fnIndiviFaults()
        {
            // Builds command 35 with 23 comma-terminated flags in a fixed order that is read by
            // position, so inserting or moving a field shifts every field after it. A box counts
            // as set only in the Checked state; Unchecked and Indeterminate both send 0. Example:
            // with only chk_OV checked, the arguments are "0,0,1," followed by twenty "0," fields.
            UserInteruptCmd = "35,";

            //Transformer Over Current
            if (chk_TransformerOC.CheckState.ToString() == "Checked")
                CmdArgs = "1,";
            else
                CmdArgs = "0,";

            //Current Feedback Scheme (cur pulling from power supply)
            CmdArgs += "0,";

            //Over Voltage
            if (chk_OV.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Under Voltage
            if (chk_UV.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Over Current
            if (chk_OC.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Under Current
            if (chk_UC.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Inverter OT
            if (chk_InvOT.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Tube Head Lamp (Interlock)
            if (chk_TubeHeadLamp.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Inverter Fault
            if (chk_Inverter.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Pre Warn Lamp (High Voltage Prohibited)
            if (chk_PrewarnLamp.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Filament Regulation
            if (chk_FilRegulation.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Arc Fault
            if (chk_Arc.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //X-Ray On Lamp
            if (chk_XrayOnLamp.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Cooler Selected Signal (GRL Cooler Not Connected)
            if (chk_CoolerSel.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //AC Power Supply OV OC OT
            if (chk_AC.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Inverter DC OV OC
            if (chk_DC.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Over Power
            if (chk_OP.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Low Voltage Power Supply
            if (chk_LVPS.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Generator OT
            if (chk_OT.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Tube Cooler Interlock
            if (chk_CoolerInt.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Collimator Interlock
            if (chk_ExtInt.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //Shutter Interlock
            if (chk_PTInt.CheckState.ToString() == "Checked")
                CmdArgs += "1,";
            else
                CmdArgs += "0,";

            //User KV Feedback (Was implemented and removed)
            CmdArgs += "0,";
        }

        //trigered when the ECR Enable Checkbox checked status changes
        private void fnECRMode()
        {
        }

        /// <summary>
        /// kV set point, as the DAC count of the kV dial
        /// </summary>
        private void fnKVSet()
        {
            // Command 10 carries the kV dial value divided by gDAC_KVScaleFactor and rounded to a
            // whole count by the "0" format. For example, were the factor 0.5, a 30 kV dial would
            // send "60,". The dial is read here, so it must be set before this call, as
            // LoadSeasoningProfile does.
            UserInteruptCmd = "10,";
            CmdArgs = (GetKv() / gDAC_KVScaleFactor).ToString("0") + ",";
        }

        /// <summary>
        /// mA set point, as the DAC count of the mA dial
        /// </summary>
        private void fnmASet()
        {
            // Command 11 carries the mA dial value divided by gDAC_mAScaleFactor and rounded to a
            // whole count. For example, were the factor 0.01, a 5 mA dial would send "500,".
            UserInteruptCmd = "11,";
            CmdArgs = (GetmA() / gDAC_mAScaleFactor).ToString("0") + ",";
        }

        /// <summary>
        /// Exposure time in seconds from the minutes and seconds dials; the same time is kept for
        /// the local countdown.
        /// </summary>
        private void fnExposureTimeSet()
        {
            // Minutes times 60 plus seconds: 2 minutes and 30 seconds give 150, which is sent as
            // "75," with "150,". OrigExpoTime and gExposureTime both take this total.
            OrigExpoTime = GetTime() * 60 + GetTimeSec();
            gExposureTime = OrigExpoTime;
            // This method only sets gExpoTimerUsed and never clears it; fn_StopSeasoning clears
            // it. The flag is set when output is enabled or a seasoning run is active, and the
            // time is above 0.
            if ((btn_ExpoEnable.Value || gSeasoningActive) && OrigExpoTime > 0)
                gExpoTimerUsed = true;
            UserInteruptCmd = "75,";
            CmdArgs = OrigExpoTime.ToString("0") + ",";
        }

        /// <summary>
        /// In max mA mode the mA dial is set to the most the power limit allows at the dial's kV,
        /// no more than the configured maximum mA. Nothing is to be sent when kV is 0.
        /// </summary>
        private bool fnMaxmA()
        {
            // A kV of 0 returns false before the division, so no zero divisor is used and the mA
            // dial keeps its value.
            if (GetKv() == 0)
                return false;
            // Example: a power limit of 900 at a kV reading of 60 allows 15. With Input_maxmA at
            // 10, the dial is set to 10. Only the dial changes; no command fields are filled.
            Dial_SetmA.Value = Math.Min(Input_PowerLimit.Value / GetKv(), Input_maxmA.Value);
            return true;
        }

        private void fnHVControl()
        {
            // Command 98 sends 1 while btn_HVControl is on and 0 while it is off. The flag follows
            // the button's current value, so call this after the button has changed.
            UserInteruptCmd = "98,";
            CmdArgs = btn_HVControl.Value ? "1," : "0,";
        }

        private void fnFilOnOffControl_Click()
        {
            // Command 70 carries the filament switch state as 1 or 0, the same encoding
            // SetFilEnable queues directly.
            UserInteruptCmd = "70,";
            CmdArgs = btn_FilOnOffControl.Value ? "1," : "0,";
        }

        private void fnResetFaults_Click()
        {
            // Only UserInteruptCmd is assigned; this method does not touch CmdArgs.
            UserInteruptCmd = Commands.RESET_FAULTS;
        }

        private void fnKVSetPoint_Click()
        {
            // Like fnResetFaults_Click, this sets only the command constant and leaves CmdArgs
            // alone.
            UserInteruptCmd = Commands.REQUEST_KV_SETPOINT;
        }

        private void fnPowerLimit_Click()
        {
            // Command 97 sends the power limit input unscaled, rounded to a whole number. The
            // preheat and filament limits below are instead divided by their DAC factors.
            UserInteruptCmd = "97,";
            CmdArgs = Input_PowerLimit.Value.ToString("0") + ",";
        }

        private void fnPreheatLimit_Click()
        {
            UserInteruptCmd = "13,";
            // Command 13 sends the preheat limit divided by gDAC_PreheatScaleFactor and rounded,
            // scaled the same way fnKVSet scales kV.
            CmdArgs = (Input_PreheatLimit.Value / gDAC_PreheatScaleFactor).ToString("0") + ",";
        }

        private void fnFilLimit_Click()
        {
            UserInteruptCmd = "12,";
            // Command 12 sends the filament limit divided by gDAC_FilScaleFactor and rounded.
            CmdArgs = (Input_FilLimit.Value / gDAC_FilScaleFactor).ToString("0") + ",";
        }

        private void fnFilParamters()
        {
            // Sets only the REQUEST_POWER_LIM command constant; CmdArgs is left untouched.
            UserInteruptCmd = Commands.REQUEST_POWER_LIM;
        }

        private void fnReqUserConfig()
        {
            UserInteruptCmd = Commands.REQUEST_USER_CONFIGS;
        }

        private void fnDisableFaults()
        {
            // Command 29 sends 1 while btn_DisableFaults is on. This single flag is separate from
            // the per-fault flags of command 35.
            UserInteruptCmd = "29,";
            CmdArgs = btn_DisableFaults.Value ? "1," : "0,";
        }

        /// <summary>
        /// User configurations, in the field order and scalings of the 27 reply; field 9 is 0.
        /// </summary>
        private void fnUserParamters_Click()
        {
            // Command 09 carries 15 fields, and their order must match the 27 reply. The percent
            // is multiplied by 100 and both ramps by 10, so 105 percent is sent as 10500 and a kV
            // ramp of 2.5 as 25. Max kV and max mA use the same DAC factors as fnKVSet and
            // fnmASet. A combo box with nothing selected has SelectedIndex -1 and sends "-1,".
            UserInteruptCmd = "09,";
            CmdArgs = (chkbx_ArcQuenchScheme.Checked ? "1," : "0,")
                    + (Input_KVOVPercent.Value * 100).ToString("0") + ","
                    + (Input_KVRamp.Value * 10).ToString("0") + ","
                    + (Input_mARamp.Value * 10).ToString("0") + ","
                    + Input_Prewarn.Value.ToString("0") + ","
                    + Input_ArcCount.Value.ToString("0") + ","
                    + CB_PrewarningAudio.SelectedIndex + ","
                    + Input_QuenchTime.Value.ToString("0") + ","
                    + "0,"
                    + (Input_maxKV.Value / gDAC_KVScaleFactor).ToString("0") + ","
                    + (Input_maxmA.Value / gDAC_mAScaleFactor).ToString("0") + ","
                    + Input_WDTVal.Value.ToString("0") + ","
                    + CB_XrayOnWarning.SelectedIndex + ","
                    + CB_ExpCountDir.SelectedIndex + ","
                    + CB_TimerMode.SelectedIndex + ",";
        }

        /// <summary>
        /// Asks for the factory password, which the supply checks (36). False when none is given.
        /// </summary>
        private bool fnFactoryConfigs(string Button)
        {
            // An empty answer returns false before any command field is written, so the caller can
            // skip sending. Otherwise the entered text goes into CmdArgs as a single field after
            // command 36.
            string password = InputBox(resource.GetString("This is a password restricted area! Enter a Password to gain access:"), "Factory Password Requested", "");
            if (password == "")
                return false;
            UserInteruptCmd = "36,";
            CmdArgs = password + ",";
            return true;
        }

        private void fn_ChangeFwBaudRate(string baudRate)
        {
            // The rate is kept in gFwBaudRate, and command 07 is queued straight away through
            // BuildCommand. This bypasses UserInteruptCmd and CmdArgs, so values pending there are
            // not overwritten.
            gFwBaudRate = baudRate;
            MessageQue.Enqueue(outputMessage.BuildCommand("07,", baudRate + ","));
        }

        /// <summary>
        /// Gives the operator's set controls to the operator, or takes them away.
        /// </summary>
        private void fn_GiveUserControl(bool enable)
        {
            // Disabling box_UserControls also disables every control inside it, because WinForms
            // child controls report Enabled as false while their parent is disabled.
            box_UserControls.Enabled = enable;
        }

        /// <summary>
        /// The supported-firmware list is for future firmware; until it exists every revision is
        /// accepted.
        /// </summary>
        private void FirmwareSoftwareCompatability(int revision)
        {
        }

        //update the IP address of the variable
        private void radiobtn_Ethernet_CheckedChanged(object sender, EventArgs e)
        {
            //Determine if the SetIP and SetPort buttons are enabled
            if (radiobtn_Ethernet.Checked == true)
            {
                // The IP address box, the port box and the save button are usable only while
                // Ethernet is selected; both branches keep all three in step.
                txt_IPaddress.Enabled = true;
                txt_PortNumber.Enabled = true;
                btn_saveEthernet.Enabled = true;
            }
            else
            {
                txt_IPaddress.Enabled = false;
                txt_PortNumber.Enabled = false;
                btn_saveEthernet.Enabled = false;
            }
        }

        //RS-232 or USB chosen on the Communications tab
        private void btn_SaveCom_Click(object sender, EventArgs e)
        {
            if (radiobtn_Rs232.Checked)
            {
                // Serial needs all five lists chosen. Any null SelectedItem shows a message and
                // returns before UserSettings or ComType.dat change, so a half-filled choice is
                // not stored.
                if (list_Rs232.SelectedItem == null || list_Baudrate.SelectedItem == null || list_DataBits.SelectedItem == null
                    || list_Parity.SelectedItem == null || list_StopBits.SelectedItem == null)
                {
                    MessageBox.Show("Select a port, baud rate, data bits, parity and stop bits.", resource.GetString("SPX Communication Settings"));
                    return;
                }
                // ComType.dat holds one value per line: the type, then port, baud, data bits,
                // parity and stop bits, in the order fn_SaveSerialLink writes them.
                UserSettings.ComType = "SERIAL";
                UserSettings.Portname = list_Rs232.SelectedItem.ToString();
                UserSettings.baud = list_Baudrate.SelectedItem.ToString();
                UserSettings.dataBits = list_DataBits.SelectedItem.ToString();
                UserSettings.parity = list_Parity.SelectedItem.ToString();
                UserSettings.stopBits = list_StopBits.SelectedItem.ToString();
                fn_SaveSerialLink();
            }
            else if (radiobtn_USB.Checked)
            {
                UserSettings.ComType = "USB";
                // USB stores only the type line. The serial fields in UserSettings keep their
                // earlier values and are still passed to Coms.OpenComLink.
                System.IO.File.WriteAllLines("ComType.dat", new string[] { UserSettings.ComType });
            }
            else
            {
                // With neither radio chosen, nothing is saved or opened; Ethernet has its own save
                // button.
                MessageBox.Show("Select RS-232 or USB.", resource.GetString("SPX Communication Settings"));
                return;
            }
            // This is reached only after the settings were stored, so the link that opens is the
            // one just saved.
            fn_OpenComLink();
        }

        private void fn_SaveSerialLink()
        {
            // Writes six lines, replacing any earlier ComType.dat in the working directory.
            System.IO.File.WriteAllLines("ComType.dat", new string[] { UserSettings.ComType, UserSettings.Portname,
                UserSettings.baud, UserSettings.dataBits, UserSettings.parity, UserSettings.stopBits });
        }

        //Ethernet chosen on the Communications tab
        private void btn_saveEthernet_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only fields stop here. The texts are trimmed but not otherwise
            // checked as an address or a number.
            if (txt_PortNumber.Text.Trim() == "" || txt_IPaddress.Text.Trim() == "")
            {
                MessageBox.Show("Enter the IP address and the port number.", resource.GetString("SPX Communication Settings"));
                return;
            }
            UserSettings.ComType = "ETHERNET";
            // For Ethernet the port number is kept in UserSettings.Portname. The file then holds
            // three lines: type, port and IP address.
            UserSettings.Portname = txt_PortNumber.Text.Trim();
            UserSettings.IPAddress = txt_IPaddress.Text.Trim();
            System.IO.File.WriteAllLines("ComType.dat", new string[] { UserSettings.ComType, UserSettings.Portname, UserSettings.IPAddress });
            fn_OpenComLink();
        }

        /// <summary>
        /// Opens the link in UserSettings and starts polling, as GetComType does for a saved one.
        /// </summary>
        private void fn_OpenComLink()
        {
            // Polling is stopped and the old link closed before reopening, so no poll runs during
            // the switch. The status reads Not connected until the open succeeds.
            CommandPoller.Enabled = false;
            Coms.closeConnection();
            toolStripStatusLabel1.Text = "Not connected";
            // As in GetComType, a link that fails to open is told to the operator.
            try
            {
                // A USB link gets a new UsbPort in usbComms before Coms opens it.
                if (UserSettings.ComType == "USB")
                    usbComms = new UsbPort();
                Coms.OpenComLink(UserSettings.ComType, UserSettings.baud, UserSettings.Portname, UserSettings.parity, UserSettings.stopBits, UserSettings.dataBits, UserSettings.IPAddress);
            }
            catch (Exception ex)
            {
                // Returning here leaves CommandPoller disabled, the status at Not connected and
                // ComPortSelected unchanged.
                MessageBox.Show(ex.Message, resource.GetString("SPX Communication Settings"));
                return;
            }
            // Serial shows port, baud, parity, data bits and stop bits joined by commas; the other
            // types show just the type name.
            if (UserSettings.ComType == "SERIAL")
                toolStripStatusLabel1.Text = UserSettings.Portname + ',' + UserSettings.baud + ',' + UserSettings.parity + ',' + UserSettings.dataBits + ',' + UserSettings.stopBits;
            else
                toolStripStatusLabel1.Text = UserSettings.ComType;
            // Only Ethernet changes the poll interval, to 250 ms. Serial and USB keep whatever
            // interval the timer already has.
            if (UserSettings.ComType == "ETHERNET")
                CommandPoller.Interval = 250;
            // ComPortSelected lets the auto-update menu item turn polling back on later.
            ComPortSelected = true;
            CommandPoller.Enabled = true;
        }
        #endregion

        #region XRV Season Tab

        //triggered when the Seasoning 4 to 8 hours seelcted
        public void radio_H4toH8_CheckedChanged(object sender, EventArgs e)
        {
            // While a warm-up is required, only its own profile can be chosen. Any other selection
            // reselects the required profile and re-checks its radio button. A requirement of
            // None, or one matching this button, selects this button's profile. The switch has no
            // H4toH8 case because that value took the first branch; an unlisted value re-checks
            // nothing.
            if (gWarmUpRequired == "None" || gWarmUpRequired == "H4toH8")
            {
                TubeSeasoning.SelectSeasonProfile("H4toH8");
            }
            else
            {
                // Reset seasoning profile to gWarmUpRequired.
                TubeSeasoning.SelectSeasonProfile(gWarmUpRequired);
                switch (gWarmUpRequired)
                {
                    case "H16toD7":
                        radio_H16toD7.Checked = true;
                        break;
                    case "H8toH16":
                        radio_H8toH16.Checked = true;
                        break;
                    case "D7toD30":
                        radio_D7toD30.Checked = true;
                        break;
                    case "OverD30":
                        radio_OverD30.Checked = true;
                        break;
                    default:
                        break;
                }
            }
            // The start button is enabled on both branches, so a run can start with whichever
            // profile ended up selected.
            btn_StartSeasoning.Enabled = true;
        }

        //triggered when the Seasoning 8 to 16 hours seelcted
        public void radio_H8toH16_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as radio_H4toH8_CheckedChanged, applied to the 8 to 16 hour profile.
            if (gWarmUpRequired == "None" ||
                gWarmUpRequired == "H8toH16")
            {
                TubeSeasoning.SelectSeasonProfile("H8toH16");
            }
            else
            {
                // Reset seasoning profile to gWarmUpRequired
                TubeSeasoning.SelectSeasonProfile(gWarmUpRequired);
                switch (gWarmUpRequired)
                {
                    case "H4toH8":
                        radio_H4toH8.Checked = true;
                        break;
                    case "H16toD7":
                        radio_H16toD7.Checked = true;
                        break;
                    case "D7toD30":
                        radio_D7toD30.Checked = true;
                        break;
                    case "OverD30":
                        radio_OverD30.Checked = true;
                        break;
                    default:
                        break;
                }
            }
            btn_StartSeasoning.Enabled = true;
        }

        //triggered when the Seasoning 16 to 7 days seelcted
        public void radio_H16toD7_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as radio_H4toH8_CheckedChanged, applied to the 16 hour to 7 day profile.
            if (gWarmUpRequired == "None" ||
                gWarmUpRequired == "H16toD7")
            {
                TubeSeasoning.SelectSeasonProfile("H16toD7");
            }
            else
            {
                // Reset seasoning profile to gWarmUpRequired
                TubeSeasoning.SelectSeasonProfile(gWarmUpRequired);
                switch (gWarmUpRequired)
                {
                    case "H4toH8":
                        radio_H4toH8.Checked = true;
                        break;
                    case "H8toH16":
                        radio_H8toH16.Checked = true;
                        break;
                    case "D7toD30":
                        radio_D7toD30.Checked = true;
                        break;
                    case "OverD30":
                        radio_OverD30.Checked = true;
                        break;
                    default:
                        break;
                }
            }
            btn_StartSeasoning.Enabled = true;
        }

        //triggered when a customer seasoning profile selected
        public void radio_CustomProfile_Click(object sender, EventArgs e)
        {
            // Cancelling, or entering anything but a whole number of steps above 0, leaves the
            // grid unchanged. The default offered is 10 steps.
            string input = InputBox(resource.GetString("How many Steps would you " + 
                                    "like to perform?"), 
                                    resource.GetString("Custom Seasoning Profile Mode"), 
                                    "10");
            int nSteps;
            if (int.TryParse(input, out nSteps) && nSteps > 0)
            {
                // Rows are cleared first, so the new row count replaces the old profile instead of
                // adding to it.
                SeasoningGrid.Rows.Clear();
                SeasoningGrid.RowCount = nSteps;
                for (int i = 0; i < nSteps; i++)
                {
                    // Every step gets the placeholder values 10 kV, 5 mA and 1 second. Setting
                    // them marks the profile as custom through SeasoningGrid_CellValueChanged.
                    // kV and mA are doubles: under Mono a cell parses typed text as the type of
                    // the value it holds, so an int placeholder would refuse 0.5.
                    SeasoningGrid[0, i].Value = 10.0;
                    SeasoningGrid[1, i].Value = 5.0;
                    SeasoningGrid[2, i].Value = 1;
                }
                MessageBox.Show(resource.GetString("The seasoning grid has been populated with " + 
                                                    "generic values. Please modify each of these " + 
                                                    "fields with desired values"),
                                resource.GetString("Seasoning Information"));
            }
        }

        //triggered when the StartSeasoning button get clicked
        private void btn_StartSeasoning_Click(object sender, EventArgs e)
        {
            // Only a custom profile is stored to lastrun.txt, and this happens before any dial or
            // command is touched.
            if (radio_CustomProfile.Checked)
                TubeSeasoning.StoreSeasoningProfile("lastrun.txt");

            // The button stays disabled for the whole run. It is enabled again by
            // fn_StopSeasoning, or below when a dial rejects a step value.
            btn_StartSeasoning.Enabled = false;

            //Clear Selected Rows in Seasoning Grid
            for (int i = 0; i < SeasoningGrid.Rows.Count; i++)
            {
                SeasoningGrid.Rows[i].Selected = false;
            }

            // A nonzero gCurrentRowError is the gCurrentRow that fn_StopSeasoning kept after an
            // interrupted run. gCurrentRow is one past the index of the row last loaded, because
            // it is incremented after each row is sent. Yes reruns that row; No starts one row
            // earlier. Example: an interruption during the third row gives 3, so Yes runs row
            // index 2 and No runs row index 1. An error of 1 runs row 0 either way.
            if (gCurrentRowError != 0)
            {
                messageboxresult = MessageBox.Show(resource.GetString(
                    "An error occured during the last seasoning attempt (Step") +
                    "  " + gCurrentRowError + resource.GetString(")! " +
                    "Would you like to continue from the last step completed?"),
                    resource.GetString("Seasoning Interupted"), MessageBoxButtons.YesNo);
                if (messageboxresult == DialogResult.Yes)
                {
                   
                   if (gCurrentRowError != 0)
                    {
                        SetDialsTo = TubeSeasoning.GetSeasoningValue(gCurrentRowError - 1);    //remove 1 because gui rows start at 1; users rows start at 2
                        gCurrentRow = gCurrentRowError - 1;   //remove 1 because gui rows start at 1; users rows start at 2
                    }
                    else
                    {
                        SetDialsTo = TubeSeasoning.GetSeasoningValue(gCurrentRowError);
                        gCurrentRow = gCurrentRowError;
                    }
                    // Clearing gCurrentRowError on either answer means the resume question is
                    // asked only once per interruption.
                    gCurrentRowError = 0;
                }
                else if (messageboxresult == DialogResult.No)
                {
                    if (gCurrentRowError > 1)
                    {
                        gCurrentRow = gCurrentRowError-2;
                    }
                    else
                    {
                        gCurrentRow = 0;
                    }
                    gCurrentRowError = 0;
                    SetDialsTo = TubeSeasoning.GetSeasoningValue(gCurrentRow);
                }
            }
            else
            {
                // With no earlier error, the run starts at gCurrentRow, which fn_StopSeasoning
                // resets to 0. SetDialsTo holds kV, mA and seconds in that order, as the dial
                // assignments below read it.
                gCurrentRowError = 0;
                SetDialsTo = TubeSeasoning.GetSeasoningValue(gCurrentRow);
            }

            //Set desired dial positions
            try
            {
                // If a dial rejects a value, the message is shown and the run does not start.
                Dial_SetKV.Value = SetDialsTo[0];
                Dial_SetmA.Value = SetDialsTo[1];
                // Minutes are zeroed, so a step's time is its seconds value alone.
                Dial_ExpoTimeMin.Value = 0;
                Dial_ExpoTimeSec.Value = SetDialsTo[2];
            }
            catch (Exception ex)
            {
                MessageBox.Show("Seasoning start encountered an exception: " + ex.ToString());
                btn_StartSeasoning.Enabled = true;
                return;
            }

            //Set dials to new values, because they are changing through the program
            fnmASet();
            // mA, kV and time are each built and queued immediately, because every set helper
            // overwrites the shared UserInteruptCmd and CmdArgs. mA goes before kV, as in
            // LoadSeasoningProfile.
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

            fnKVSet();
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

            //Set Seasoning flag
            gSeasoningActive = true;

            // gSeasoningActive is already true here, so fnExposureTimeSet marks gExpoTimerUsed for
            // any time above 0, even though btn_ExpoEnable is switched on only afterwards.
            fnExposureTimeSet();
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

            //Select curring seasoning profile Row
            SeasoningGrid.Rows[gCurrentRow].Selected = true;

            //trigger XRV Output Enable
            btn_ExpoEnable.Value = true;
            // The row is selected before the increment, which leaves gCurrentRow one past the step
            // now running.
            gCurrentRow++;

            //if seasoning with filament on was checked
            if (chk_FilOnDuringSeasoning.Checked)
            {
                // The filament button follows chk_FilOnDuringSeasoning. If setting Value raises
                // StateChanged with a Programmatic action, btn_FilOnOffControl_StateChanged
                // forwards the change to fnAllButtonsClicks.
                btn_FilOnOffControl.Value = true;
            }
            else
            {
                btn_FilOnOffControl.Value = false;
            }


            // Command 77 with 1 is queued last, so it sits in MessageQue behind the mA, kV and
            // time set points.
            UserInteruptCmd = "77,";
            CmdArgs = "1,";
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));
        }

        /// <summary>
        /// This function disables seasoning overrides and sends commands necessary to complete an interrupt expo
        /// </summary>
        private void fn_StopSeasoning()
        {
            // The start button is enabled first, so either path leaves the operator able to start
            // or resume.
            btn_StartSeasoning.Enabled = true;
            // gExpoTimeInterupted selects the failure path. The running row number is logged and
            // kept in gCurrentRowError, so the next start offers to resume. The flag is then
            // cleared so the next stop is judged on its own.
            if (gExpoTimeInterupted)
            {
                MSSD_ExpoTimeSec.DisplayText = "FAILED!";
                MSSD_ExpoTimeMin.DisplayText = "";
                errorlogger.WriteInfoToFile(resource.GetString("Seasoning stopped at Row") + " " + gCurrentRow.ToString() + " " + resource.GetString("in the seasoning profile."));
                gCurrentRowError = gCurrentRow;
                gExpoTimeInterupted = false;
            }
            else
            {  // commit the date to file
                // On success, the current time, written with en-US date formats, becomes the last
                // seasoning date when a fixed-profile radio is checked. A run with only the custom
                // profile checked records no date.
                CultureInfo US = new CultureInfo("en-US");
                if (radio_H4toH8.Checked)
                    TubeSeasoning.UpdateSeasoningFile(System.DateTime.Now.ToString(US.DateTimeFormat), null);
                if (radio_H8toH16.Checked)
                    TubeSeasoning.UpdateSeasoningFile(System.DateTime.Now.ToString(US.DateTimeFormat), null);
                if (radio_H16toD7.Checked)
                    TubeSeasoning.UpdateSeasoningFile(System.DateTime.Now.ToString(US.DateTimeFormat), null);
                if (radio_D7toD30.Checked)
                    TubeSeasoning.UpdateSeasoningFile(System.DateTime.Now.ToString(US.DateTimeFormat), null);
                if (radio_OverD30.Checked)
                    TubeSeasoning.UpdateSeasoningFile(System.DateTime.Now.ToString(US.DateTimeFormat), null);
                errorlogger.WriteInfoToFile(resource.GetString("Seasoning was successfully completed."));
                tabcontrol1.SelectTab(ShowErrors);

                MSSD_ExpoTimeSec.DisplayText = "COMPLETE";
                MSSD_ExpoTimeMin.DisplayText = "";
                // WarmUpCheck runs again after the new date is stored. Its return value is not
                // used here, unlike in monthCalendar1_DateSelected.
                TubeSeasoning.WarmUpCheck();
                // gCurrentRow is one past the last row run, so this deselects that row.
                SeasoningGrid.Rows[gCurrentRow-1].Selected = false;
            }

            // Both paths then zero the kV and mA dials, turn HV off, clear the exposure flags and
            // reset gCurrentRow to 0. This is why a resume depends on gCurrentRowError and not on
            // gCurrentRow.
            Dial_SetKV.Value = 0.0;
            Dial_SetmA.Value = 0.0;

            gSeasoningActive = false;
            btn_HVControl.Value = false;
            // X-rays turned on with the X-ray buttons leave the switch off, so HV off is sent too.
            HVOff();

            btn_ExpoEnable.Value = false;
            
            EnableDisableUserControl(true);
            gCurrentRow = 0;
            gExpoTimerUsed = false;
            tmr_ExposureTime.Enabled = false;
        }

        /// <summary>
        /// loads the next profile step
        /// </summary>
        /// <param name="NumberOfRows"></param>
        /// <param name="CurrentRowNum"></param>
        private void LoadSeasoningProfile(int NumberOfRows, int CurrentRowNum)
        {
            // An index below NumberOfRows loads that row, an index equal to it ends the run
            // through fn_StopSeasoning, and a larger one does nothing. Example with 3 rows: 0, 1
            // and 2 each load a step, and 3 stops the run.
            if (CurrentRowNum < NumberOfRows)
            {
                try
                {
                    SeasoningGrid.Rows[CurrentRowNum].Selected = true;
                    // Cells are read as text and parsed with the current culture. A null cell or
                    // unparsable text throws, the message is shown, nothing is queued for that row
                    // and gCurrentRow stays unchanged. The mA dial is set before kV.
                    Dial_SetmA.Value = double.Parse(SeasoningGrid[1, CurrentRowNum].Value.ToString());
                    Dial_SetKV.Value = double.Parse(SeasoningGrid[0, CurrentRowNum].Value.ToString());
                    Dial_ExpoTimeSec.Value = double.Parse(SeasoningGrid[2, CurrentRowNum].Value.ToString());
                    // Minutes are zeroed, so only the seconds column sets the time.
                    Dial_ExpoTimeMin.Value = 0;

                    // Each set point is queued straight after it is built, as in
                    // btn_StartSeasoning_Click.
                    fnmASet();
                    MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

                    fnKVSet();
                    MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

                    fnExposureTimeSet();
                    MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

                    // gCurrentRow is incremented, not CurrentRowNum, so progress is tracked only
                    // through this field.
                    gCurrentRow ++;
                }
                catch (Exception e)
                {
                    MessageBox.Show("Seasoning load encountered an excpetion: " + e.ToString());
                }
            }

            if (CurrentRowNum == NumberOfRows)
                fn_StopSeasoning();
        }
        
        private void EnableDisableUserControl(bool Value)
        {
        }
        

        //trigger when the ChangePollRate toolstrip menu item clicked
        private void changePollRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This function overrides all seasoning profile requirements and also enables the user to advance the
        /// seasoning settings on a super user account
        /// </summary>
        public void btn_HVControl_StateChanged(object sender, ActionEventArgs e)
        {
            // Only changes made from code are forwarded to fnAllButtonsClicks, with null event
            // arguments; other actions do nothing in this handler.
            if (e.Action.ToString() == "Programmatic")
            {
                fnAllButtonsClicks(sender, null);
            }
        }

        /// <summary>
        /// This function enables the user interface and overrides the seasoning profile detection
        /// </summary>
        public void btn_Bypass_Click(object sender, EventArgs e)
        {
            fn_Bypass();
        }

        //overridden seasoning profile detection by a password
        public void fn_Bypass()
        {
            // BypassSeasoningPassword returns a role string. primaryuser clears the warm-up
            // requirement, so the profile radio handlers accept any choice, and gives the controls
            // back. superuser opens the date box and advanced settings without clearing the
            // requirement. Any other result shows the invalid password message.
            string result = "";
            result = TubeSeasoning.BypassSeasoningPassword();
            if (result == "primaryuser")
            {
                gWarmUpRequired = "None"; //since will not required to perform a seasoning
                fn_GiveUserControl(true);
            }
            else if (result == "superuser")
            {
                MessageBox.Show(resource.GetString("Access Granted, Use the Calander box " + 
                                                    "to modify the last time which seasoning " + 
                                                    "was completed."),
                                 resource.GetString("Seasoning Super User Profile"));
                box_date.Visible = true;
                box_AdvancedSeasonSettings.Enabled = true;
            }
            else
            {
                MessageBox.Show(resource.GetString("INVALID PASSWORD!"),
                                resource.GetString("Seasoning Password Error"));
            }
        }

        /// <summary>
        /// This function enabled or disables the filament depending on the state of the LED on the primary user interface
        /// </summary>
        private void btn_FilOnOffControl_StateChanged(object sender, ActionEventArgs e)
        {
            // Same rule as btn_HVControl_StateChanged: only programmatic changes reach
            // fnAllButtonsClicks.
            if (e.Action.ToString() == "Programmatic")
            {
                fnAllButtonsClicks(sender, null);
            }
        }

        /// <summary>
        /// This function sets the large set filament to the small set filament point
        /// </summary>
        private void btn_LrgSmlFilControl_StateChanged(object sender, ActionEventArgs e)
        {
            // Same rule as btn_HVControl_StateChanged: only programmatic changes reach
            // fnAllButtonsClicks.
            if (e.Action.ToString() == "Programmatic")
            {
                fnAllButtonsClicks(sender, null);
            }
        }

        //enable the filament for the subsequent seasoning
        private void chk_FilOnDuringSeasoning_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the filament choice as the CheckState name, such as Checked or Unchecked,
            // with null as the date argument. SetSeasoningProfile also sets this box, so loading a
            // profile with a different filament setting writes the file too.
            TubeSeasoning.UpdateSeasoningFile(null, chk_FilOnDuringSeasoning.CheckState.ToString());
        }

        /// <summary>
        /// Something changes in a cell of the Seasoning Grid
        /// </summary>
        private void SeasoningGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The parse only validates; the parsed value is not kept. A value that parses marks
            // the profile as custom unless SetSeasoningProfile has set gUpdating. A value that
            // fails, or a null value, is replaced by 0. That raises this event again, but 0
            // parses, so the reset does not repeat. The cell tested is SeasoningGrid.CurrentCell.
            if (SeasoningGrid.CurrentRow != null)
            {
                try
                {
                    double gridValue = double.Parse(SeasoningGrid.CurrentCell.Value.ToString());
                    if (!gUpdating)
                    {
                        radio_CustomProfile.Checked = true;
                    }
                }
                catch
                {
                    SeasoningGrid.CurrentCell.Value = 0;
                    MessageBox.Show(resource.GetString("Invalid Character Entered, please try again"), 
                                    resource.GetString("Illegal Character"));
                }
            }
        }

        /// <summary>
        /// Advanced capability for super user to change last seasoning.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // e.Start.Date drops the time of day, and a CompareTo result below 1 means earlier or
            // equal, so any date up to and including today passes. The stored date then feeds
            // WarmUpCheck, whose result becomes the new gWarmUpRequired.
            DateTime date = e.Start.Date;

            if (date.CompareTo(System.DateTime.Now) < 1)
            {
                CultureInfo US = new CultureInfo("en-US");
                TubeSeasoning.UpdateSeasoningFile(date.ToString(US.DateTimeFormat), null);
                gWarmUpRequired = TubeSeasoning.WarmUpCheck().ToString();
            }
            else
            {
                MessageBox.Show(resource.GetString("Date entered cannot be set to date in the " + 
                                                   "future. Enter a valid Date"),
                                resource.GetString("Seasoning Error"));
            }
        }
        #endregion

        #region Menu Strip Events
        //trigger when the AboutToolstrip menu item checked
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About.Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //turns the status polling off, or on again
        private void disableAutoUpdateToolStripMenuItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Polling runs only while auto-update is on and a link has been opened. The menu check
            // mark shows the disabled state.
            UpdateTimerEnable = !UpdateTimerEnable;
            CommandPoller.Enabled = UpdateTimerEnable && ComPortSelected;
            disableAutoUpdateToolStripMenuItemToolStripMenuItem.Checked = !UpdateTimerEnable;
        }

        //closes the link and offers the saved connection again, polling from the start
        private void reStartGUIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Polling stops before the link closes, and gRestartGUI is set before GetComType runs.
            CommandPoller.Enabled = false;
            Coms.closeConnection();
            gRestartGUI = true;
            GetComType();
        }

        private void btn_ClearErrors_Click(object sender, EventArgs e)
        {
            ErrorList.Items.Clear();
        }
        #endregion

        #region Private Variables

        private void box_HVControl_Enter(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void groupBox55_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Caps the value at 110 after each change, passing it through its string form and back.
        /// For example, 115 becomes 110 and 105 stays 105.
        /// </summary>
        private void Input_KVOVPercent_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            string test = Input_KVOVPercent.Value.ToString();
            if (double.Parse(test) <= 110)
            {
                Input_KVOVPercent.Value = double.Parse(test);
            }
            else
            {
                Input_KVOVPercent.Value = 110;
            }
        }

        private void Input_ArcCount_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            // The "0" format rounds to a whole count before the cap, so 42.6 becomes 43 and
            // anything above 100 becomes 100.
            string test = Input_ArcCount.Value.ToString("0");
            if (double.Parse(test) <= 100)
            {
                Input_ArcCount.Value = double.Parse(test);
            }
            else
            {
                Input_ArcCount.Value = 100;
            }
        }

        private void Input_LargePowerLimit_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
        }

        private void changeFirmwareBaudRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string result = "Not Set";
            // For FirmwareRev 1 the host list holds only 115200 and a message is shown; every
            // other revision gets the five rates. Clearing the list drops its current selection,
            // so btn_SaveCom_Click asks for a baud rate again.
            if (FirmwareRev != 1)
            {
                    list_Baudrate.Items.Clear();
                    list_Baudrate.Items.Add("9600");
                    list_Baudrate.Items.Add("19200");
                    list_Baudrate.Items.Add("38400");
                    list_Baudrate.Items.Add("57600");
                    list_Baudrate.Items.Add("115200");
                // The prompt repeats until the answer is one of the five rates or empty. An empty
                // answer leaves the loop with nothing sent. A valid answer queues command 07
                // through fn_ChangeFwBaudRate and ends the loop.
                while (result == "Not Set")
                {
                    result = InputBox("To change the firmware's baud rate enter one of the following baud rate options: 9600, 19200,38400, 57600 Or 115200",
                                "SPX Baud Rate",
                                "115200");
                    if (result == "") { }
                    else if (result != "9600" && result != "19200" && result != "38400" && result != "57600" && result != "115200")
                    {
                        result = "Not Set";
                        MessageBox.Show("Invalid Data Entered, please re-enter!");
                    }
                    else
                    {
                        fn_ChangeFwBaudRate(result);
                    }
                }
            }
            else
            {
                list_Baudrate.Items.Clear();
                list_Baudrate.Items.Add("115200");
                MessageBox.Show("Your current version of firmware doesnot support this feature. Contact Factory for update details (Minimum firmware needed is SWM0195-002.");
            }
        }

        private void settingCommunicationsDemoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string videofile = "C:/XRV_Demo_Video.exe";
            // Starts the program at this fixed path through Process.Start.
            Process.Start(videofile);

        }
        #endregion

        #region arc quench scheme event methods

        //triggered when the arc quench checkbox checked status cnages
        private void chkbx_ArcQuenchScheme_CheckedChanged(object sender, EventArgs e)
        {
            // The label follows the box, whose state is the first field of command 09 in
            // fnUserParamters_Click.
            if (chkbx_ArcQuenchScheme.CheckState == CheckState.Checked)
                chkbx_ArcQuenchScheme.Text = "mA/KV Roll Back Enabled";
            else
                chkbx_ArcQuenchScheme.Text = "mA/KV Roll Back Disabled"; 
        }
        #endregion
        
        #region Single Profile Event Methods
        private void btn_OpenSeasonFile_Click(object sender, EventArgs e)
        {
            TubeSeasoning.OpenSeasoningProfile();
        }

        private void btn_SaveSeasonFile_Click(object sender, EventArgs e)
        {
            TubeSeasoning.StoreSeasoningProfile();
        }

        private void openAOneShotProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OneShot.OpenOneShotProfile();
            // After the one-shot profile is opened, the current dial values are sent as mA, kV and
            // time set points. Each is queued before the next helper overwrites the shared fields.
            fnmASet();
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

            fnKVSet();
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

            fnExposureTimeSet();
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));
        }

        private void createAOneShotProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts tmr_OneShotProfile, whose ticks call OneShot.DisableSaveOneShot. It also
            // shows the save button, switches to the main tab and enables exposure output, so the
            // operator can set the dials.
            tmr_OneShotProfile.Enabled = true;
            btn_SaveOneShot.Visible = true;
            tabcontrol1.SelectTab(MainControl);
            btn_ExpoEnable.Value = true;
            MessageBox.Show("Set each of the dials to the desired setting and then click the Save One Shot Settings Button","SPX Information");
        }

        private void btn_SaveOneShot_Click(object sender, EventArgs e)
        {
            // Stores the profile, then sends the dial values the same way opening a profile does.
            OneShot.StoreOneShotProfile();
            fnmASet();
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

            fnKVSet();
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

            fnExposureTimeSet();
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));
        }

        private void tmr_OneShotProfile_Tick(object sender, EventArgs e)
        {
            // Runs on every tick while tmr_OneShotProfile is enabled.
            OneShot.DisableSaveOneShot();
        }
        #endregion

        #region Languages Event Methods

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CultureInfo uiCulture = new CultureInfo("en-US");
            // Only the current thread's UI culture changes. Resource lookups that use that culture
            // afterwards get the new language, but this method does not reset texts already shown.
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }

        private void russianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CultureInfo uiCulture = new CultureInfo("ru-RU");
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }

#endregion

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void radio_DailySeasoning_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing daily or weekly seasoning only enables the start button; no profile is
            // selected here.
            btn_StartSeasoning.Enabled = true;
        }

        private void radio_WeeklySeasoning_CheckedChanged(object sender, EventArgs e)
        {
            btn_StartSeasoning.Enabled = true;
        }

        private void SeasoningGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region "IXRVForm implementation"

        public void SetFilEnable(bool nFilOn)
        {
            // Queues command 70 directly, like fnFilOnOffControl_Click, but takes the state from
            // the argument instead of the button and leaves UserInteruptCmd and CmdArgs untouched.
            string value = "0,";
            if (nFilOn)
                value = "1,";
            MessageQue.Enqueue(outputMessage.BuildCommand("70,", value));
        }

        public void SetFilament(double nLgFil, double nSmFil)
        {
        }

        public void SetKv(double nKv)
        {
            // Only the dial moves. Nothing is sent until fnKVSet runs and its command is queued.
            Dial_SetKV.Value = nKv;
        }

        public void SetmA(double nmA)
        {
            // Only the dial moves. Nothing is sent until fnmASet runs and its command is queued.
            Dial_SetmA.Value = nmA;
        }

        public void SetTime(double nMin)
        {
            // A value the dial rejects is reported in a message box instead of being thrown to the
            // caller.
            try
            {
                Dial_ExpoTimeMin.Value = nMin;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Function SetTime encountered an exception: " + ex.ToString());
            }
        }

        public void SetTimeSec(double nSec)
        {
            // A value the dial rejects is reported in a message box instead of being thrown to the
            // caller.
            try
            {
                Dial_ExpoTimeSec.Value = nSec;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Function SetTime encountered an exception: " + ex.ToString());
            }
        }

        public double GetKv()
        {
            // fnKVSet, fnMaxmA and the one-shot and seasoning paths read kV through this getter.
            return Dial_SetKV.Value;
        }

        public double GetmA()
        {
            return Dial_SetmA.Value;
        }

        public double GetTime()
        {
            return Dial_ExpoTimeMin.Value ;
        }
        public double GetTimeSec()
        {
            return Dial_ExpoTimeSec.Value;
        }

        public double GetFilament()
        {
            // Always returns 0; no filament reading is taken here.
            return 0;
        }

        public bool GetFilEnabled()
        {
            // Always returns false.
            return false;
        }

        public void SetSeasoningData(DateTime lastRun, SeasoningType type)
        {
            // The radio handlers below compare against the new requirement, not the last one.
            gWarmUpRequired = type.ToString();
            // The last run is shown in the current culture's default format. Elapsed days include
            // fractions, so 36 hours shows as 1.5 Days.
            txt_LastSeasoning.Text = lastRun.ToString();
            TimeSpan elapsed = (DateTime.Now) - lastRun;
            txt_TimeSinceLastSeason.Text = elapsed.TotalDays + " " + resource.GetString("Days");
            // Each required type shows red text, selects and checks its profile, lights
            // led_Seasoning and takes the operator controls away. None shows green PASSED,
            // unchecks all six radios and gives the controls back. For H4toH8, H8toH16 and
            // H16toD7, checking the radio runs the matching handler above, which finds
            // gWarmUpRequired equal and selects the same profile again.
            switch (type)
            {
                case SeasoningType.H16toD7:
                    txt_SeasoningStatus.ForeColor = Color.Red;
                    txt_SeasoningStatus.Text = resource.GetString("16H to 7D Seasoning Required");
                    TubeSeasoning.SelectSeasonProfile("H16toD7");
                    radio_H16toD7.Checked = true;
                    led_Seasoning.Value = true;
                    fn_GiveUserControl(false);
                    break;
                case SeasoningType.H8toH16:
                    txt_SeasoningStatus.ForeColor = Color.Red;
                    txt_SeasoningStatus.Text = "8 to 16 H Seasoning Required";
                    TubeSeasoning.SelectSeasonProfile("H8toH16");
                    radio_H8toH16.Checked = true;
                    led_Seasoning.Value = true;
                    fn_GiveUserControl(false);
                    break;
                case SeasoningType.H4toH8:
                    txt_SeasoningStatus.ForeColor = Color.Red;
                    txt_SeasoningStatus.Text = resource.GetString("4 to 8 H Seasoning Required");
                    TubeSeasoning.SelectSeasonProfile("H4toH8");
                    radio_H4toH8.Checked = true;
                    led_Seasoning.Value = true;
                    fn_GiveUserControl(false);
                    break;
                case SeasoningType.None:
                    txt_SeasoningStatus.ForeColor = Color.Green;
                    txt_SeasoningStatus.Text = "PASSED";
                    //don't want to select the H4toH8, so clear them all
                    radio_H4toH8.Checked = false;
                    radio_H8toH16.Checked = false;
                    radio_H16toD7.Checked = false;
                    radio_D7toD30.Checked = false;
                    radio_OverD30.Checked = false;
                    radio_CustomProfile.Checked = false;
                    led_Seasoning.Value = false;
                    fn_GiveUserControl(true);
                    break;
                case SeasoningType.D7toD30:
                    txt_SeasoningStatus.ForeColor = Color.Red;
                    txt_SeasoningStatus.Text = "7 to 30 D Seasoning Required";
                    TubeSeasoning.SelectSeasonProfile("D7toD30");
                    radio_D7toD30.Checked = true;
                    led_Seasoning.Value = true;
                    fn_GiveUserControl(false);
                    break;
                case SeasoningType.OverD30:
                    txt_SeasoningStatus.ForeColor = Color.Red;
                    txt_SeasoningStatus.Text = "Over 30 D Seasoning Required";
                    TubeSeasoning.SelectSeasonProfile("OverD30");
                    radio_OverD30.Checked = true;
                    led_Seasoning.Value = true;
                    fn_GiveUserControl(false);
                    break;
            }
        }
        public void EnableAdvancedSeasonSettings()
        {
            box_date.Visible = true;
            box_AdvancedSeasonSettings.Enabled = true;
        }

        public void SetSeasoningProfile(SeasoningProfile newprof)
        {
            // gUpdating stays true while the grid is refilled, so the CellValueChanged handler
            // does not switch to the custom profile. It is cleared only after the filament box is
            // set. Rows.Add(steps) creates all rows at once, and each row takes kV, mA and seconds
            // from the matching array entries.
            gUpdating = true;
            SeasoningGrid.Rows.Clear();
            SeasoningGrid.Rows.Add(newprof.steps);
            for (int i = 0; i < newprof.steps; i++)
            {
                SeasoningGrid.Rows[i].Cells[0].Value = newprof.kVSteps[i];
                SeasoningGrid.Rows[i].Cells[1].Value = newprof.maSteps[i];
                SeasoningGrid.Rows[i].Cells[2].Value = newprof.seconds[i];
            }
            chk_FilOnDuringSeasoning.Checked = newprof.filamentOn;
            gUpdating = false;
        }

        public double GetLargePowerLimit()
        {
            // Returns Input_PowerLimit, the same input that fnPowerLimit_Click and fnMaxmA read.
            return Input_PowerLimit.Value;
        }

        public double GetMaxmA()
        {
            return Input_maxmA.Value;
        }

        public double GetMaxKv()
        {
            return Input_maxKV.Value;
        }

        #endregion

    }
}
