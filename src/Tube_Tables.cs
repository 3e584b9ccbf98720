/*
 * Loads X-ray tube limits from INI-style text files into one dictionary keyed by tube name. A line
 * starting with "[" selects the current tube, creating it if needed, and the "key = value" lines
 * after it set that tube's fields; keys are matched case-insensitively after trimming, and unknown
 * keys are ignored. The path constructor parses every file in a folder into the same dictionary,
 * so a section name repeated in a later file updates the tube an earlier file created. GetTubes
 * and GetTube then expose the names and entries.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace XRV
{
    class Tube
    {
        public bool bipolar = false;
        /// <summary>
        /// Units follow the field comments; zero means the value was not set by any file.
        /// </summary>
        public double maxKV = 0, //HV limit from tube data.
                    maxMA = 0, //filament limit in mA
                    smallFocus = 0, //small focus in mm
                    largeFocus = 0, //lage focus in mm
                    smallMax = 0, //small focus power limit in W
                    largeMax = 0, //large focus power limit in W
                    smallPreheat = 0, //small focus preheat power in W
                    largePreheat = 0; //large focus preheat power in W
    }
    
    class TubeData
    {
        Dictionary<string, Tube> tubeList;

        /// <summary>
        /// Names come out in the dictionary's enumeration order.
        /// </summary>
        public string[] GetTubes()
        {
            string[] tubes = new string[tubeList.Keys.Count];
            int counter = 0;
            foreach (string key in tubeList.Keys)
            {
                tubes[counter++] = key;
            }
            return tubes;
        }

        /// <summary>
        /// An unknown name throws KeyNotFoundException from the indexer.
        /// </summary>
        public Tube GetTube(string name)
        {
            return tubeList[name];
        }

        public void ParseFile(string filename)
        {
            // The reader is opened before the try, so a missing or unreadable file throws out of
            // ParseFile, and out of the path constructor.
            StreamReader file = new StreamReader(filename);
            string line="";
            string target="";

            //try to parse all the values from the file.  If it can't then show error message.
            try
            {
                line = file.ReadLine();
                while (line != null)
                {
                    // The whole line, "=" included, becomes the key, and the current target is
                    // unchanged; a repeated such line makes Add throw, which ends this file in the
                    // catch.
                    if (line.StartsWith("="))
                    {   //new tube section.
                        tubeList.Add(line, new Tube());
                    }
                    else if (line.StartsWith("["))
                    {   //target
                        // "[Tube A]" splits on both brackets into "", "Tube A", "", so element 1
                        // is the name.
                        target = line.Split("[]".ToCharArray())[1];
                        if (!tubeList.ContainsKey(target))
                        {
                            tubeList.Add(target, new Tube());
                        }
                    }
                    else
                    {
                        // "maxKV = 50" splits into "maxKV " and " 50"; the value is trimmed to
                        // "50" and the key is trimmed and lowercased to "maxkv". A line with no
                        // "=" has one part, and if its text matches a case, reading parse[1]
                        // throws into the catch.
                        string[] parse = line.Split("=".ToCharArray());

                        //remove extra spaces and such from string.
                        if (parse.Length > 1)
                        {
                            parse[1] = parse[1].TrimStart("\t ".ToCharArray());
                            parse[1] = parse[1].TrimEnd("\t ".ToCharArray());
                        }
                        
                        switch (parse[0].Trim("\t ".ToCharArray()).ToLower())
                        {
                            case "bipolar":
                                // Only "yes" or "true", in any letter case, set bipolar; any other
                                // value clears it.
                                if ((parse[1].ToLower() == "yes") || (parse[1].ToLower() == "true"))
                                {
                                    tubeList[target].bipolar = true;
                                }
                                else
                                {
                                    tubeList[target].bipolar = false;
                                }
                                break;
                            case "maxkv":
                                // Value lines that come before any "[" section use target "",
                                // which is not a key, so the lookup throws and the catch ends the
                                // file.
                                tubeList[target].maxKV = double.Parse(parse[1]);
                                break;
                            case "maxma":
                                tubeList[target].maxMA = double.Parse(parse[1]);
                                break;
                            case "smallfocus":
                                tubeList[target].smallFocus = double.Parse(parse[1]);
                                break;
                            case "largefocus":
                                tubeList[target].largeFocus = double.Parse(parse[1]);
                                break;
                            case "smallmax":
                                tubeList[target].smallMax = double.Parse(parse[1]);
                                // With smallmax 200 and no preheat yet, preheat becomes 100; a
                                // later smallpreheat line overrides this, while an earlier nonzero
                                // preheat is kept, so line order matters.
                                if (tubeList[target].smallPreheat == 0)
                                    tubeList[target].smallPreheat = tubeList[target].smallMax * 0.5;    //If not set preheat defaults to 50% of max.
                                break;
                            case "largemax":
                                tubeList[target].largeMax = double.Parse(parse[1]);
                                if (tubeList[target].largePreheat == 0)
                                    tubeList[target].largePreheat = tubeList[target].largeMax * 0.5;    //If not set preheat defaults to 50% of max.
                                break;
                            case "smallpreheat":
                                tubeList[target].smallPreheat = double.Parse(parse[1]);
                                break;
                            case "largepreheat":
                                tubeList[target].largePreheat = double.Parse(parse[1]);
                                break;
                        }
                        
                    }
                    line = file.ReadLine();
                }
            }
            catch
            {
                // Any failure stops this file at the failing line but keeps the entries already
                // read.
                TouchMessageBox.Prompt("Error reading tube data!", "There was a problem reading tube data file " + filename);
                   
                
            }
            // Reached after the catch as well, because the catch does not rethrow.
            file.Close();
            
        }

        public TubeData()
        {
            tubeList = new Dictionary<string, Tube>();
        }

        public TubeData(string path)
        {
            tubeList = new Dictionary<string, Tube>();

            // A missing folder leaves the table empty; GetFiles returns every file, whatever its
            // extension, and each is parsed in the order it is returned.
            if (Directory.Exists(path))
            {
                string[] files = Directory.GetFiles(path);

                foreach (string file in files)
                {
                    ParseFile(file);
                }
            }
        }
    }
}
