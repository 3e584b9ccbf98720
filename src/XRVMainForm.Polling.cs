/*
 * Drives the form's side of the supply link: it sets captions and display sizes, gates startup on
 * the licence dialog, reads saved link settings and opens the link, then exchanges one command and
 * one reply per tick of CommandPoller. User actions go through fnAllButtonsClicks, which puts
 * built frames in MessageQue; CommandPoller_Tick sends those first and polls a fixed round of
 * status requests only while the queue is empty. UserInteruptCmd and CmdArgs are shared fields:
 * each fn helper a button case calls fills them, and the case then builds its frame from them.
 * Flags such as gUserConfigActive, gSendOnlyOneCmd and gSeasoningActive tie the handlers to the
 * polling timer and the exposure timer.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Commands = XRV.PowerSupply.Commands;

#endregion USING DIRECTIVES

namespace XRV
{
    public partial class XRVMainForm : Form, IXRVForm
    {
        #region Localization

        /// <summary>
        /// Chooses the caption source by the thread's UI culture name, then gives the feedback
        /// displays fixed pixel sizes for every culture, since the size block sits after the
        /// branches.
        /// </summary>
        private void DetermineCulture()
        {

            // Compared as exact culture names, so a neutral name such as "zh" or any other region
            // falls to the English branch.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-TW"
                  || System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CHS"
                  || System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {

                // The two supported-language branches set the same four dial captions from the
                // resource manager, which resolves them for the current UI culture.
                Dial_SetKV.Caption = resource.GetString("KV Setpoint");
                Dial_SetmA.Caption = resource.GetString("mA Setpoint");
                Dial_ExpoTimeSec.Caption = resource.GetString("Time Interval (seconds)");
                Dial_ExpoTimeMin.Caption = resource.GetString("Time Interval (minutes)");
            }
            else if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "ru-RU")
            {

                Dial_SetKV.Caption = resource.GetString("KV Setpoint");
                Dial_SetmA.Caption = resource.GetString("mA Setpoint");
                Dial_ExpoTimeSec.Caption = resource.GetString("Time Interval (seconds)");
                Dial_ExpoTimeMin.Caption = resource.GetString("Time Interval (minutes)");

            }

            else //All else gets English
            {
                // Any culture not matched above is forced to en-US, so later resource lookups on
                // this thread return English text; for example a UI culture of "fr-FR" ends here.
                var culture = new System.Globalization.CultureInfo("en-US");
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;

            }

            // Sizes are width and height in pixels; the large feedback displays use 207 or 225
            // wide, the small monitor readouts 124 by 22 and the temperature readouts 80 by 28.
            MSSD_KV_Fdbk.Height = 36;
            MSSD_KV_Fdbk.Width = 207;

            MSSD_mAFdBk.Width = 207;
            MSSD_mAFdBk.Height = 36;

            MSSD_ExpoTimeSec.Height = 36;
            MSSD_ExpoTimeSec.Width = 105;

            MSSD_ExpoTimeMin.Height = 36;
            MSSD_ExpoTimeMin.Width = 105;

            MSSD_FilFdBk.Width = 225;
            MSSD_FilFdBk.Height = 39;

            MSSD_FilFdBk2.Width = 124;
            MSSD_FilFdBk2.Height = 22;

            MSSD_mAAnodeFdBk.Width = 225;
            MSSD_mAAnodeFdBk.Height = 39;

            MSSD_KVProgFdBk.Width = 225;
            MSSD_KVProgFdBk.Height = 39;

            MSSD_LimitProgFdBk.Width = 225;
            MSSD_LimitProgFdBk.Height = 39;

            MSSD_mAProgFdBk.Width = 225;
            MSSD_mAProgFdBk.Height = 39;

            MSSD_PreheatProgFdBk.Width = 225;
            MSSD_PreheatProgFdBk.Height = 39;


            mssd_Pos15.Width = 124;
            mssd_Pos15.Height = 22;
            mssd_Neg15.Width = 124;
            mssd_Neg15.Height = 22;
            mssd_KVmonCath.Width = 124;
            mssd_KVmonCath.Height = 22;
            mssd_ACLineCath.Width = 124;
            mssd_ACLineCath.Height = 22;
            mssd_DCRailCath.Width = 124;
            mssd_DCRailCath.Height = 22;
            mssd_Temperature.Width = 80;
            mssd_Temperature.Height = 28;
            mssd_TemperatureF.Width = 80;
            mssd_TemperatureF.Height = 28;


        }
        #endregion Localization

        #region Initialization

        /// <summary>
        /// Runs the licence dialog before anything else at load and, on acceptance, moves on to
        /// reconnecting the link.
        /// </summary>
        private void GetEULAStatus()
        {
            // ShowDialog blocks until the user answers, so Val2Return is read only after a choice
            // is made, and the dialog is disposed once its value is copied.
            EULA_Form.ShowDialog();
            gUserAcceptedEULA = EULA_Form.Val2Return;
            EULA_Form.Dispose();

            // Declining disposes the form itself; Form1_Load checks the same flag right after this
            // returns so no startup work touches the disposed form.
            if (!gUserAcceptedEULA)
            {
                //close program
                this.Dispose();

            }
            else
            {
                //Check to see if a com port has been selected 
                //if so autoconnect if not then ask user to select a com port.

                //this is COM not Comm placed on purpose
                GetComType();

            }


        }

        /// <summary>
        /// Reads ComType.dat from the working directory and, if the user agrees, opens the saved
        /// link and enables CommandPoller; with no file it only switches to the Communications tab
        /// so a link can be chosen by hand.
        /// </summary>
        private void GetComType()
        {
            //if the file exists read it and try to connect
            //to com port that has been selected.
            if (File.Exists("ComType.dat"))
            {
                //Automatic connect already specified
                FileInfo file = new FileInfo("ComType.dat");
                // The reader is closed after the try/catch, so it is closed on both the success
                // and the failure path.
                StreamReader Textln = file.OpenText();

                // Any exception in reading, prompting or opening the link lands in the catch below
                // and shows one settings-file message; an empty file makes ReadLine return null
                // and the ToString call on it throws, so it takes this path too.
                try
                {

                    // The first line names the link type; later lines depend on it: SERIAL reads
                    // five more lines here, ETHERNET reads two lines only after the user answers
                    // Yes, and USB reads none.
                    UserSettings.ComType = Textln.ReadLine();

                    //ask user if they would like to automatically connect
                    if (UserSettings.ComType.ToString() == "SERIAL")
                    {
                        // Serial lines are read in the order port name, baud, data bits, parity,
                        // stop bits, so the file must be written in that same order.
                        UserSettings.Portname = Textln.ReadLine();
                        UserSettings.baud = Textln.ReadLine();
                        UserSettings.dataBits = Textln.ReadLine();
                        UserSettings.parity = Textln.ReadLine();
                        UserSettings.stopBits = Textln.ReadLine();


                        // The serial prompt shows every saved setting in brackets so the user can
                        // check them before agreeing; other link types show only the type name.
                        messageboxresult = MessageBox.Show(resource.GetString("Would you like to automatically reconnect to the SPX via the") + " " + UserSettings.ComType.ToString() + " (" +
                                                            UserSettings.Portname.ToString() + "," +
                                                             UserSettings.baud.ToString() + "," +
                                                             UserSettings.dataBits.ToString() + "," +
                                                             UserSettings.parity.ToString() + "," +
                                                             UserSettings.stopBits.ToString() + ") " + resource.GetString("port which was previously set?") + "",
                                                            resource.GetString("SPX Communication Settings"), MessageBoxButtons.YesNo);

                    }
                    else
                    {

                        messageboxresult = MessageBox.Show(resource.GetString("Would you like to automatically reconnect to the SPX via the") + " " + UserSettings.ComType.ToString() + " " + resource.GetString("port which was previously set?") + "",
                                                            resource.GetString("SPX Communication Settings"), MessageBoxButtons.YesNo);

                    }


                    // The DialogResult enum name is compared as text, so only the Yes button
                    // reaches the connect branches.
                    if (messageboxresult.ToString() == "Yes")
                    {
                        // A ComType that is not SERIAL, USB or ETHERNET passes through with no
                        // link opened and the poller left as it was.
                        if (UserSettings.ComType == "SERIAL")
                        {

                            // One OpenComLink call takes every setting for all link types; for
                            // serial the IP address is whatever UserSettings already held.
                            Coms.OpenComLink(UserSettings.ComType, UserSettings.baud, UserSettings.Portname, UserSettings.parity, UserSettings.stopBits, UserSettings.dataBits, UserSettings.IPAddress);
                            toolStripStatusLabel1.Text = UserSettings.Portname + ',' +
                                                         UserSettings.baud + ',' +
                                                         UserSettings.parity + ',' +
                                                         UserSettings.dataBits + ',' +
                                                         UserSettings.stopBits;
                            // The poller is enabled only after the link is opened, because its
                            // first tick transmits straight away.
                            ComPortSelected = true;
                            CommandPoller.Enabled = true;

                        }
                        else if (UserSettings.ComType == "USB")
                        {

                            // A new UsbPort is created and stored in usbComms before the shared
                            // open call.
                            usbComms = new UsbPort();
                            Coms.OpenComLink(UserSettings.ComType, UserSettings.baud, UserSettings.Portname, UserSettings.parity, UserSettings.stopBits, UserSettings.dataBits, UserSettings.IPAddress);
                            toolStripStatusLabel1.Text = UserSettings.ComType;
                            ComPortSelected = true;
                            CommandPoller.Enabled = true;

                        }
                        else if (UserSettings.ComType == "ETHERNET")
                        {
                            // ComPortSelected is set before the extra lines are read, so it is
                            // already true if reading or opening then throws.
                            ComPortSelected = true;
                            // These are the second and third lines of the file, read only now
                            // because the Ethernet prompt needed just the type.
                            UserSettings.Portname = Textln.ReadLine();
                            UserSettings.IPAddress = Textln.ReadLine();
                            Coms.OpenComLink(UserSettings.ComType, UserSettings.baud, UserSettings.Portname, UserSettings.parity, UserSettings.stopBits, UserSettings.dataBits, UserSettings.IPAddress);
                            toolStripStatusLabel1.Text = UserSettings.ComType;
                            // Ethernet alone sets the poll period, to 250 ms; the other link types
                            // keep the timer's existing interval.
                            CommandPoller.Interval = 250;
                            CommandPoller.Enabled = true;

                        }
                    }
                    else  //User does not want to automatically reconnect.
                    {

                        // Declining leaves the poller off; the user is pointed to the menu route
                        // to start the link later.
                        MessageBox.Show(resource.GetString("To establish communications goto Tools/VariousControls/ Restart GUI"), resource.GetString("SPX Communication Settings"));

                    }//End of ask if automatic communications are desired
                }
                catch
                {
                    MessageBox.Show(resource.GetString("Can't read Comport settings file!. Try resetting the com Port from the Edit menu."), resource.GetString("SPX Communication Settings"));
                }

                Textln.Close();

            }
            else
            {
                // Without saved settings the user lands on the Communications tab to pick a link.
                tabcontrol1.SelectTab(Communications);

            }

        }


        #endregion Initialization

        #region Loops
        /// <summary>
        /// Startup order matters: the port list fills first so the Communications tab has choices,
        /// the licence and reconnect step runs next, and the worker and tab pages are set up only
        /// if the form still exists.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // GetPortNames gives the serial port names present when the form loads; ports added
            // later are not in this list.
            list_Rs232.Items.AddRange(SerialPort.GetPortNames());

            GetEULAStatus();
            // Declining disposed the form; nothing below may run then.
            if (!gUserAcceptedEULA)
                return;

            // The background worker starts with true as its argument; its DoWork handler decides
            // what that means.
            CommunicationThread.RunWorkerAsync(true);


            // All four page references are taken by index before any removal, because removing a
            // page shifts the indices of the pages after it.
            filControlTab = tabcontrol1.TabPages[3];
            seasoningTab = tabcontrol1.TabPages[5];
            userConfigTab = tabcontrol1.TabPages[6];
            factoryConfigTab = tabcontrol1.TabPages[7];

            // Three pages are removed from view while their references stay in the fields; the
            // seasoning page is kept in the tab control.
            tabcontrol1.TabPages.Remove(filControlTab);
            tabcontrol1.TabPages.Remove(userConfigTab);
            tabcontrol1.TabPages.Remove(factoryConfigTab);


        }

        /// <summary>
        /// These designer-wired handlers have empty bodies, so the events they receive change
        /// nothing.
        /// </summary>
        private void Faults_Enter(object sender, EventArgs e)
        {

        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void switchArray1_ValuesChanged(object sender, EventArgs e)
        {

        }

        private void serialPortToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        #endregion Loops

        #region Events-Really Important Ones(timer events)

        /// <summary>
        /// Each tick sends at most one frame and then reads one reply, so queued user commands and
        /// status polling share the link one exchange per tick.
        /// </summary>
        public void CommandPoller_Tick(object sender, EventArgs e)
        {
            // this routine checks to see if a complete message was recieved


            byte[] bytCmd = new byte[1];

            // Queued user commands take priority: polling requests are built only on ticks where
            // MessageQue is empty.
            if (MessageQue.Count == 0)
            {

                #region Status_Polling

                // A restart request sends the sequence back to state 0 so the one-time identity
                // requests run again.
                if (gRestartGUI)
                {
                    updateState = 0;
                    gRestartGUI = false;
                }
                // States 0 to 5 run once after start or restart; after that the loop runs states 7
                // to 14 and jumps back to 7, for example 0,1,…,10,11,12,13,14,7,8,…; while the
                // user configuration tab is active, state 10 jumps to 6 instead, giving
                // 6,7,8,9,10,6,….
                switch (updateState)
                {
                    // Every case builds exactly one request and advances the state by one, except
                    // 10, 14 and default, which choose their next state.
                    case 0:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_SCALING);
                        updateState++;
                        break;
                    case 1:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_MODEL_NUMBER);
                        updateState++;
                        break;
                    case 2:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_PART_REV);
                        updateState++;
                        break;
                    case 3:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_FPGA_PART_NUM);
                        updateState++;
                        break;

                    case 4:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_POWER_LIM);
                        updateState++;
                        break;

                    case 5:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_USER_CONFIGS);
                        updateState++;
                        break;

                    case 6:
                        bytCmd = outputMessage.BuildCommand(Commands.REQ_COMM_WATCHDOG_SETTING);
                        updateState++;
                        break;
                    case 7:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_STATUS);
                        updateState++;
                        break;
                    case 8:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_ADC_MONITORS);
                        updateState++;
                        break;
                    case 9:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_FAULTS);
                        updateState++;
                        break;
                    case 10:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_SYSTEM_VOLTAGES);
                        // gUserConfigActive is set when the UserConfigs tab is selected; checking
                        // it only here means a tab change made during states 11 to 14 takes effect
                        // once the loop next reaches state 10.
                        if (!gUserConfigActive)
                        {
                            updateState++;
                        }
                        else
                        {
                            // Going back to 6 puts the watchdog-setting request into the short
                            // loop used while the user configuration tab is open.
                            updateState = 6;
                        }
                        break;
                    case 11:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_USER_CONFIGS);
                        updateState++;
                        break;
                    case 12:
                        bytCmd = outputMessage.BuildCommand(Commands.REQUEST_POWER_LIM);
                        updateState++;
                        break;
                    case 13:
                        bytCmd = outputMessage.BuildCommand("71,", "0,");
                        updateState++;
                        break;
                    // Exposure data is requested only while the exposure box is enabled and
                    // seasoning is not running; otherwise this tick sends nothing but still reads
                    // a reply.
                    case 14:
                        if ((Box_ExpoTime.Enabled) && (!gSeasoningActive))
                        {
                            bytCmd = outputMessage.BuildCommand(Commands.REQUEST_EXPOSURE_DATA);
                        }
                        updateState = 7;
                        break;

                    // An out-of-range state sends nothing on this tick and rejoins the main loop
                    // at 7.
                    default:
                        updateState = 7;
                        break;

                }
                #endregion Status_Polling
            }
            else
            {

                // A dequeue failure is shown in a message box and leaves bytCmd as the one-byte
                // placeholder, so nothing is sent on this tick.
                try
                {
                    bytCmd = (byte[])MessageQue.Dequeue();
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message);
                }

            }
            // The one-byte array acts as the nothing-to-send marker; any built frame is longer, so
            // only real frames reach the transmitter.
            if (bytCmd.Length > 1)
            {

                // The frame is shown in the status strip right after it is handed to the
                // transmitter.
                Coms.Transmitter(UserSettings.ComType, bytCmd);
                DisplayCommand(bytCmd, "TX");

                //clear any command arguments
                CmdArgs = "";
                // CmdArgs is cleared after each send so the next frame a button builds does not
                // carry stale arguments.
                bytCmd = new byte[1];
            }


            //--------------------Checking For Messages-For Polling------------------------------
            String reply = Coms.Receiver(UserSettings.ComType);


            //if not empty then parse comm
            if (reply != "")
            {
                // Any non-empty reply is parsed and resets the error count, whether or not it
                // answers the frame just sent.
                ParseCommand(reply);
                gCommError = 0; //reset count
            }
            else
            {
                //if no response happens 5 times in a row then pop the communication error selection up
                if (UserSettings.ComType.ToString() == "SERIAL")
                {
                    // Only serial links count empty reads; USB and Ethernet never raise the
                    // no-response message here.
                    gCommError++;
                    // Five empty reads in a row trigger the message: counts 1 to 4 pass quietly,
                    // the fifth resets the count to 0 and, if auto update is on, stops it and
                    // tells the user.
                    if (gCommError == 5)
                    {
                        gCommError = 0;
                        if (UpdateTimerEnable)
                        {
                            // The menu handler is called directly with null sender and arguments,
                            // so it must not depend on either.
                            disableAutoUpdateToolStripMenuItemToolStripMenuItem_Click(null, null);
                            messageboxresult = MessageBox.Show(resource.GetString("No response from the supply, communications has terminated! Verify the supply is powered and all connections are established. Goto the TOOLS dropdown menu to re-establish auto communications."), resource.GetString("SPX Communications"));

                        }
                    }
                }
            }

            //turn off timer if indicated (ie. only want to send one command out)
            if ((gSendOnlyOneCmd) && (MessageQue.Count == 0))
            {
                // One-shot mode keeps ticking until the queue is drained, then stops; with two
                // frames queued, as btn_KVSet can do, the timer runs two ticks before stopping.
                gSendOnlyOneCmd = false;
                CommandPoller.Stop();
            }

        }

        /// <summary>
        /// Counts the exposure down once a second on the exposure displays. At zero the timer
        /// stops, and a seasoning run loads its next step or ends.
        /// </summary>
        private void tmr_ExposureTime_Tick(object sender, EventArgs e)
        {
            // The count only goes down while above zero, so this tick never makes it negative.
            if (gExposureTime > 0)
                gExposureTime--;
            // Seconds and minutes come from the same total: at 124 the displays read "4 S" and "2
            // M".
            MSSD_ExpoTimeSec.DisplayText = Math.Floor(gExposureTime % 60) + " S";
            MSSD_ExpoTimeMin.DisplayText = Math.Floor(gExposureTime / 60) + " M";

            // Reaching zero stops the timer and clears gExpoTimerUsed; during seasoning the next
            // profile step is loaded from the grid's row count and the current row.
            if (gExposureTime <= 0)
            {
                tmr_ExposureTime.Enabled = false;
                gExpoTimerUsed = false;
                if (gSeasoningActive)
                    LoadSeasoningProfile(SeasoningGrid.Rows.Count, gCurrentRow);
            }
        }

        #endregion Events-Really Important Ones(timer events)

        #region Events-Button Pushes

        /// <summary>
        /// Shared handler for switches, buttons and the tab control: it names the sender, maps the
        /// name to a helper that fills UserInteruptCmd and CmdArgs, builds the frame from those
        /// fields and queues it for CommandPoller_Tick.
        /// </summary>
        private void fnAllButtonsClicks(object sender, EventArgs e)
        {
            byte[] bytCmd = new byte[1];
            bool MaxmASet = false;
            bool SendMessage = true;
            string ControlName = "";
            string ControlType = "";
            // The sender is matched by its full runtime type name; any other type leaves
            // ControlName empty, which ends in the default warning case.
            ControlType = sender.GetType().ToString();

            SendMessage = true;

            // Switches and buttons are identified by their control Name, so renaming a control in
            // the designer moves it to the default case.
            if (ControlType == "NationalInstruments.UI.WindowsForms.Switch")
            {
                NationalInstruments.UI.WindowsForms.Switch sw = (NationalInstruments.UI.WindowsForms.Switch)sender;
                ControlName = sw.Name;
            }
            else if (ControlType == "System.Windows.Forms.Button")
            {
                Button btn = (Button)sender;
                ControlName = btn.Name;
            }
            else if (ControlType == "System.Windows.Forms.TabControl")
            {
                // For the tab control the selected page's name is used, and only the
                // FactoryConfigs and UserConfigs pages go on to the switch.
                ControlName = tabcontrol1.SelectedTab.Name;

                //if neither of these two then quit function-no messages being sent.
                if (ControlName != "FactoryConfigs" && ControlName != "UserConfigs")
                {

                    SendMessage = false;

                }
                // Any tab change updates gUserConfigActive, which picks the short or the full
                // polling loop in CommandPoller_Tick.
                if (ControlName == "UserConfigs")
                {
                    gUserConfigActive = true;

                }
                else gUserConfigActive = false;

            }




            // When SendMessage is true the block below always runs the one-shot timer check at its
            // end, even when a case queues nothing.
            if (SendMessage)
            {

                switch (ControlName)
                {
                    // The watchdog frame carries the enable flag as 1 or 0, then the timeout
                    // rounded to a whole number, each followed by a comma; for example enabled
                    // with 30 gives "1,30,".
                    case "btn_saveWatchdogSetting":
                        UserInteruptCmd = "72,";
                        if (chk_WatchdogEn.Checked)
                        {
                            CmdArgs = "1,";
                        }
                        else
                        {
                            CmdArgs = "0,";
                        }
                        //Send the function number and the time out value
                        CmdArgs = CmdArgs + numEdit_TimeoutVal.Value.ToString("0") + ",";
                        // The frame is built right away and only queued; it is sent on a later
                        // poller tick.
                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_SimulateArc":

                        UserInteruptCmd = Commands.SIMULATE_ARC;
                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_ReqKVSet":
                        // Some cases build with UserInteruptCmd alone and some with CmdArgs as
                        // well, matching what each helper fills.
                        fnKVSetPoint_Click();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_FilOnOffControl":
                        fnFilOnOffControl_Click();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_PowerLimit":
                        fnPowerLimit_Click();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_PreheatLimit":
                        fnPreheatLimit_Click();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_FilLimitSettings":
                        fnFilLimit_Click();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_FilParamters":
                        fnFilParamters();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_IndiviFaults":
                        fnIndiviFaults();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_Refresh":
                        fnReqUserConfig();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_ECRMode":
                        fnECRMode();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_KVSet":
                        // With the max-mA switch on, fnMaxmA decides whether anything is sent; if
                        // it returns false, neither frame is queued.
                        if (btn_MaxmA.Value)
                        {
                            // When it passes, the mA frame is queued before the kV frame, so the
                            // supply receives them in that order, one per tick.
                            MaxmASet = fnMaxmA();
                            if (MaxmASet)
                            {
                                fnmASet();
                                bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                                MessageQue.Enqueue(bytCmd);

                                fnKVSet();
                                bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                                MessageQue.Enqueue(bytCmd);

                            }

                        }
                        else
                        {
                            fnKVSet();
                            bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                            MessageQue.Enqueue(bytCmd);

                        }

                        // The updating flag is cleared in every path of this case, including when
                        // nothing was queued.
                        kvValUpdating = false;

                        break;
                    case "btn_DisableFaults":

                        fnDisableFaults();
                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    case "btn_UserParamters":
                        fnUserParamters_Click();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    // Factory settings are queued only when fnFactoryConfigs returns true.
                    case "FactoryConfigs":
                        if (fnFactoryConfigs(ControlName))
                        {
                            bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                            MessageQue.Enqueue(bytCmd);

                        }

                        break;
                    case "UserConfigs":

                        // The user configuration case queues no frame; it only runs the password
                        // check and shows or hides the protected group boxes.
                        if (fnUserConfigs(ControlName))
                        {
                        }

                        break;
                    // The mA case queues its frame and then clears maValUpdating.
                    case "btn_mASet":
                        fnmASet();
                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        maValUpdating = false;
                        break;
                    case "btn_ExposureTimeSet":
                        fnExposureTimeSet();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        exposureTimeUpdating = false;
                        break;
                    // The HV frame is always queued first; the branches below only adjust local
                    // timers and seasoning state.
                    case "btn_HVControl":

                        fnHVControl();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd, CmdArgs);
                        MessageQue.Enqueue(bytCmd);

                        // With seasoning running, any HV toggle marks the exposure as interrupted
                        // and stops seasoning, so seasoning can be ended from outside its tab.
                        if (gSeasoningActive)
                        {

                            //We are in the seasoning function, HV enabling is how seasoning is executed.
                            //This routine is here so seasoning can be stopped by the user not in seasoning tab.

                            gExpoTimeInterupted = true;
                            fn_StopSeasoning();

                        }
                        else
                        {
                            // With exposure enabled and HV off, the local countdown stops at once;
                            // with HV on, the timer is left for the status the supply sends back.
                            if ((btn_ExpoEnable.Value) && (!btn_HVControl.Value) && (!gSeasoningActive))
                            {
                                //the supply turns off the HV
                                tmr_ExposureTime.Enabled = false;
                            }
                            else if ((btn_ExpoEnable.Value) && (btn_HVControl.Value) && (!gSeasoningActive))
                            {
                                //the supply will start the timer and send back status
                            }
                        }
                        break;
                    case "btn_ResetFaults":
                        fnResetFaults_Click();

                        bytCmd = outputMessage.BuildCommand(UserInteruptCmd);
                        MessageQue.Enqueue(bytCmd);

                        break;
                    default:
                        MessageBox.Show(resource.GetString("Warning! No message Sent."), resource.GetString("SPX Communication Settings"));
                        break;
                }

                // If polling was stopped, the timer starts in one-shot mode so queued frames still
                // go out; with an empty queue, as after the UserConfigs or default case, it sends
                // one polling request and stops.
                if (!CommandPoller.Enabled)
                {
                    // The flag must be set before Start so the first tick already sees one-shot
                    // mode.
                    gSendOnlyOneCmd = true;
                    CommandPoller.Start();
                }
            }

        }

        /// <summary>
        /// Asks for the password once per session; after one correct entry later calls return true
        /// and show the two group boxes without prompting.
        /// </summary>
        private bool fnUserConfigs(string Button)
        {

            // Both group boxes are hidden before the prompt, so they stay hidden unless the entry
            // matches.
            if (!gUserConfigPwPassed)
            {
                string password = "";
                groupBox42.Visible = false;
                groupBox43.Visible = false;
                password = InputBox(resource.GetString("This is a password restricted area! Enter a Password to gain access:"), resource.GetString("User Configuration Password Requested"), "*******");

                // The entry must equal the fixed string exactly, with case and whitespace counted.
                if (password == "<USER_CONFIG_PASSWORD>")
                {
                    gUserConfigPwPassed = true;
                    groupBox42.Visible = true;
                    groupBox43.Visible = true;

                    return true;

                }
                else
                {

                    groupBox42.Visible = false;
                    groupBox43.Visible = false;
                    // Cancel returns an empty string from InputBox, so only a wrong non-empty
                    // entry is written to the log.
                    if (password != "") errorlogger.WriteInfoToFile(resource.GetString("Invalid Password please try again"));

                    return false;
                }


            }
            else
            {
                groupBox42.Visible = true;
                groupBox43.Visible = true;
                return true;
            }

        }
        #endregion Events-Button Pushes

        #region Not_Events

        /// <summary>
        /// The body is empty, so calls have no effect.
        /// </summary>
        public void UserClicks(string CommandClicked)
        {
        }

        public void fn_TellUser(string message)
        {
            // Messages go to the error logger's file rather than a dialog, so callers are not
            // blocked.
            errorlogger.WriteInfoToFile(message);
        }

        /// <summary>
        /// Asks with the form's input box; returns the text entered, or "" on Cancel.
        /// </summary>
        public string InputBox(string prompt, string title, string defaultValue)
        {
            // One inputBox instance is reused, so title, prompt and default are set on every call
            // to replace the last use's values.
            inputBox.Text = title;
            inputBox.FormPrompt = prompt;
            inputBox.InputResponse = defaultValue;
            // Owning the dialog by this form keeps it modal to the main window.
            if (inputBox.ShowDialog(this) == DialogResult.OK)
                return inputBox.InputResponse;
            return "";
        }

        /// <summary>
        /// Shows a sent frame's command text in the status strip, as ParseCommand shows a reply.
        /// </summary>
        public void DisplayCommand(byte[] cmd, string dir)
        {
            // The text passed to GetString starts at index 1 and runs end-3 bytes: with end at 10
            // it decodes bytes 1 to 7, leaving bytes 8 and 9 before index 10; with end at 3 or
            // less the label keeps its old text.
            int end = Coms.LocateEndOfCommand(cmd);
            // The text lies between STX and the checksum that comes before ETX.
            if (end > 3)
                toolStripStatusLabel2.Text = resource.GetString(dir) + MainEncoder.GetString(cmd, 1, end - 3);
        }
        #endregion Not_Events
    }
}
