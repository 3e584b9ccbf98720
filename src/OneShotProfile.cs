/*
 * Saves and loads one set of exposure settings (kV, mA, time and time-sec values, read from and
 * written back to the form through IXRVForm) as a single comma-separated line of text. The
 * parameterless overloads create the profile folder if it is missing, show a file dialog rooted
 * there, and pass the chosen path to the overloads that take a filename, which do the actual
 * writing or reading. Values are formatted with ToString and read back with double.Parse, both in
 * the current culture, and loading uses only the first line and its first four fields.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.IO;

namespace XRV
{
    class OneShotProfile
    {
        private ErrorLogger LoggingFile;
        private string Ans="";
        private string FileLocation = "./OneShot Profiles";
        private InputBoxDialog inputBox = new InputBoxDialog();
        private IXRVForm xrvForm;

        public OneShotProfile(ErrorLogger iwritefile, IXRVForm iXRV)
        {
            this.xrvForm = iXRV;
            this.LoggingFile = iwritefile;            
        }
        // Store Profile, Write data to text file.
        public void StoreOneShotProfile(string filename)
        {
            int index = 0;
            int length = 0;
            char[] cr;
            // The fixed order kV, mA, time, time-sec matches the column indices read back in
            // OpenOneShotProfile.
            string[] SendParameters = new string[4];
            
            try
            {
                
                SendParameters[0] = xrvForm.GetKv().ToString();
                SendParameters[1] = xrvForm.GetmA().ToString();
                SendParameters[2] = xrvForm.GetTime().ToString();
                SendParameters[3] = xrvForm.GetTimeSec().ToString();
                // FileMode.Create replaces any existing file of the same name.
                FileStream OneShotProfileWrite = new FileStream(filename, FileMode.Create);

                if (OneShotProfileWrite != null)
                {
                    // Each value goes out one character per byte, followed by a comma, so kV 50,
                    // mA 1.5, time 10 and time-sec 0.01 give "50,1.5,10,0.01," and then CR LF; the
                    // trailing comma leaves an empty fifth field that loading ignores.
                    for (int i = 0; i < 4; i++)
                    {
                        length = SendParameters[i].Length;
                        cr = new char[length];
                        for (index = 0; index < length; index++)
                        {
                            SendParameters[i].CopyTo(index, cr, index, 1);
                            OneShotProfileWrite.WriteByte(Convert.ToByte(cr[index]));
                        }
                        OneShotProfileWrite.WriteByte(Convert.ToByte(','));
                    }
                    OneShotProfileWrite.WriteByte(Convert.ToByte('\r'));
                    OneShotProfileWrite.WriteByte(Convert.ToByte('\n'));
                    OneShotProfileWrite.Close();
                }
            }
            catch (Exception storeEx)
            {
                MessageBox.Show("Storing One Shot profile encountered an excpetion: " + storeEx.ToString());
            }
        }
        public void StoreOneShotProfile()
        {   
            // Creating the folder first lets the dialog open in it on the first save.
            if (!Directory.Exists(this.FileLocation))
                Directory.CreateDirectory(FileLocation);
            
            Stream myStream;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = this.FileLocation;
            saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            // Cancelling the dialog writes nothing.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StoreOneShotProfile (saveFileDialog.FileName);
            }
            
            saveFileDialog.Dispose();
        }


        /// <summary>
        ///     All Disable functions must be kept in place, empty, until the HMI
        ///     has been completely tested to address timing issues when the 
        ///     PowerSupply Class checks for HMI extras.
        /// </summary>
        public void DisableSaveOneShot()
        {
        }

        /// <summary>
        /// Returns true only when every field parsed. A missing file, an empty file (ReadLine gives
        /// null), fewer than four fields or non-numeric text all end in the catch, which prompts
        /// and returns false; any setting applied before the failing field stays applied.
        /// </summary>
        public bool OpenOneShotProfile(string filename)
        {
            string line;
            string[] coloum;
            StreamReader OneShots = null;
            try
            {
                
                OneShots = new StreamReader(filename);

                line = OneShots.ReadLine();
                coloum = line.Split(',');

                xrvForm.SetKv(double.Parse(coloum[0]));
                // In max-mA mode the stored mA is skipped, so the form keeps its current mA.
                if (!xrvForm.GetMaxmAMode())
                {
                    xrvForm.SetmA(double.Parse(coloum[1]));
                }
                xrvForm.SetTime(double.Parse(coloum[2]));
                xrvForm.SetTimeSec(double.Parse(coloum[3]));

                return true;

            }
            catch
            {
                TouchMessageBox.Prompt("XRV File Access Error", "Data File Blank or Corrupt!");
                return false;
            }
            finally
            {
                // Runs on both the success and the failure path, so the reader is closed after the
                // return value is chosen.
                if (OneShots != null)
                {
                    OneShots.Close();
                }
            }
        }

        public void OpenOneShotProfile()
        {
            OpenFileDialog OpenReceipe = new OpenFileDialog();
            OpenReceipe.InitialDirectory = this.FileLocation;
            OpenReceipe.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            OpenReceipe.FilterIndex = 1;
            OpenReceipe.RestoreDirectory = true;

            if (!Directory.Exists(FileLocation))
                Directory.CreateDirectory(FileLocation);

            // The bool result is discarded here; a failed load has already been reported by the
            // prompt.
            if (OpenReceipe.ShowDialog() == DialogResult.OK)
            {
                OpenOneShotProfile(OpenReceipe.FileName);
            }

            OpenReceipe.Dispose();
        }
    }
}
