using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using XRVStateMachine;

namespace XRVStateMachine
{
    /// <summary>
    /// The seasoning the tube needs, by the time since the last seasoning (under 4 hours is None).
    /// </summary>
    public enum SeasoningType
    {
        None,
        H4toH8,
        H8toH16,
        H16toD7,
        D7toD30,
        OverD30
    }
}

namespace XRV
{
    /// <summary>
    /// The steps of a seasoning profile: one kV, mA and seconds entry per step.
    /// </summary>
    public struct SeasoningProfile
    {
        public int steps;
        public double[] kVSteps;
        public double[] maSteps;
        public int[] seconds;
        public bool filamentOn;

        public SeasoningProfile(int steps)
        {
            this.steps = steps;
            this.kVSteps = new double[steps];
            this.maSteps = new double[steps];
            this.seconds = new int[steps];
            this.filamentOn = false;
        }
    }

    /// <summary>
    /// Keeps the last seasoning date and filament choice in Seasoning.dat, works out the warm-up
    /// the tube needs, and loads and saves the seasoning profiles, one "kV,mA,seconds" step a line.
    /// </summary>
    class Seasoning
    {
        private ErrorLogger LoggingFile;
        private string FileLocation = "./Seasoning_Profiles";
        private string SeasoningFile = "./Seasoning.dat";
        // Dates are passed in and read back in the en-US format; profile numbers are written
        // culture-free because the comma separates the fields.
        private CultureInfo US = new CultureInfo("en-US");
        private IXRVForm xrvForm;

        public Seasoning(ErrorLogger iwritefile, IXRVForm iXRV)
        {
            this.xrvForm = iXRV;
            this.LoggingFile = iwritefile;
        }

        /// <summary>
        /// Creates Seasoning.dat with no date when it is missing, so the next check asks for the
        /// Over 30 days seasoning.
        /// </summary>
        public void Check4SeasoningFile()
        {
            if (!File.Exists(SeasoningFile))
                UpdateSeasoningFile("", CheckState.Unchecked.ToString());
        }

        // Line 1 the last seasoning date, line 2 the filament choice; missing lines are empty.
        private string[] ReadSeasoningFile()
        {
            string[] data = { "", "" };
            if (File.Exists(SeasoningFile))
            {
                string[] lines = File.ReadAllLines(SeasoningFile);
                for (int i = 0; i < lines.Length && i < 2; i++)
                    data[i] = lines[i].Trim();
            }
            return data;
        }

        /// <summary>
        /// Writes the date and the filament choice; a null argument keeps that line as it is.
        /// </summary>
        public void UpdateSeasoningFile(string date, string filament)
        {
            try
            {
                string[] data = ReadSeasoningFile();
                if (date != null)
                    data[0] = date;
                if (filament != null)
                    data[1] = filament;
                File.WriteAllLines(SeasoningFile, data);
            }
            catch (Exception ex)
            {
                LoggingFile.WriteInfoToFile("Seasoning file could not be written: " + ex.Message);
            }
        }

        /// <summary>
        /// Works out the seasoning needed since the stored date, shows it on the form and returns
        /// it. A missing or unreadable date counts as Over 30 days.
        /// </summary>
        public SeasoningType WarmUpCheck()
        {
            DateTime lastRun = DateTime.MinValue;
            SeasoningType type = SeasoningType.OverD30;
            try
            {
                lastRun = DateTime.Parse(ReadSeasoningFile()[0], US);
                TimeSpan elapsed = DateTime.Now - lastRun;
                if (elapsed.TotalHours < 4)
                    type = SeasoningType.None;
                else if (elapsed.TotalHours < 8)
                    type = SeasoningType.H4toH8;
                else if (elapsed.TotalHours < 16)
                    type = SeasoningType.H8toH16;
                else if (elapsed.TotalDays < 7)
                    type = SeasoningType.H16toD7;
                else if (elapsed.TotalDays < 30)
                    type = SeasoningType.D7toD30;
            }
            catch
            {
                lastRun = DateTime.MinValue;
            }
            xrvForm.SetSeasoningData(lastRun, type);
            return type;
        }

        /// <summary>
        /// Loads the shipped profile of that name, e.g. "OverD30".
        /// </summary>
        public void SelectSeasonProfile(string name)
        {
            OpenSeasoningProfile(Path.Combine(FileLocation, name + ".txt"));
        }

        /// <summary>
        /// Fills the seasoning grid from the file, with the filament choice kept in Seasoning.dat.
        /// </summary>
        public void OpenSeasoningProfile(string filename)
        {
            try
            {
                // The form names files with Windows separators; Mono needs its own.
                List<string> lines = new List<string>();
                foreach (string line in File.ReadAllLines(filename.Replace('\\', Path.DirectorySeparatorChar)))
                {
                    if (line.Trim() != "")
                        lines.Add(line);
                }
                if (lines.Count == 0)
                    throw new FormatException();

                SeasoningProfile prof = new SeasoningProfile(lines.Count);
                for (int i = 0; i < prof.steps; i++)
                {
                    string[] coloum = lines[i].Split(',');
                    prof.kVSteps[i] = double.Parse(coloum[0], CultureInfo.InvariantCulture);
                    prof.maSteps[i] = double.Parse(coloum[1], CultureInfo.InvariantCulture);
                    prof.seconds[i] = int.Parse(coloum[2], CultureInfo.InvariantCulture);
                }
                prof.filamentOn = ReadSeasoningFile()[1] == CheckState.Checked.ToString();

                xrvForm.SetSeasoningProfile(prof);
            }
            catch
            {
                TouchMessageBox.Prompt("XRV File Access Error", "Data File Blank or Corrupt!");
            }
        }

        public void OpenSeasoningProfile()
        {
            OpenFileDialog OpenReceipe = new OpenFileDialog();
            OpenReceipe.InitialDirectory = Path.GetFullPath(this.FileLocation);
            OpenReceipe.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            OpenReceipe.FilterIndex = 1;
            OpenReceipe.RestoreDirectory = true;

            if (!Directory.Exists(FileLocation))
                Directory.CreateDirectory(FileLocation);

            if (OpenReceipe.ShowDialog() == DialogResult.OK)
            {
                OpenSeasoningProfile(OpenReceipe.FileName);
            }

            OpenReceipe.Dispose();
        }

        /// <summary>
        /// Writes the grid's steps to the file, one "kV,mA,seconds" line each.
        /// </summary>
        public void StoreSeasoningProfile(string filename)
        {
            try
            {
                SeasoningProfile prof = xrvForm.GetSeasoningProfile();
                string[] lines = new string[prof.steps];
                for (int i = 0; i < prof.steps; i++)
                {
                    lines[i] = prof.kVSteps[i].ToString(CultureInfo.InvariantCulture) + "," +
                               prof.maSteps[i].ToString(CultureInfo.InvariantCulture) + "," +
                               prof.seconds[i].ToString(CultureInfo.InvariantCulture);
                }
                File.WriteAllLines(filename, lines);
            }
            catch (Exception storeEx)
            {
                MessageBox.Show("Storing Seasoning profile encountered an excpetion: " + storeEx.ToString());
            }
        }

        /// <summary>
        /// Creates the profile folder first so the dialog opens there even on first use.
        /// </summary>
        public void StoreSeasoningProfile()
        {
            if (!Directory.Exists(this.FileLocation))
                Directory.CreateDirectory(FileLocation);

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Path.GetFullPath(this.FileLocation);
            saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StoreSeasoningProfile(saveFileDialog.FileName);
            }

            saveFileDialog.Dispose();
        }

        /// <summary>
        /// {kV, mA, seconds} of that grid row.
        /// </summary>
        public double[] GetSeasoningValue(int row)
        {
            SeasoningProfile prof = xrvForm.GetSeasoningProfile();
            return new double[] { prof.kVSteps[row], prof.maSteps[row], prof.seconds[row] };
        }

        /// <summary>
        /// Asks for the bypass password: "primaryuser" or "superuser" for the two accounts, ""
        /// for anything else.
        /// </summary>
        public string BypassSeasoningPassword()
        {
            string password = xrvForm.InputBox("This is a password restricted area! Enter a Password to gain access:", "Seasoning Password Requested", "*******");

            if (password == "<SEASONING_PRIMARY_PASSWORD>")
                return "primaryuser";
            if (password == "<SEASONING_SUPER_PASSWORD>")
                return "superuser";
            return "";
        }
    }
}
