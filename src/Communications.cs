using System;
using System.Text;

using System.Windows.Forms;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Resources;
using System.Reflection;
using ProtocolType = XRV.PowerSupply.ProtocolType;

namespace XRV
{
    // Class Responsible For Holding All Communications Functions

    public class Communications
    {
        /// <summary>
        /// Owns one active link at a time, chosen by the hardware type string: "SERIAL", "USB" or
        /// "ETHERNET".
        /// </summary>
        private IXRVForm xrvForm;                     //xray form
        
        private SerialPort serialPort1;             //serial port
        private UsbPort usbComms;                   //USB port
        private Socket m_socClient;                 //associated socket
        private string m_hardwareType = "";         //HardwareType
        private Thread recThread;                   //thread for rec ethernet
        ASCIIEncoding comsencoder = new ASCIIEncoding();
        private ErrorLogger LoggingFile;                         //log file
        private System.Windows.Forms.Timer Poller;                       //timer class from form.
        private bool gComsFailure = false;
        private TabControl Tabs;
        private DialogResult messageboxresult;

        ResourceManager resource = new ResourceManager("XRV.resources.strings", Assembly.GetExecutingAssembly());

        public Communications(ErrorLogger comerrors, System.Windows.Forms.Timer iPoller, TabControl iTabs, IXRVForm iXRV)
        {
            this.LoggingFile = comerrors;
            this.Poller = iPoller;
            this.Tabs = iTabs;
            this.xrvForm = iXRV;
        }

        /// <summary>
        /// Closes the socket and the serial port, whichever have been opened; the receive thread
        /// is aborted before the socket closes so it is not left blocked in Receive, also when the
        /// link has already dropped.
        /// </summary>
        public void closeConnection()
        {
            if (m_socClient != null)
            {
                if (recThread != null)
                    recThread.Abort();
                m_socClient.Close();
            }
            if (serialPort1 != null)
            {
                serialPort1.Close();
            }
            else if (usbComms != null)
            {
            }
        }

        // This function opens up a connection based on the function inputs provided
        // This function will also take the responsibility of initializing all necesary components
        // e.g).  this.serialPort1 = new System.IO.Ports.SerialPort()

        public void OpenComLink(string HardwareType, string baud, string portname, string parity, string stopBits, string DataBits, string IPAddress)
        {
            // Stored for receiveThread, which needs it to choose how StripCommand trims the end of
            // each reply.
            m_hardwareType = HardwareType;

            if (HardwareType == "SERIAL")
            {
                // If serial port has not been open'ed manually
                if (serialPort1 == null)
                {
                    serialPort1 = new SerialPort();
                }
                else if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }

                serialPort1.PortName = portname;
                serialPort1.DataBits = int.Parse(DataBits);
                serialPort1.BaudRate = int.Parse(baud);
                if (parity == "EVEN")
                    serialPort1.Parity = Parity.Even;
                else if (parity == "ODD")
                    serialPort1.Parity = Parity.Odd;
                else if (parity == "NONE")
                    serialPort1.Parity = Parity.None;
                else if (parity == "SPACE")
                    serialPort1.Parity = Parity.Space;
                else if (parity == "MARK")
                    serialPort1.Parity = Parity.Mark;

                if (stopBits == "One")
                    serialPort1.StopBits = StopBits.One;
                else if (stopBits == "OnePointFive")
                    serialPort1.StopBits = StopBits.OnePointFive;
                else if (stopBits == "Two")
                    serialPort1.StopBits = StopBits.Two;

                try
                {
                    if (serialPort1.IsOpen)
                        serialPort1.Close();
                    serialPort1.Open();
                    gComsFailure = false;
                }
                catch
                {
                    // The touch prompt is used unless only Classic.dat is present without
                    // Controller.dat; then the standard message box is shown.
                    if (System.IO.File.Exists(".\\" + "Controller" + ".dat") || !System.IO.File.Exists(".\\" + "Classic" + ".dat"))
                    {
                        TouchMessageBox.Prompt("Serial port error", "There was a problem connecting to " + portname + " at " + baud + " rate. Please verify settings and connections!");
                    }
                    else
                    {
                        MessageBox.Show("There was a problem connecting to " + portname + " at " + baud + " rate. Please verify settings and connections!", "Serial port error");
                    }
                    // While set, serial and Ethernet sends are skipped until a later successful
                    // open clears it.
                    gComsFailure = true;
                }
            }
            if (HardwareType == "USB")
            {
                usbComms = new UsbPort();
                usbComms.usbConnect();
            }
            if (HardwareType == "ETHERNET")
            {
                // A new socket is made on every open; port name carries the TCP port number, and
                // IPAddress.Parse or int.Parse throw outside the try.
                m_socClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                IPAddress addr = System.Net.IPAddress.Parse(IPAddress);
                IPEndPoint endpoint = new IPEndPoint(addr, int.Parse(portname));
                try
                {
                    m_socClient.Connect(endpoint);
                    if (m_socClient.Connected)
                    {
                        // Replies arrive on this background thread rather than through Receiver,
                        // which does nothing for Ethernet.
                        recThread = new Thread(receiveThread);
                        recThread.Start();
                        gComsFailure = false;
                    }
                }
                catch
                {
                    if (System.IO.File.Exists(".\\" + "Controller" + ".dat") || !System.IO.File.Exists(".\\" + "Classic" + ".dat"))
                    {
                        TouchMessageBox.Prompt("Network error", "There was a problem connecting to " + IPAddress + " at port " + portname + ". Please verify settings and connections!");
                    }
                    else
                    {
                        MessageBox.Show("There was a problem connecting to " + IPAddress + " at port " + portname + ". Please verify settings and connections!", "Network error");
                    }
                    gComsFailure = true;
                }
            }
        } // OpenComLink()

        /// <summary>
        /// Sends only the bytes up to and including the last end character, so the caller's buffer
        /// can be larger than the command.
        /// </summary>
        public void Transmitter(string HardwareUsed, byte[] command)
        {
            UInt16 bytesToSend;

            if ((HardwareUsed == "SERIAL") && (!gComsFailure))
            {
                //eoc start at end of this sequence can be discovered 
                //by reading a confirmed command.  Doing so removes
                //the need to send length with command.
                bytesToSend = LocateEndOfCommand(command);
                try
                {
                    serialPort1.Write(command, 0, bytesToSend);
                }
                catch(NullReferenceException nrex)
                {
                    MessageBox.Show(nrex.ToString());                    
                    gComsFailure = true;
                }
                catch (Exception stdex)
                {
                    MessageBox.Show(stdex.ToString());
                    gComsFailure = true;
                }
            }

            if (HardwareUsed == "USB")
            {
                bytesToSend = LocateEndOfCommand(command);
                // USB sends are not gated by gComsFailure and have no exception handling here.
                usbComms.Write(command, 0, bytesToSend);
            }

            if ((HardwareUsed == "ETHERNET") && (!gComsFailure))
            {
                try
                {
                    if (m_socClient.Connected)
                    {
                        bytesToSend = LocateEndOfCommand(command);
                        m_socClient.Send(command, bytesToSend, SocketFlags.None);
                    }
                }
                catch (SocketException ex)
                {
                    MessageBox.Show(ex.Message);
                    gComsFailure = true;
                }
                
            }
        } // Transmitter

        /// <summary>
        /// Returns the length up to and including the last EndChar within OutBufferSize, e.g.
        /// EndChar at index 7 gives 8; with none it returns 0 and nothing is sent. The buffer must
        /// be at least OutBufferSize long.
        /// </summary>
        public ushort LocateEndOfCommand(byte[] cmdbyte)
        {
            ushort endOfString = 0;
            for (ushort i = 0; i < ProtocolType.OutBufferSize; i++)
            {
                if (cmdbyte[i] == ProtocolType.EndChar)
                {
                    endOfString = i;
                    endOfString++;
                }
            }
            return endOfString;
        }



        /// <summary>
        /// Reads one framed reply and returns its payload, or "" when nothing arrived or the
        /// checksum fails.
        /// </summary>
        public string Receiver(string HardwareUsed)
        {
            int checksumlocation = 0;
            bool flag = false;

            byte[] recBuffer = new byte[ProtocolType.InBufferSize];
            char[] charBuffer = comsencoder.GetChars(recBuffer);

            if (HardwareUsed == "SERIAL")
            {
                // A 200 ms gap between bytes throws into the catch, ending the read with whatever
                // partial frame is held.
                serialPort1.ReadTimeout = 200;

                try
                {
                    int index = 0;
                    do
                    {
                        // No bound on index: a reply longer than InBufferSize without an end
                        // character throws IndexOutOfRange into the catch.
                        recBuffer[index] = (byte)serialPort1.ReadByte();
                        if (recBuffer[index] == ProtocolType.EndChar)
                            checksumlocation = index - 1;
                    } while (recBuffer[index++] != ProtocolType.EndChar);
                }
                catch
                {
                    ReceptionErrorDetected (recBuffer);
                }
                
            }
            else if (HardwareUsed == "USB")
            {
                int index = 0;
                try
                {
                    usbComms.Read(recBuffer);
                    do
                    {
                        if (recBuffer[index] == ProtocolType.EndChar)
                            checksumlocation = index - 1;
                    } while ((recBuffer[index++] != ProtocolType.EndChar) && (index < ProtocolType.InBufferSize));
                }
                catch
                {
                    ReceptionErrorDetected(recBuffer);
                }
            }
            else if (HardwareUsed == "ETHERNET")
            {

            } //else if Ethernet ==

            charBuffer = comsencoder.GetChars(recBuffer);
            // A leading zero byte means nothing was received.
            if (charBuffer[0] != 0)
            {
                // checksumlocation stays 0 when no end character was seen, and that case is also
                // accepted without a checksum check.
                flag = MessageIntegrity(charBuffer, checksumlocation) || checksumlocation == 0;
                if (flag)
                {
                    return StripCommand(charBuffer, HardwareUsed);
                }
            }

            return "";
        } // Receiver

        //react to an event by displaying to the user that an error occured and log the event.
        public void ReceptionErrorDetected(byte[] recievedData)
        {
            string hexDisplay = "";
            try
            {
                // Each byte value is used as an index, so a byte at or above the buffer length
                // throws and is swallowed by the catch.
                foreach (int index in recievedData)
                {
                    if (recievedData[index] == 0)
                    {
                        hexDisplay = null;
                    }
                    else
                    {
                        hexDisplay = Convert.ToString(recievedData[index]) + hexDisplay;
                    }
                }

                if (hexDisplay == null)
                {
                    return;
                }

                LoggingFile.WriteInfoToFile(resource.GetString("Incomplete Message Received!"));

                Tabs.SelectTab(2);
            }
            catch (Exception ex)
            {
                //do nothing if message fails here.
            }
        }

        // messageIntegrity() - This functions responsibility is to use the checksum to CheckInt
        // if a transmitted packet failed or not.
        public bool MessageIntegrity(char[] Data, int checksumlocation)
        {
            int index = 0;
            int CheckSum = 0;

            // confirm checksum value
            if (Data[index++] != ProtocolType.StartChar)
            {
                return false; // fail and exit
            }
            else
            {
                for (int i = 1; i < checksumlocation; i++)
                {
                    CheckSum = CheckSum + Data[i];
                    // index is never advanced in this loop, so this bound does not limit
                    // checksumlocation.
                    if (index >= (ProtocolType.InBufferSize))
                    {
                        return false; // fail and exit
                    }
                }

                int RecievedChkSum = Data[checksumlocation];
                CheckSum = 0x100 - CheckSum;
                CheckSum = CheckSum & 0x3F | 0x40;

                if (CheckSum != RecievedChkSum)
                {
                    return false; // failure
                }
                else
                {
                    return true;
                }
            }
        } // messageIntegrity()

        // This function is responsible for stripping all the extra data associated with the serial
        // port communications.
        public string StripCommand(char[] DataToStrip, string HardwareType)
        {
            // strip start of text character
            string DataStripped = "";

            int EndLocation = 0;
            int j = 0;
            // Uses the last end character found, before the shift, so after shifting it sits at
            // EndLocation-1.
            for (j = 0; j < ProtocolType.InBufferSize; j++)
                if (DataToStrip[j] == ProtocolType.EndChar)
                    EndLocation = j;

            for (j = 1; j <= (ProtocolType.InBufferSize - 1); j++)
            {
                DataToStrip[j - 1] = DataToStrip[j];
            }

            if ((HardwareType == "SERIAL") || (HardwareType == "USB"))
            {
                //strip checksum and end of sequence
                for (j = 0; j < (EndLocation - 2); j++)
                {
                    DataStripped += DataToStrip[j].ToString();
                }
            }
            else if (HardwareType == "ETHERNET")
            {
                //strip end of sequence.
                for (j = 0; j < (EndLocation - 1); j++)
                {
                    DataStripped += DataToStrip[j].ToString();
                }
            }

            return (DataStripped);
        } //StripCommand()

        public string GetHardwareType()
        {
            return m_hardwareType;
        }

        /// <summary>
        /// Runs until the supply closes the link or a SocketException; each complete packet that
        /// passes testData is stripped and handed to the form on this thread, not the UI thread.
        /// </summary>
        public void receiveThread()
        {
            char[] charArrBuffer;
            string str;

            byte[] arRecBuffer = new byte[ProtocolType.InBufferSize];
            try
            {
                byte[] arrOutBytes;
                Buffer buffer = new Buffer();

                while (true)
                {
                    if (m_socClient.Connected)
                    {
                        // read bytes from stream
                        int recLen = m_socClient.Receive(arRecBuffer);
                        // Nothing more comes once the supply has closed its end.
                        if (recLen == 0)
                            break;
                        // load into buffer
                        buffer.add(arRecBuffer, recLen);
                        // remove packets from buffer (null if unable to construct a packet with a complete start and end char)
                        while ((arrOutBytes = buffer.remove()) != null)
                        {
                            // test for complete forward checksum sequence (i.e. right stuff, right order)
                            if (buffer.testData(arrOutBytes))
                            { // if the data is tested OK we go forward
                                charArrBuffer = comsencoder.GetChars(arrOutBytes);
                                str = StripCommand(charArrBuffer, m_hardwareType);
                                if (str != "")
                                    xrvForm.ParseCommand(str);
                            }
                            else
                            {
                                LoggingFile.WriteInfoToFile("Dropped command");
                                // drop unusable bytes here
                            }
                        }
                    }
                    else
                    {
                        Thread.Sleep(200);

                    }
                }
            }
            catch (SocketException ex)
            {
                //Message inserted to explain network comms died.
                MessageBox.Show(ex.Message);
            }
        }

    }
    
}
