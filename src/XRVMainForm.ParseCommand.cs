/*
 * Turns one comma-separated reply from the X-ray power supply into form updates. ParseCommand
 * first moves itself onto the UI thread, then splits the reply and switches on field 0 to pick a
 * handler. Each handler reads its fields by fixed position and sets LEDs, numeric displays, input
 * controls, tab selection and shared form fields. The scale factors stored by the REQUEST_SCALING
 * handler convert raw counts in the system-voltage, ADC-monitor, setpoint, user-config and
 * power-limit handlers, so those replies show meaningful numbers only after a scaling reply has
 * been handled. The exposure-timer and seasoning flags are shared between the status, setpoint and
 * user-config handlers. Any exception during parsing is caught and discarded, so a short or
 * malformed reply is dropped part-way through, after whatever it had already updated.
 */
#undef NEW
#undef REV240

using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using Commands = XRV.PowerSupply.Commands;


namespace XRV
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class XRVMainForm : System.Windows.Forms.Form, IXRVForm
    {
        #region ParseCommand

        /// <summary>
        /// Takes a reply of the form "ID,field1,field2,..." and returns nothing. When called from a
        /// thread other than the form's own, it queues itself with BeginInvoke and returns before
        /// anything is parsed, so the caller never waits for the UI. On the UI thread it parses the
        /// reply and applies it at once.
        /// </summary>
        public void ParseCommand(String data)
        {
            string[] dataArray;
            string commandID;
            double tempData;
            bool startExpoTimer = false;

            // The catch below takes every exception, such as an index past the end of a short
            // reply, a FormatException from Parse, or a null reply. Controls already written
            // before the failure keep their new values, and the rest of that reply is lost without
            // any message.
            try
            {
                // InvokeRequired is true when this runs on a thread other than the one that
                // created the form's handle, for example a communication receive thread. Windows
                // Forms controls must only be touched from that creating thread.
                if (this.InvokeRequired)
                {
                    // The reply is wrapped in an object array because BeginInvoke passes its
                    // arguments to the delegate that way. If the form has no handle yet,
                    // BeginInvoke throws, and the catch below discards the reply.
                    Object[] objs = new Object[] { data, };
                    this.BeginInvoke(new parseCommandDelegate(ParseCommand), objs);
                    return;
                }

                // Fields are addressed by position, and empty fields are kept. For example,
                // "X,1,,0" splits into ["X","1","","0"], so dataArray[3] is "0". Index 0 is always
                // the command ID.
                dataArray = data.Split(',');
                commandID = dataArray[0];
                // The raw reply goes to the status bar before dispatch. Even unknown IDs, and
                // replies that later throw, are therefore shown.
                toolStripStatusLabel3.Text = resource.GetString("RX") + data;

                // Switching on a string requires each Commands case label to be a compile-time
                // constant string. Matching is exact and case-sensitive. IDs with no case reach
                // default and change nothing beyond the status bar.
                switch (commandID)
                {
                    case Commands.PROG_BAUD_RATE:
                        // A "$" in field 1 is read as success here and in several other cases
                        // below. Any other value takes the failure branch.
                        if (dataArray[1] == "$")
                        {
                            // After OK a serial link is saved and reopened at the rate that was
                            // sent; an Ethernet or USB link has no rate to change.
                            System.Windows.Forms.MessageBox.Show("Baud rate Change successful. Click OK to automatically change GUI to this baud rate.", "Baud Rate");
                            // The comparison is exact and case-sensitive. The rate is copied into
                            // UserSettings before the save and reopen calls, which take no
                            // arguments.
                            if (UserSettings.ComType == "SERIAL")
                            {
                                UserSettings.baud = gFwBaudRate;
                                fn_SaveSerialLink();
                                fn_OpenComLink();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Baud rate Change NOT Successful. Please try again!");
                        }
                        break;

                    // Only the "$" success reply produces a message. Any other reply to this
                    // command is silently ignored.
                    case Commands.RESET_FAULTS: //response to cleanfaults
                        if (dataArray[1] == "$")
                        {
                            fn_TellUser("Faults cleared!");
                        }
                        break;

                    // The status reply is read at fields 1, 2, 3, 5, 6, 7, 8, 9, 16 and 17, so it
                    // needs at least 18 fields. Fields 4 and 10 to 15 are not read. The meaning of
                    // "1" differs by field: for the interlock fields "1" means no fault, but for
                    // the HV fault field "1" means a fault.
                    case Commands.REQUEST_STATUS: //Front/Rear Keyswitch (Xray outputs Enabled/disabled (Software key)) 
                        // Only an exact "1" counts as enabled. Any other text, including "0" or an
                        // empty field, takes the disabled branch.
                        if (dataArray[1] == "1")
                        {
                            WarningPic.Visible = true;
                            led_XrayStat1.Value = true;
                            led_xraystat2.Value = true;
                        }
                        else
                        {
                            WarningPic.Visible = false;
                            led_XrayStat1.Value = false;
                            led_xraystat2.Value = false;

                            // This stops the exposure countdown but leaves gExpoTimerUsed and
                            // gExposureTime as they are. The supply-ready branch further down can
                            // therefore re-enable the timer on a later status reply.
                            if (tmr_ExposureTime.Enabled) tmr_ExposureTime.Enabled = false;
                        }
                        //01 Interlock 1 Fault
                        if (dataArray[2] == "1")
                        {
                            //No fault
                            led_Intlk1.Value = false;
                        }
                        else
                        {
                            //Fault-yes
                            led_Intlk1.Value = true;
                        }

                        //02 Interlock 2 Fault
                        if (dataArray[3] == "1")
                        {
                            //No fault
                            led_Intlk2.Value = false;
                        }
                        else
                        {
                            //Fault-yes
                            led_Intlk2.Value = true;
                        }

                        //05 HV Fault Status
                        if (dataArray[5] == "1")
                        {
                            //Fault
                            if (btn_HVControl.Value == true)
                            {
                                // The HV button is written only while it is on. A fault reply that
                                // repeats while the button is already off leaves it alone.
                                btn_HVControl.Value = false;
                            }
                            // Both fault LEDs are set together, so the two views they sit on
                            // always agree.
                            led_PSFault1.Value = true;
                            led_PSFault2.Value = true;

                            // An exposure that was counting is marked as interrupted. The ready
                            // branch below then restarts it from OrigExpoTime rather than resuming
                            // it.
                            if (gExpoTimerUsed)
                                gExpoTimeInterupted = true;

                            // A supply fault ends any seasoning run that is active.
                            if (gSeasoningActive)
                                fn_StopSeasoning();

                        }
                        else
                        {
                            //Noe Fault
                            led_PSFault1.Value = false;
                            led_PSFault2.Value = false;
                        }

                        //06 Local FP Status
                        if (dataArray[6] == "1")
                        {
                            //Local Enabled
                            toolStripStatusLabel5.Text = "Local Mode Enabled";
                        }
                        else
                        {
                            //Remote Enabled
                            toolStripStatusLabel5.Text = "Remote Mode Enabled";
                        }

                        //07 Fil Enabled
                        if (dataArray[7] == "1")
                        {
                            //Fil enabled
                            led_filenable.Value = true;
                            // The filament-enabled LED and the filament-on LED always follow field
                            // 7 together.
                            led_FilOn.Value = true;
                        }
                        else
                        {
                            //Fil not enabled
                            led_filenable.Value = false;
                            led_FilOn.Value = false;
                        }

                        //08 Prewarn Status
                        if (dataArray[8] == "1")
                        {
                            //Prewarn Faulted
                        }
                        else
                        {
                            //Prewarn Not Faulted
                        }

                        //09 X-ray ON Status
                        if (dataArray[9] == "1")
                        {
                            //X-ray ON
                            led_Prewarn.Value = true;
                        }
                        else
                        {
                            //not on
                            led_Prewarn.Value = false;
                        }

                        // When field 16 reports ready, an exposure is either restarted or resumed.
                        // If the exposure was interrupted by a fault, it restarts from its full
                        // original time. If it was only stopped, for example by the
                        // disabled-outputs branch above, it resumes from the remaining
                        // gExposureTime. Because this branch runs on every status reply while
                        // ready and gExpoTimerUsed is true, the timer is re-enabled and the
                        // display rewritten on each poll.
                        if (dataArray[16] == "1")
                        {
                            //X-ray Supply Ready to operate
                            led_SupplyReady.Value = true;
                            //start counting if we paused due to faults
                            if (!startExpoTimer)
                            {
                                // gExpoTimeInterupted is checked first, so a fault interruption
                                // takes precedence over a plain resume. It is cleared here so the
                                // reset to OrigExpoTime happens only once per fault.
                                if (gExpoTimeInterupted)
                                {
                                    gExpoTimeInterupted = false;
                                    gExpoTimerUsed = true;
                                    tmr_ExposureTime.Enabled = true;
                                    // This resets the countdown to the full original duration,
                                    // throwing away any time already counted.
                                    gExposureTime = OrigExpoTime;
                                    // The time is split into minutes and seconds. For example, 150
                                    // gives "30" seconds and "2" minutes. These texts carry no "
                                    // S"/" M" suffix, unlike the ones written by the exposure-data
                                    // reply.
                                    MSSD_ExpoTimeSec.DisplayText = Math.Floor(gExposureTime % 60).ToString();
                                    MSSD_ExpoTimeMin.DisplayText = Math.Floor(gExposureTime / 60).ToString();
                                }
                                else if (gExpoTimerUsed)
                                {
                                    // This resume path keeps the current remaining time and only
                                    // restarts the timer and refreshes the display.
                                    tmr_ExposureTime.Enabled = true;
                                    MSSD_ExpoTimeSec.DisplayText = Math.Floor(gExposureTime % 60).ToString();
                                    MSSD_ExpoTimeMin.DisplayText = Math.Floor(gExposureTime / 60).ToString();
                                }
                            }
                        }
                        else
                        {
                            // When the supply is not ready, only the ready LED is cleared. A
                            // running exposure timer is not stopped here.
                            led_SupplyReady.Value = false;
                            startExpoTimer = false;
                        }

                        //17 Internal Interlock Fault Status
                        if (dataArray[17] == "1")
                        {
                            //Not faulted
                            led_InternalIntlk.Value = false;
                        }
                        else
                        {
                            //Faulted
                            led_InternalIntlk.Value = true;
                        }
                        break;

                    // Raw ADC counts from fields 1, 4, 5, 6, 9 and 10 are multiplied by fixed
                    // factors. Only the kV monitor uses the scaling-reply factor. int.Parse
                    // rejects decimal text, so such a reply throws and stops at the first
                    // non-integer field.
                    case Commands.REQUEST_SYSTEM_VOLTAGES: //analog monitor readbacks
                        // For example, a count of 400 gives 400 × 0.07326007 = 29.304, shown as
                        // "29.3". The Fahrenheit value is then 29.304 × 1.8 + 32 = 84.747, shown
                        // as "84.7". The "#"-only formats print nothing before the point for
                        // values below 1.
                        tempData = int.Parse(dataArray[1]) * 0.07326007;
                        mssd_Temperature.DisplayText = tempData.ToString("###.#");
                        thermometer2.Value = tempData;
                        tempData = tempData * 1.8 + 32;
                        mssd_TemperatureF.DisplayText = tempData.ToString("###.#");

                        // gA2D_KVScaleFactor is the maximum kV × 1.25 / 4095, set by the scaling
                        // reply. Until that reply has been handled, this shows whatever value the
                        // field holds.
                        tempData = int.Parse(dataArray[4]) * gA2D_KVScaleFactor;
                        mssd_KVmonCath.DisplayText = tempData.ToString("####.##");

                        tempData = int.Parse(dataArray[5]) * 0.0898792;
                        mssd_ACLineCath.DisplayText = tempData.ToString("####.##");

                        tempData = int.Parse(dataArray[6]) * 0.12210012;
                        mssd_DCRailCath.DisplayText = tempData.ToString("####.##");

                        tempData = int.Parse(dataArray[9]) * 0.004395604;
                        mssd_Pos15.DisplayText = tempData.ToString("####.##");

                        // The 2267.0 forces floating-point division, where an integer 2267 would
                        // truncate. For example, a count of 2267 gives (1 × 1.661 − 4.16527) /
                        // 0.166945 ≈ −15.00.
                        tempData = (int.Parse(dataArray[10]) / 2267.0 * 1.661 - 4.16527) / 0.166945;
                        mssd_Neg15.DisplayText = tempData.ToString("####.##");
                        break;

                    // This handler gives the user control, sets the unit's maximum kV and mA, and
                    // sizes both dials. It also derives every DAC and A2D scale factor that the
                    // other handlers multiply raw counts by. Field 2 is in tenths: fields
                    // "160,100" give gUnitMaxKV 160 and gUnitMaxmA 10.
                    case Commands.REQUEST_SCALING://KV
                        fn_GiveUserControl(true);
                        gUnitMaxKV = Double.Parse(dataArray[1]);
                        gUnitMaxmA = Double.Parse(dataArray[2]) / 10;

                        // If either maximum is zero, both are forced to 1. This keeps the dial
                        // ranges and the scale factors from being zero, at the cost of dials
                        // running 0 to 1.
                        if ((gUnitMaxKV == 0) || (gUnitMaxmA == 0))
                        {
                            gUnitMaxmA = 1;
                            gUnitMaxKV = 1;
                            System.Windows.Forms.MessageBox.Show(resource.GetString("Warning the units Personality could not be read. Defaults will be used"));
                        }

                        Dial_SetmA.Range = new NationalInstruments.UI.Range(0, gUnitMaxmA);
                        Dial_SetKV.Range = new NationalInstruments.UI.Range(0, gUnitMaxKV);
                        led_PowerOn.Value = true;

                        // Only an exact "1" gives "Bipolar". The model-number reply later compares
                        // gUnitPolarity with that same text.
                        if (dataArray[3] == "1")
                        {
                            gUnitPolarity = "Bipolar";
                        }
                        else
                        {
                            gUnitPolarity = "Unipolar";
                        }

                        // 4095 is the full count of a 12-bit converter. With a maximum of 160, the
                        // factor is 160 / 4095 ≈ 0.03907, so a DAC count of 4095 maps back to 160.
                        this.gDAC_KVScaleFactor = (gUnitMaxKV / 4095);
                        this.txt_KVDACScalings.Text = gDAC_KVScaleFactor.ToString("F5") + " V/bit";
                        this.gDAC_mAScaleFactor = (gUnitMaxmA / 4095);
                        this.txt_mADACScalings.Text = gDAC_mAScaleFactor.ToString("F5") + " V/bit";
                        // The filament and preheat DAC factors do not depend on the unit. Both are
                        // fixed at 5.0 / 4095 ≈ 0.00122 per count.
                        this.gDAC_FilScaleFactor = (5.0 / 4095);
                        this.txt_FilDACScalings.Text = gDAC_FilScaleFactor.ToString("F5") + " V/bit";
                        this.gDAC_PreheatScaleFactor = (5.0 / 4095);
                        this.txt_PreheatScalings.Text = gDAC_PreheatScaleFactor.ToString("F5") + " V/bit";

                        // The A2D kV factor includes a 1.25 multiplier. With a maximum of 160, a
                        // full-scale count of 4095 reads back as 200, which is 125% of the
                        // maximum.
                        this.gA2D_KVScaleFactor = (gUnitMaxKV * 1.25 / 4095);
                        this.txt_KVADScalings.Text = gA2D_KVScaleFactor.ToString("F5") + " V/bit";

                        this.gA2D_mAScaleFactor = (gUnitMaxmA * 1.25 / 4095);

                        this.txt_maADScalings.Text = gA2D_mAScaleFactor.ToString("F5") + " V/bit";
                        // The filament and preheat A2D factors are fixed at 6.25 / 4095 ≈ 0.00153
                        // per count.
                        this.gA2D_FilScaleFactor = (6.25 / 4095);
                        this.txt_FilADScalings.Text = gA2D_FilScaleFactor.ToString("F5") + " V/bit";
                        this.gA2D_PreheatScaleFactor = (6.25 / 4095);
                        txt_PreheatADScalings.Text = gA2D_PreheatScaleFactor.ToString("F5") + " V/bit";

                        break;
                    // A reply with exactly two fields takes the older-unit path. Any longer reply
                    // parses field 1 for a model code and a wattage. Both paths put gUnitMaxKV,
                    // gUnitMaxmA and gUnitPolarity in the title, so the title shows the scaled
                    // values only if the scaling reply was handled first.
                    case Commands.REQUEST_MODEL_NUMBER:
                        if (dataArray.Length == 2)//Old unit
                        {
                            this.Text = resource.GetString("SPX User Interface GUI for:") + " " + dataArray[1] + " " + gUnitMaxKV + " " + resource.GetString("KV") + " " + gUnitMaxmA + resource.GetString("mA") + " " + gUnitPolarity + " " + resource.GetString("mode supply");
                            // The power-limit input range depends on the polarity text from the
                            // scaling reply. "Bipolar" caps the range at 4500, and anything else
                            // uses the default wattage from PowerSupply.Characteristics.
                            if (gUnitPolarity == "Bipolar")
                            {
                                Input_PowerLimit.Range = new NationalInstruments.UI.Range(0, 4500);
                            }
                            else
                            {
                                Input_PowerLimit.Range = new NationalInstruments.UI.Range(0, PowerSupply.Characteristics.Wattage);
                            }
                        }
                        else
                        {

                            string unitModel;
                            double unitWattage;

                            // Model names come only from an exact "1", "2" or "3". Any other text,
                            // including one carrying a letter, gives "Unknown Model".
                            if (dataArray[1] == "1") unitModel = "LPX160";
                            else if (dataArray[1] == "2") unitModel = "LPX200";
                            else if (dataArray[1] == "3") unitModel = "LPX300";
                            else unitModel = "Unknown Model";

                            this.Text = resource.GetString("SPX User Interface GUI for:") + " " + unitModel + " " + gUnitMaxKV + " " + resource.GetString("KV") + " " + gUnitMaxmA + resource.GetString("mA") + " " + gUnitPolarity + " " + resource.GetString("mode supply");

                            // The wattage is the text after a letter. Both letters are tested
                            // first so that "N" wins when both appear. For example, "P250N300"
                            // splits on 'N' into ["P250","300"] and gives 300. With a second 'N',
                            // only the piece between the first and second is used.
                            if (dataArray[1].Contains("P") && dataArray[1].Contains("N"))
                            {
                                // dataArray is replaced by the pieces of field 1. Nothing after
                                // this point in the case reads the original reply fields.
                                dataArray = dataArray[1].Split('N');
                                unitWattage = Double.Parse(dataArray[1]);
                            }
                            else if (dataArray[1].Contains("P"))
                            {
                                // For example, "P300" splits into ["", "300"], so the wattage
                                // becomes 300.
                                dataArray = dataArray[1].Split('P');
                                unitWattage = Double.Parse(dataArray[1]);
                            }
                            else if (dataArray[1].Contains("N"))
                            {
                                dataArray = dataArray[1].Split('N');
                                unitWattage = Double.Parse(dataArray[1]);
                            }
                            else
                            {
                                // When field 1 has neither letter, the default wattage from
                                // PowerSupply.Characteristics is used.
                                unitWattage = PowerSupply.Characteristics.Wattage;
                            }

                            Input_PowerLimit.Range = new NationalInstruments.UI.Range(0, unitWattage);
                        }

                        // gMaxPowerFactor multiplies the raw power value in the power-limit reply.
                        // It is reset to 1 on every model reply, on both paths.
                        this.gMaxPowerFactor = 1;

                        break;

                    // Fields 1 to 3 are A2D readbacks converted with the A2D factors. Fields 4 to
                    // 7 are programmed DAC values converted with the DAC factors. The kV and mA
                    // inputs are overwritten only when neither their dial nor their input box has
                    // focus and the matching updating flag is clear, so a value being edited is
                    // not replaced by a polled one.
                    case Commands.REQUEST_ADC_MONITORS://DAC Feadback (values returned in corresponding bits)
                        tempData = double.Parse(dataArray[1]) * gA2D_KVScaleFactor;
                        this.MSSD_KV_Fdbk.DisplayText = tempData.ToString("###.##") + " KV";

                        tempData = double.Parse(dataArray[2]) * gA2D_mAScaleFactor;
                        this.MSSD_mAFdBk.DisplayText = tempData.ToString("##.#") + "mA";

                        tempData = double.Parse(dataArray[3]) * gA2D_FilScaleFactor;
                        this.MSSD_FilFdBk.DisplayText = tempData.ToString("##.#") + "A";
                        // The same filament reading is written to two displays so that both views
                        // agree.
                        this.MSSD_FilFdBk2.DisplayText = tempData.ToString("##.#") + "A";

                        tempData = double.Parse(dataArray[4]) * gDAC_KVScaleFactor;
                        // The exact zero test is reliable because 0 times any factor is exactly 0.
                        // A "##.#" format would render zero as an empty string, so an explicit "0
                        // KV" is written instead.
                        if (tempData == 0)
                        {
                            MSSD_KVProgFdBk.DisplayText = "0 KV";
                            if (!(Dial_SetKV.ContainsFocus || this.Input_KVSet.ContainsFocus))
                            {
                                if (!kvValUpdating)
                                {
                                    this.Input_KVSet.Value = 0;
                                }
                            }
                        }
                        else
                        {
                            MSSD_KVProgFdBk.DisplayText = tempData.ToString("##.#") + "KV";
                            if (!(Dial_SetKV.ContainsFocus || this.Input_KVSet.ContainsFocus))
                            {
                                if (!kvValUpdating)
                                {
                                    this.Input_KVSet.Value = tempData;
                                }
                            }
                        }
                        // The mA setpoint follows the same rules as kV, guarded by the mA dial and
                        // input focus and by maValUpdating.
                        tempData = double.Parse(dataArray[5]) * gDAC_mAScaleFactor;
                        if (tempData == 0)
                        {
                            MSSD_mAProgFdBk.DisplayText = "0 mA";
                            if (!(Dial_SetmA.ContainsFocus || this.Input_mASet.ContainsFocus))
                            {
                                if (!maValUpdating)
                                {
                                    this.Input_mASet.Value = 0;
                                }
                            }

                        }
                        else
                        {
                            MSSD_mAProgFdBk.DisplayText = tempData.ToString("##.#") + "mA";
                            if (!(Dial_SetmA.ContainsFocus || this.Input_mASet.ContainsFocus))
                            {
                                if (!maValUpdating)
                                {
                                    this.Input_mASet.Value = tempData;
                                }
                            }
                        }
                        // The filament and preheat setpoints only update their displays; no input
                        // control is touched.
                        tempData = double.Parse(dataArray[6]) * gDAC_FilScaleFactor;
                        if (tempData == 0)
                        {
                            MSSD_LimitProgFdBk.DisplayText = "0 A";
                        }
                        else
                        {
                            MSSD_LimitProgFdBk.DisplayText = tempData.ToString("##.#") + "A";
                        }

                        // The preheat value uses the fixed preheat DAC factor of 5.0 / 4095.
                        tempData = double.Parse(dataArray[7]) * gDAC_PreheatScaleFactor;
                        if (tempData == 0)
                        {
                            MSSD_PreheatProgFdBk.DisplayText = "0 A";
                        }
                        else
                        {
                            MSSD_PreheatProgFdBk.DisplayText = tempData.ToString("##.#") + "A";
                        }

                        break;
                    // The programmed kV is returned in DAC counts and converted with the same
                    // factor used for field 4 of the ADC-monitor reply.
                    case Commands.REQUEST_KV_SETPOINT: //programmed kV
                        tempData = double.Parse(dataArray[1]) * gDAC_KVScaleFactor;
                        MSSD_KVProg.DisplayText = tempData.ToString("##.#") + "KV";
                        break;
                    // Field 1 is a result code. "1" (out of range) and "2" (over the power limit)
                    // are logged and also stop seasoning. "3" (ramping) is only logged. Any other
                    // value, including success, is ignored.
                    case Commands.PROG_KV_SETPOINT: //programmed kV
                        if (dataArray[1] == "1")
                        {
                            errorlogger.WriteInfoToFile(resource.GetString("The KV Value entered is out of range, please re-enter a valid number."));
                            if (gSeasoningActive)
                                fn_StopSeasoning();
                        }
                        else if (dataArray[1] == "2")
                        {
                            errorlogger.WriteInfoToFile(resource.GetString("This value exceeds the(KV)power limit value set by the user configurations manager. Please enter a valid range."));
                            if (gSeasoningActive)
                                fn_StopSeasoning();
                        }
                        else if (dataArray[1] == "3")
                        {
                            errorlogger.WriteInfoToFile("This KV value is not programmed because KV is ramping, please try again later.");
                        }
                        break;
                    // The codes mean the same as for the kV setpoint: "1" and "2" stop seasoning,
                    // and "3" is only logged.
                    case Commands.PROG_MA_SETPOINT: //programmed mA 
                        if (dataArray[1] == "1")
                        {
                            errorlogger.WriteInfoToFile(resource.GetString("The mA Value entered is out of range, please re-enter a valid number."));
                            if (gSeasoningActive)
                                fn_StopSeasoning();
                        }
                        else if (dataArray[1] == "2")
                        {
                            errorlogger.WriteInfoToFile(resource.GetString("This value exceeds the (mA)power limit value set by the user configurations manager. Please enter a valid range."));
                            if (gSeasoningActive)
                                fn_StopSeasoning();
                        }
                        else if (dataArray[1] == "3")
                        {
                            errorlogger.WriteInfoToFile("This mA value is not programmed because mA is ramping, please try again later.");
                        }
                        break;

                    // The error is logged and the errors tab is shown only when the reply is "1"
                    // and the HV button is currently on. Otherwise the reply has no effect.
                    case Commands.PROG_HV_ON://HV fault state (true if HV can't be turned on)
                        if (dataArray[1] == "1")
                        {
                            if (this.btn_HVControl.Value)
                            {
                                errorlogger.WriteInfoToFile(resource.GetString("Can not Turn on HV, a Fault is present. Check Status tab for more information."));
                                tabcontrol1.SelectTab(ShowErrors);
                            }
                        }
                        break;

                    // On success, the main tab is shown and the user is asked to re-enter kV and
                    // mA. On "1", the user is told to turn high voltage off first. Any other value
                    // is ignored.
                    case Commands.SET_LRG_SML_FILAMENT: //filament selection
                        if (dataArray[1] == "$")
                        {
                            tabcontrol1.SelectTab(MainControl);
                            System.Windows.Forms.MessageBox.Show(resource.GetString("Please re-enter values for KV and mA."), resource.GetString("Filament Selection Message"));
                        }
                        else
                        {
                            if (dataArray[1] == "1")
                            {
                                errorlogger.WriteInfoToFile(resource.GetString("Please Turn off High Voltage before attempting to change the filament size."));
                                tabcontrol1.SelectTab(ShowErrors);
                            }
                        }
                        break;

                    // The FPGA part and build numbers are shown as received, without parsing.
                    case Commands.REQUEST_FPGA_PART_NUM: //AVR Ver
                        txt_FPGA_PartNum.Text = dataArray[1];
                        txt_FPGA_BuildNum.Text = dataArray[2];
                        break;

                    // The DSP part number and build are shown first. The text after the first '-'
                    // in the part number is then parsed as the firmware revision, so "X-12" gives
                    // 12. A part number with no '-' or a non-numeric piece throws, and the
                    // compatibility check is skipped while the text boxes keep their new values.
                    case Commands.REQUEST_PART_REV:
                        this.txt_DSP_PartNum.Text = dataArray[1];
                        this.txt_DSP_Build.Text = dataArray[2];

                        /*
                         * Check to see if GUI firmware contains "customer firmware"
                         * If it does we check supported firmware list
                         * This is for future versions of firmware. 
                        */
                        dataArray = dataArray[1].Split('-');
                        FirmwareRev = int.Parse(dataArray[1]);
                        FirmwareSoftwareCompatability(FirmwareRev);

                        break;

                    // The fault reply is read at fields 1, 3 to 14, 16, 18 and 20 to 27, so it
                    // needs at least 28 fields. Fields 2, 15, 17 and 19 are not read. Each fault
                    // follows one pattern: "1" lights its LED, and any other value clears it.
                    case Commands.REQUEST_FAULTS: //fault status response
                        if (dataArray[1] == "1")
                        {
                            // The user is told only when the LED goes from off to on. A fault that
                            // persists over many polls notifies once, while a fault that clears
                            // and then returns notifies again.
                            if (!led_TransOCFault.Value)
                            {
                                this.led_TransOCFault.Value = true;
                                fn_TellUser(resource.GetString("Transformer Over Current Fault!"));
                            }
                        }
                        else
                        {
                            // Clearing happens without any message; only the rising edge is
                            // announced.
                            led_TransOCFault.Value = false;
                        }

                        if (dataArray[3] == "1")
                        {
                            if (!led_OV.Value)
                            {
                                led_OV.Value = true;
                                fn_TellUser(resource.GetString("Over Voltage Fault!"));
                            }
                        }
                        else
                        {
                            led_OV.Value = false;
                        }

                        if (dataArray[4] == "1")
                        {
                            if (!led_UV.Value)
                            {
                                led_UV.Value = true;
                                fn_TellUser(resource.GetString("Under Voltage Fault!"));
                            }
                        }
                        else
                        {
                            led_UV.Value = false;
                        }

                        if (dataArray[5] == "1")
                        {
                            if (!led_OC.Value)
                            {
                                led_OC.Value = true;
                                fn_TellUser(resource.GetString("Over Current Fault!"));
                            }
                        }
                        else
                        {
                            led_OC.Value = false;
                        }

                        if (dataArray[6] == "1")
                        {
                            if (!led_UC.Value)
                            {
                                led_UC.Value = true;
                                fn_TellUser(resource.GetString("Under Current Fault!"));
                            }
                        }
                        else
                        {
                            led_UC.Value = false;
                        }


                        if (dataArray[7] == "1")
                        {
                            if (!led_InverterOT.Value)
                            {
                                led_InverterOT.Value = true;
                                fn_TellUser(resource.GetString("Over Temperature in the Inverter Fault!"));
                            }
                        }
                        else
                        {
                            led_InverterOT.Value = false;
                        }

                        if (dataArray[8] == "1")
                        {
                            if (!led_TubeHeadLamp.Value)
                            {
                                led_TubeHeadLamp.Value = true;
                                // Some fault texts go through the resource lookup and others are
                                // literal strings. Only the looked-up ones can change with the
                                // resource file.
                                fn_TellUser("Tube head X-Ray On Lamp Fault!");
                            }
                        }
                        else
                        {
                            led_TubeHeadLamp.Value = false;
                        }

                        if (dataArray[9] == "1")
                        {
                            if (!led_InverterFault.Value)
                            {
                                led_InverterFault.Value = true;
                                fn_TellUser("Inverter Fault!");
                            }
                        }
                        else
                        {
                            led_InverterFault.Value = false;
                        }

                        if (dataArray[10] == "1")
                        {
                            if (!led_PrewarnLamp.Value)
                            {
                                led_PrewarnLamp.Value = true;
                                fn_TellUser("Front Panel Prewarn Lamp Fault!");
                            }
                        }
                        else
                        {
                            led_PrewarnLamp.Value = false;
                        }

                        if (dataArray[11] == "1")
                        {
                            if (!led_FilReg.Value)
                            {
                                led_FilReg.Value = true;
                                fn_TellUser("Filament Regulation Fault!");
                            }
                        }
                        else
                        {
                            led_FilReg.Value = false;
                        }

                        if (dataArray[12] == "1")
                        {
                            if (!led_Arc.Value)
                            {
                                led_Arc.Value = true;
                                fn_TellUser("Arc Fault!");
                            }
                        }
                        else
                        {
                            led_Arc.Value = false;
                        }

                        if (dataArray[13] == "1")
                        {
                            if (!led_XRayLamp.Value)
                            {
                                led_XRayLamp.Value = true;
                                fn_TellUser("Front Panel X-Ray On Lamp Fault!");
                            }
                        }
                        else
                        {
                            led_XRayLamp.Value = false;
                        }

                        if (dataArray[14] == "1")
                        {
                            if (!led_CoolerSel.Value)
                            {
                                led_CoolerSel.Value = true;
                                fn_TellUser("Cooler Select Fault!");
                            }
                        }
                        else
                        {
                            led_CoolerSel.Value = false;
                        }

                        // The fault fields are not contiguous here: 16, 18 and then 20 are read.
                        if (dataArray[16] == "1")
                        {
                            if (!led_ACLine.Value)
                            {
                                led_ACLine.Value = true;
                                fn_TellUser("AC Line Fault!");
                            }
                        }
                        else
                        {
                            led_ACLine.Value = false;
                        }

                        if (dataArray[18] == "1")
                        {
                            if (!led_DCRail.Value)
                            {
                                led_DCRail.Value = true;
                                fn_TellUser("DC Rail Fault!");
                            }
                        }
                        else
                        {
                            led_DCRail.Value = false;
                        }

                        if (dataArray[20] == "1")
                        {
                            if (!led_LVPSNeg15.Value)
                            {
                                led_LVPSNeg15.Value = true;
                                fn_TellUser(resource.GetString("Low Voltage Power Supply Fault (Negative 15V)!"));
                            }
                        }
                        else
                        {
                            led_LVPSNeg15.Value = false;
                        }

                        if (dataArray[21] == "1")
                        {
                            if (!led_LVPSPos15.Value)
                            {
                                led_LVPSPos15.Value = true;
                                fn_TellUser(resource.GetString("Low Voltage Power Supply Fault (Positive 15V)!"));
                            }
                        }
                        else
                        {
                            led_LVPSPos15.Value = false;
                        }

                        if (dataArray[22] == "1")
                        {
                            if (!led_WatchDogFault.Value)
                            {
                                led_WatchDogFault.Value = true;
                                fn_TellUser(resource.GetString("Watch Dog Fault!"));
                            }
                        }
                        else
                        {
                            led_WatchDogFault.Value = false;
                        }

                        if (dataArray[23] == "1")
                        {
                            if (!led_OverTemp.Value)
                            {
                                led_OverTemp.Value = true;
                                fn_TellUser("Over Tempearture Fault!");
                            }
                        }
                        else
                        {
                            led_OverTemp.Value = false;
                        }

                        // The over-power LED uses the same rising-edge notification as every other
                        // fault above.
                        if (dataArray[24] == "1")
                        {
                            if (!led_OP.Value)
                            {
                                led_OP.Value = true;
                                fn_TellUser(resource.GetString("Over Power Fault!"));
                            }
                        }
                        else
                        {
                            led_OP.Value = false;
                        }

                        if (dataArray[25] == "1")
                        {
                            if (!led_CoolerInt.Value)
                            {
                                led_CoolerInt.Value = true;
                                fn_TellUser("Cooler Interlock Fault!");
                            }
                        }
                        else
                        {
                            led_CoolerInt.Value = false;
                        }

                        if (dataArray[26] == "1")
                        {
                            if (!led_ExtInt.Value)
                            {
                                led_ExtInt.Value = true;
                                fn_TellUser("Ext Interlock Fault!");
                            }
                        }
                        else
                        {
                            led_ExtInt.Value = false;
                        }

                        // Field 27 is the last field read, which sets the 28-field minimum for
                        // this reply.
                        if (dataArray[27] == "1")
                        {
                            if (!led_PTInt.Value)
                            {
                                led_PTInt.Value = true;
                                fn_TellUser("PT Interlock Fault!");
                            }
                        }
                        else
                        {
                            led_PTInt.Value = false;
                        }

                        break;

                    // The factory-configuration panel is visible only after a "$" reply. Any other
                    // reply hides it again and logs the failure.
                    case Commands.PASSWORD_PROTECTION: //factory response
                        if (dataArray[1] == "$")
                        {
                            panel_factoryconfigs.Visible = true;
                        }
                        else
                        {
                            panel_factoryconfigs.Visible = false;
                            errorlogger.WriteInfoToFile(resource.GetString("Factory Configuration Password Incorrect"));
                        }
                        break;

                    // The user-config reply needs at least 16 fields; field 9 is not read. Several
                    // fields are scaled: "250" in field 2 becomes 2.5, and "25" in field 3 becomes
                    // 2.5. The maximum kV and mA arrive in DAC counts. An out-of-range combo-box
                    // index throws ArgumentOutOfRangeException, and the catch then skips
                    // everything after it, including the first-start seasoning check.
                    case Commands.REQUEST_USER_CONFIGS: //power limit
                        // This compares the parsed number, so "01" also counts as enabled, unlike
                        // the string comparisons used elsewhere.
                        if (int.Parse(dataArray[1]) == 1)
                        {
                            chkbx_ArcQuenchScheme.Checked = true;
                            chkbx_ArcQuenchScheme.Text = "ma/KV Roll Back Enabled";
                        }
                        else
                        {
                            chkbx_ArcQuenchScheme.Text = "ma/KV Roll Back Disabled";
                            chkbx_ArcQuenchScheme.Checked = false;
                        }

                        Input_KVOVPercent.Value = double.Parse(dataArray[2]) / 100.0;
                        Input_KVRamp.Value = double.Parse(dataArray[3]) / 10.0;
                        Input_mARamp.Value = double.Parse(dataArray[4]) / 10.0;
                        Input_Prewarn.Value = double.Parse(dataArray[5]);
                        Input_ArcCount.Value = double.Parse(dataArray[6]);
                        CB_PrewarningAudio.SelectedIndex = int.Parse(dataArray[7]);
                        Input_QuenchTime.Value = double.Parse(dataArray[8]);
                        // For example, a count of 4095 with a maximum of 160 gives 4095 × 160 /
                        // 4095 = 160.
                        Input_maxKV.Value = Double.Parse(dataArray[10]) * gDAC_KVScaleFactor;
                        Input_maxmA.Value = Double.Parse(dataArray[11]) * gDAC_mAScaleFactor;

                        // The dials are narrowed to the user maximums only when the mA maximum is
                        // nonzero. Otherwise the ranges from the scaling reply stay and
                        // gRestartGUI is set.
                        if (Input_maxmA.Value != 0)
                        {
                            Dial_SetmA.Range = new NationalInstruments.UI.Range(0, Input_maxmA.Value);
                            Dial_SetKV.Range = new NationalInstruments.UI.Range(0, Input_maxKV.Value);
                        }
                        else
                        {
                            gRestartGUI = true;
                        }

                        Input_WDTVal.Value = Double.Parse(dataArray[12]);
                        CB_XrayOnWarning.SelectedIndex = int.Parse(dataArray[13]);
                        CB_ExpCountDir.SelectedIndex = int.Parse(dataArray[14]);
                        CB_TimerMode.SelectedIndex = int.Parse(dataArray[15]);

                        //if this unit just recieved the none-advance update, then warmup calculations can now run.
                        if (gGuiJustStarted)
                        {
                            // The flag is cleared before the check, so the seasoning file and
                            // warm-up check run only for the first user-config reply handled after
                            // start-up.
                            gGuiJustStarted = false;
                            TubeSeasoning.Check4SeasoningFile();
                            gWarmUpRequired = TubeSeasoning.WarmUpCheck().ToString();

                            // The warm-up result is compared as text. Any result other than "None"
                            // withholds user control and shows the seasoning tab with a message.
                            if (gWarmUpRequired != "None")
                            {
                                fn_GiveUserControl(false);
                                tabcontrol1.SelectTab(Seasoning);
                                System.Windows.Forms.MessageBox.Show(gWarmUpRequired + " " + resource.GetString("seasoning required before supply can be used. Please perform this seasoning profile"));
                            }
                            else
                            {
                                // No warm-up is needed, so the date box and the advanced seasoning
                                // settings are enabled and control is given to the user.
                                box_date.Visible = true;
                                box_AdvancedSeasonSettings.Enabled = true;
                                fn_GiveUserControl(true);
                            }
                        }

                        break;

                    // Each value is applied only when it does not exceed its control's range
                    // maximum. A larger value leaves the control unchanged. The power value is
                    // cast to int, so 1234.9 becomes 1234.
                    case Commands.REQUEST_POWER_LIM: // Advance Settings Response
                        tempData = double.Parse(dataArray[1]) * gMaxPowerFactor;
                        //prevent maxed outputs
                        if (tempData <= Input_PowerLimit.Range.Maximum)
                            Input_PowerLimit.Value =(int) tempData;

                        // The filament and preheat limits arrive in DAC counts and use the fixed
                        // 5.0 / 4095 factors.
                        tempData = double.Parse(dataArray[2]) * gDAC_FilScaleFactor;
                        if (tempData <= Input_FilLimit.Range.Maximum)
                            Input_FilLimit.Value = tempData;

                        tempData = double.Parse(dataArray[3]) * gDAC_PreheatScaleFactor;
                        if (tempData <= Input_PreheatLimit.Range.Maximum)
                            Input_PreheatLimit.Value = tempData;

                        break;

                    // Only the "$" success reply is logged. Any other reply to this command is
                    // ignored.
                    case Commands.DISABLE_FAULT_PROTECTION: //global faults response
                        if (dataArray[1] == "$")
                        {
                            errorlogger.WriteInfoToFile(resource.GetString("Global Faults Enabled/disabled"));
                        }

                        break;

                    // Only code "1" (out of range) is logged. Any other value is ignored.
                    case Commands.PROG_COMM_WATCHDOG:
                        if (dataArray[1] == "1")
                        {
                            errorlogger.WriteInfoToFile("The communication watchdog parameter is out of range, please re-enter a valid setting.");
                        }
                        break;

                    // Field 1 set to "1" ticks the watchdog checkbox, and field 2 is the timeout
                    // as a whole number. A non-integer timeout throws, after the checkbox has
                    // already been set.
                    case Commands.REQ_COMM_WATCHDOG_SETTING:
                        if (dataArray[1] == "1")
                        {
                            this.chk_WatchdogEn.Checked = true;
                        }
                        else
                        {
                            this.chk_WatchdogEn.Checked = false;
                        }

                        this.numEdit_TimeoutVal.Value = (int.Parse(dataArray[2]));
                        break;

                    // The exposure inputs and display are updated only while the exposure box is
                    // enabled, none of the four time controls has focus, and exposureTimeUpdating
                    // is clear. This keeps a time being edited from being overwritten.
                    case Commands.REQUEST_EXPOSURE_DATA:
                        if (Box_ExpoTime.Enabled)
                        {
                            if (!(Dial_ExpoTimeSec.ContainsFocus || Dial_ExpoTimeMin.ContainsFocus || this.Input_ExpoTimeSec.ContainsFocus || this.Input_ExpoTimeMin.ContainsFocus))
                            {
                                if (!exposureTimeUpdating)
                                {
                                    // Field 1 is a total in seconds, split into minutes and
                                    // seconds. Because tempData is a double, 125 gives 125 % 60 =
                                    // 5 seconds and Math.Floor(125 / 60) = 2 minutes.
                                    tempData = (int.Parse(dataArray[1]));
                                    this.Input_ExpoTimeSec.Value = (tempData % 60);
                                    this.Input_ExpoTimeMin.Value = (Math.Floor(tempData / 60));
                                    // Field 2 goes only to the display, with " S" and " M"
                                    // suffixes. For example, 90 shows "30 S" and "1 M".
                                    tempData = (int.Parse(dataArray[2]));
                                    MSSD_ExpoTimeSec.DisplayText = Math.Floor(tempData % 60) + " S";
                                    MSSD_ExpoTimeMin.DisplayText = Math.Floor(tempData / 60) + " M";
                                }
                            }
                        }
                        break;
                    // Unknown command IDs change nothing apart from the status-bar text set before
                    // the switch.
                    default:
                        break;
                }

            }
            catch (Exception)
            {
            }

        }//end of parse command

        #endregion



    }//End of class Form



}
