/*
 * Holds the form's helper methods and its event handlers. The helpers serve callers outside the
 * form: they build a seasoning profile from the grid, read HV and max-mA state and queue fault
 * resets. Every command to the supply is built by outputMessage and put on MessageQue. The x-ray
 * on and off buttons are toggles that keep their own state flags and timers, and HVOff works on
 * the same flag and timer as the on button. Ctrl- or Alt-double-clicking the fault LED shows or
 * hides password-gated controls. The seasoning radio handlers follow the gWarmUpRequired string
 * that SeasonCheck stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commands = XRV.PowerSupply.Commands;

namespace XRV
{
    public partial class XRVMainForm : System.Windows.Forms.Form, IXRVForm       {

        #region Helper Functions
        #region Public Helper Functions
        /// <summary>
        /// Return a {seasoningProfile} struct that contains the steps defined in the seasoning tab for seasoning the tube
        /// </summary>
        /// <returns>{seasoningProfile} for the current seasoning grid</returns>
        public SeasoningProfile GetSeasoningProfile()
        {
            // One profile step is made per grid row. The loop runs to prof.steps, and each row's
            // columns 0, 1 and 2 are read as kV, mA and seconds.
            SeasoningProfile prof = new SeasoningProfile(SeasoningGrid.Rows.Count);

            for (int i = 0; i < prof.steps; i++)
            {
                // Parsing uses the current culture, so "40.5" becomes 40.5 only where the period
                // is the decimal mark. A cell that does not parse throws FormatException, and an
                // empty cell has a null Value, which throws at ToString; in either case no profile
                // is returned.
                prof.kVSteps[i] = Double.Parse(SeasoningGrid.Rows[i].Cells[0].Value.ToString());
                prof.maSteps[i] = Double.Parse(SeasoningGrid.Rows[i].Cells[1].Value.ToString());
                // Seconds are parsed as a whole number, so a cell such as "12.5" throws instead of
                // being rounded.
                prof.seconds[i] = int.Parse(SeasoningGrid.Rows[i].Cells[2].Value.ToString());
            }
            // The filament choice is read from the checkbox when this method is called, not when
            // the grid was filled.
            prof.filamentOn = chk_FilOnDuringSeasoning.Checked;

            return prof;
        }

        /// <summary>
        /// query if the HV is currently enabled based on the Xray On Stat led
        /// </summary>
        /// <returns> true if the hv is on. false otherwise</returns>
        public bool HVEnabled()
        {
            // The answer comes from the X-ray On status LED, so it is only as current as the last
            // update of that LED.
            return (led_XrayStat1.Value);
        }

        /// <summary>
        /// return the current kV readback
        /// </summary>
        public double GetKvRdbk()
        {
            return 0;
        }

        /// <summary>
        /// return the current mA readback
        /// </summary>
        public double GetmARdbk()
        {
            return 0;
        }

        /// <summary>
        /// turn the hv off
        /// </summary>
        public void HVOff()
        {
                // This sends the same command and argument that btn_xray_on_Click sends when it
                // toggles off, and leaves xray_on_state and tmr_xray_off off as that does.
                xray_on_state = false;
                tmr_xray_off.Enabled = false;
                this.MessageQue.Enqueue(outputMessage.BuildCommand("98,", "0,"));
        }

        #endregion

        #region Local Helper Functions
        /// <summary>
        /// Touchscreen based software reset
        /// </summary>

        private void btn_Touch_Click(object sender, EventArgs e)
        {
            // The path is relative to the working directory, not to the folder of the executable;
            // deleting the file before the restart means the relaunched program starts without it.
            if (System.IO.File.Exists(".\\Classic.dat"))
            {
                System.IO.File.Delete(".\\Classic.dat");
            }                         
             // Application.Restart closes the running application and starts it again, so nothing
             // after this call is meant to run.
             Application.Restart();
        }
         
        #endregion
        #endregion

        #region Main Functions


         public void SetMaxmAMode(bool enabled)
         {
             // Max mA mode lives only in the button's Value; GetMaxmAMode reads the same property
             // back.
             btn_MaxmA.Value = enabled;
         }

        public bool GetMaxmAMode()
        {
            if (btn_MaxmA.Value) return true;
            else return false;
        }

        public void SetSeasoningOverride(bool allowhv)
        {
               //Currently do nothing
        }

        public void SetSeasoningWindowOpen(bool open)
        {
      
        }

        public DateTime GetLastSeasoningDate()
        {
           return DateTime.Now;
        }

        public void ResetFaults()
        {
            // This uses the single-argument BuildCommand overload with the RESET_FAULTS constant
            // and does not touch any local fault display.
            this.MessageQue.Enqueue(outputMessage.BuildCommand(Commands.RESET_FAULTS));
        }

        public void SeasonCheck()
        {
                // The warm-up result is kept as a string, because the seasoning radio handlers
                // compare it with names such as "None", "D7toD30" and "H8toH16".
                gWarmUpRequired = TubeSeasoning.WarmUpCheck().ToString();
        }

        private void radio_MonthlySeasoning_CheckedChanged(object sender, EventArgs e)
        {
            // Both the monthly and the custom radio only enable the start button, and nothing in
            // this class disables it again.
            btn_StartSeasoning.Enabled = true;
        }

        private void radio_CustomProfile_CheckedChanged(object sender, EventArgs e)
        {
            btn_StartSeasoning.Enabled = true;
        }

        #endregion

        private void list_UnitModels_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chk_TubeHeadLamp_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box means checking of that fault is turned off, so the caption reads
            // "Disabled" when Checked is true; every fault checkbox handler below keeps this same
            // inverted meaning.
            if (chk_TubeHeadLamp.Checked)
            {
                chk_TubeHeadLamp.Text = "Tube Head Lamp Fault Checking Disabled";
            }
            else
            {
                chk_TubeHeadLamp.Text = "Tube Head Lamp Fault Checking Enabled";
            }

        }

        private void chk_Inverter_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Inverter.Checked)
            {
                chk_Inverter.Text = "Inverter Fault Checking Disabled";
            }
            else
            {
                chk_Inverter.Text = "Inverter Fault Checking Enabled";
            }
        }

        private void chk_PrewarnLamp_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_PrewarnLamp.Checked)
            {
                chk_PrewarnLamp.Text = "Prewarn Lamp Fault Checking Disabled";
            }
            else
            {
                chk_PrewarnLamp.Text = "Prewarn Lamp Fault Checking Enabled";
            }
        }

        private void chk_FilRegulation_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_FilRegulation.Checked)
            {
                chk_FilRegulation.Text = "Filament Regulation Fault Checking Disabled";
            }
            else
            {
                chk_FilRegulation.Text = "Filament Regulation Fault Checking Enabled";
            }
        }

        private void chk_Arc_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Arc.Checked)
            {
                chk_Arc.Text = "Arc Fault Checking Disabled";
            }
            else
            {
                chk_Arc.Text = "Arc Fault Checking Enabled";
            }
        }

        private void chk_XrayOnLamp_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_XrayOnLamp.Checked)
            {
                // The caption changes at once, but the fault checking setting itself is not sent
                // from here.
                chk_XrayOnLamp.Text = "FP Xray On Lamp Fault Checking Disabled";
            }
            else
            {
                chk_XrayOnLamp.Text = "FP Xray On Lamp Fault Checking Enabled";
            }
        }

        private void chk_CoolerSel_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_CoolerSel.Checked)
            {
                chk_CoolerSel.Text = "Cooler Select Fault Checking Disabled";
            }
            else
            {
                chk_CoolerSel.Text = "Cooler Select Fault Checking Enabled";
            }
        }

        private void chk_AC_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_AC.Checked)
            {
                chk_AC.Text = "AC Line Fault Checking Disabled";
            }
            else
            {
                chk_AC.Text = "AC Line Fault Checking Enabled";
            }
        }

        private void chk_DC_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_DC.Checked)
            {
                // Same inverted rule: checked means DC Rail checking is off.
                chk_DC.Text = "DC Rail Fault Checking Disabled";
            }
            else
            {
                chk_DC.Text = "DC Rail Fault Checking Enabled";
            }
        }

        private void chk_OP_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_OP.Checked)
            {
                chk_OP.Text = "Over Power Fault Checking Disabled";
            }
            else
            {
                chk_OP.Text = "Over Power Fault Checking Enabled";
            }
        }

        private void chk_CoolerInt_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_CoolerInt.Checked)
            {
                chk_CoolerInt.Text = "Cooler Interlock Fault Checking Disabled";
            }
            else
            {
                chk_CoolerInt.Text = "Cooler Interlock Fault Checking Enabled";
            }
        }

        private void chk_ExtInt_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ExtInt.Checked)
            {
                chk_ExtInt.Text = "Ext Interlock Fault Checking Disabled";
            }
            else
            {
                chk_ExtInt.Text = "Ext Interlock Fault Checking Enabled";
            }
        }

        private void chk_PTInt_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_PTInt.Checked)
            {
                chk_PTInt.Text = "PT Interlock Fault Checking Disabled";
            }
            else
            {
                chk_PTInt.Text = "PT Interlock Fault Checking Enabled";
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        //LVPS
        private void chk_LVPS_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_LVPS.Checked)
            {
                // Same rule for LVPS: checked means "Disabled".
                chk_LVPS.Text = "LVPS Fault Checking Disabled";
            }
            else
            {
                chk_LVPS.Text = "LVPS Fault Checking Enabled";
            }
        }

        private void chk_OT_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_OT.Checked)
            {
                chk_OT.Text = "Over Temperature Fault Checking Disabled";
            }
            else
            {
                chk_OT.Text = "Over Temperature Fault Checking Enabled";
            }
        }


        private void numEdit_TimeoutVal_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // Only an upper limit of 10 is applied here, so a value of 15 becomes 10. Setting
            // Value raises this event again, but the new value is 10, so the check does not
            // repeat.
            if (numEdit_TimeoutVal.Value > 10)
                numEdit_TimeoutVal.Value = 10; 
        }
        private void chk_WatchdogEn_CheckedChanged(object sender, EventArgs e)
        {

            // Here the caption names the state the box is in: checked shows "Enable" and unchecked
            // shows "Disable".
            if (chk_WatchdogEn.Checked)
                chk_WatchdogEn.Text = "Enable";
            else
                chk_WatchdogEn.Text = "Disable"; 
        }
        #region Passwords
        private void led_PSFault1_DoubleClick(object sender, EventArgs e)
        {
            String returnVal = "";

            // ModifierKeys is read at the moment of the double-click and compared for an exact
            // match. Ctrl alone handles the HV control panel and Alt alone handles the factory
            // tabs; any other keys, Ctrl+Alt included, do nothing.
            if (Control.ModifierKeys == Keys.Control)
            {
                // The hidden panel counts as the locked state. A second Ctrl-double-click hides
                // the panel again without asking for a password.
                if (box_HVControl.Visible == false)
                {
                    // The prompt text is looked up in the resource set using the English sentence
                    // as its key.
                    returnVal = InputBox(resource.GetString("This is a password restricted area! Enter a Password to gain access:"), "HV Control Password Requested", "*******");

                    // The password is the HVControlPassword setting of the program's .config file.
                    if (returnVal == System.Configuration.ConfigurationManager.AppSettings["HVControlPassword"])
                    {
                        // Only an exact, case-sensitive match reaches this point, and it shows the
                        // group box, its button and label32 together.
                        box_HVControl.Visible = true;
                        box_HVControl.Enabled = true;
                        btn_HVControl.Visible = true;
                        btn_HVControl.Enabled = true;
                        label32.Visible = true;
                        label32.Enabled = true;



                    }
                    else
                    {
                        // An empty return is taken to mean Cancel, so an empty entry is not
                        // logged; a wrong password that is not empty is written to the error log.
                        if (returnVal != "")  //Don't warn TRA of invalid password if cancel has been pressed.
                        {
                            errorlogger.WriteInfoToFile(resource.GetString("Invalid Password please try again"));
                        }
                    }
                }
                else
                {
                    box_HVControl.Visible = false;
                    box_HVControl.Enabled = false;
                    btn_HVControl.Visible = false;
                    btn_HVControl.Enabled = false;
                    label32.Visible = false;
                    label32.Enabled = false;

                }
            }

            else if (Control.ModifierKeys == Keys.Alt)
            {
                // Whether userConfigTab is present stands for the factory lock state, so the three
                // tabs are always added and removed together.
                if (!tabcontrol1.TabPages.Contains(userConfigTab))
                {
                    returnVal = InputBox(resource.GetString("This is a password restricted area! Enter a Password to gain access:"), "Factory Password Requested", "*******");

                    // Unlike the HV control prompt, a wrong factory password is not logged. The
                    // password is the FactoryPassword setting of the program's .config file.
                    if (returnVal == System.Configuration.ConfigurationManager.AppSettings["FactoryPassword"])
                    {
                        // Add places each page after the existing tabs, so they appear in the
                        // order filament control, user config and factory config.
                        tabcontrol1.TabPages.Add(filControlTab);
                        tabcontrol1.TabPages.Add(userConfigTab);
                        tabcontrol1.TabPages.Add(factoryConfigTab);
                    }
                }
                else
                {
                    // Alt-double-clicking while the tabs are shown relocks by removing them, with
                    // no password.
                    tabcontrol1.TabPages.Remove(filControlTab);
                    tabcontrol1.TabPages.Remove(userConfigTab);
                    tabcontrol1.TabPages.Remove(factoryConfigTab);
                }
            }

        }
        #endregion

        #region  User Input Events


        private void btn_mASet_MouseDown(object sender, MouseEventArgs e)
        {
            // The flag is only set here, on mouse down, before the user starts to drag the
            // control.
            maValUpdating = true;    //So that updating isn't interrupted while the user is scrolling the set value
        }

        private void btn_KVSet_MouseDown(object sender, MouseEventArgs e)
        {
            kvValUpdating = true;    //So that updating isn't interrupted while the user is scrolling the set value 
        }

        // A value typed into Programmed kV or mA moves its dial, which Set kV and Set mA send; the
        // values that polling writes there do not. A value outside the dial's range is put back.
        private void Input_KVSet_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // The event's Action is compared by its name. If a typed value is out of range, SetKv
            // throws, and the box is reset to GetKv(). That reset is programmatic, so this handler
            // does not run SetKv a second time for it.
            if (e.Action.ToString() != "Programmatic")
            {
                try
                {
                    SetKv(e.NewValue);
                }
                catch (ArgumentOutOfRangeException)
                {
                    Input_KVSet.Value = GetKv();
                }
            }
        }

        private void Input_mASet_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            if (e.Action.ToString() != "Programmatic")
            {
                try
                {
                    // The mA box follows the same rule as kV: a rejected value is replaced by the
                    // current GetmA() reading.
                    SetmA(e.NewValue);
                }
                catch (ArgumentOutOfRangeException)
                {
                    Input_mASet.Value = GetmA();
                }
            }
        }

        private void btn_ExposureTimeSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Exposure time uses the same mouse-down flag as the kV and mA set buttons.
            exposureTimeUpdating = true;    //So that updating isn't interrupted while the user is scrolling the set value
        }

        private void Dial_ExpoTimeMin_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
        }

        private void Dial_ExpoTimeSec_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
        }
    
        private void CB_PrewarningAudio_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CB_XrayOnWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CB_ExpCountDir_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CB_TimerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btn_xray_on_Click(object sender, EventArgs e)
        {
            // Command "98," is a toggle driven by xray_on_state. The first click sends "1," and
            // starts tmr_xray_off, and the next click sends "0," and stops it. HVOff clears the
            // same flag, so after an HVOff the next click sends "1," again.
            UserInteruptCmd = "98,";

            if (!xray_on_state)
            {
                    CmdArgs = "1,";
                    xray_on_state = true;
                    tmr_xray_off.Enabled = true;
            }
            else
            {
                CmdArgs = "0,";
                xray_on_state = false;
                tmr_xray_off.Enabled = false;
            }

            // UserInteruptCmd and CmdArgs are fields shared with the off button, so they keep
            // whatever values the last click left in them.
            this.MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));


        }

        private void btn_xray_off_Click(object sender, EventArgs e)
        {
            // Command "99," toggles in the same way on xray_off_state, with tmr_xray_off_dly in
            // place of tmr_xray_off.
            UserInteruptCmd = "99,";
           
            if (!xray_off_state)
            {
                    CmdArgs = "1,";
                    xray_off_state = true;
                    tmr_xray_off_dly.Enabled = true;
            }
            else
            {
                CmdArgs = "0,";
                xray_off_state = false;
                tmr_xray_off_dly.Enabled = false;
            }

            this.MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));

            // The off command is queued before seasoning is stopped. gExpoTimeInterupted is set
            // before fn_StopSeasoning runs, so the flag is already true during that call.
            if (gSeasoningActive)
            {
                gExpoTimeInterupted = true;
                fn_StopSeasoning();
            }
            // "77," with "0," is queued after every click, whether the toggle went on or off and
            // whether seasoning was running.
            UserInteruptCmd = "77,";
            CmdArgs = "0,";
            MessageQue.Enqueue(outputMessage.BuildCommand(UserInteruptCmd, CmdArgs));
        }
        #endregion

        #region Seasoning Events

        private void radio_D7toD30_CheckedChanged(object sender, EventArgs e)
        {
                // If no warm-up is required, or the required one is this profile, this profile is
                // chosen. Otherwise the required profile wins and its radio is checked. For
                // example, "H8toH16" selects H8toH16 and checks radio_H8toH16, which raises that
                // radio's own handler.
                if (gWarmUpRequired == "None" || gWarmUpRequired == "D7toD30")
                {
                    TubeSeasoning.SelectSeasonProfile("D7toD30");
                }
                else
                {
                    TubeSeasoning.SelectSeasonProfile(gWarmUpRequired);
                    // An unknown name is still passed to SelectSeasonProfile, but no radio is
                    // checked for it. CheckedChanged also fires when this radio is cleared, so the
                    // handler runs when it is unchecked too.
                    switch (gWarmUpRequired)
                    {
                        case "H16toD7":
                            radio_H16toD7.Checked = true;
                            break;
                        case "H8toH16":
                            radio_H8toH16.Checked = true;
                            break;
                        case "H4toH8":
                            radio_H4toH8.Checked = true;
                            break;
                        case "OverD30":
                            radio_OverD30.Checked = true;
                            break;
                        default:
                            break;
                    }
                }
            // The start button is enabled on every path, whichever profile ended up selected.
            btn_StartSeasoning.Enabled = true;
            
        }

        private void radio_OverD30_CheckedChanged(object sender, EventArgs e)
        {
                // This follows the same pattern as the D7toD30 handler, but its switch can also
                // move the selection to radio_D7toD30 when that warm-up is required.
                if (gWarmUpRequired == "None" || gWarmUpRequired == "OverD30")
                {
                    TubeSeasoning.SelectSeasonProfile("OverD30");
                }
                else
                {
                    TubeSeasoning.SelectSeasonProfile(gWarmUpRequired);
                    switch (gWarmUpRequired)
                    {
                        case "H16toD7":
                            radio_H16toD7.Checked = true;
                            break;
                        case "H8toH16":
                            radio_H8toH16.Checked = true;
                            break;
                        case "H4toH8":
                            radio_H4toH8.Checked = true;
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

        private void radio_NewTube_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other radios, this one loads a profile file by path and does not enable
            // the start button or look at gWarmUpRequired. The path is relative to the working
            // directory, and the handler also runs when the radio is cleared.
            TubeSeasoning.OpenSeasoningProfile(@".\Seasoning_Profiles\new_tube.txt");
        }
        #endregion

        #region Main Application Event Trigger Functions

        protected override void Dispose(bool disposing)
        {
            // The connection is closed first on every call, whether disposing is true or false,
            // before any components are released.
            Coms.closeConnection();
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // The base Form's cleanup runs last, after Coms and the components container have been
            // handled.
            base.Dispose(disposing);
        
        
        
        }
        #endregion
    }
}
