/*
 * Loads map export settings from text files and answers lookups on them. PopulateSettings reads
 * settingsMXD.txt in FileFolder once. It sets MapScale and fills three dictionaries: plain
 * key/value pairs, and comma-split text-location lists for leases and for wells. GetSettings and
 * GetListString only read those dictionaries, so FileFolder must be set and PopulateSettings
 * called before them. ReadMapSettings works on its own, finding a saved .mpi file through a name
 * stored in map_param.txt under the registry work path.
 */
using System;
using EgDbMgrCommon;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;

namespace ExportToMXD
{
    class EgSettings
    {
        public const string C_MXD_PROJECTION = "MXD_PROJECTION";
        public const string C_MXD_RECT_LAT = "MXD_RECT_LAT";
        public const string C_MXD_RECT_LON = "MXD_RECT_LON";

      
        // map text location
        public const string C_MXD_WELLS_TEXT_LOC = "WELL_TEXT_LOCATION";
        public const string C_MXD_LEASE_TEXT_LOC = "LEASE_TEXT_LOCATION";

        /// <summary>
        /// Plain moniker-to-value pairs from settingsMXD.txt. Every parsed line except lease
        /// text-location lines lands here, wells text-location lines included.
        /// </summary>
        private Dictionary<string, string> m_dicSettings = new Dictionary<String, String>();
        /// <summary>
        /// This and the next dictionary map the full moniker of each wells or lease text-location
        /// line to its second token split on commas.
        /// </summary>
        private Dictionary<string, List<string>> m_dicWeListSettings = new Dictionary<String, List<string>>();
        private Dictionary<string, List<string>> m_dicLeListSettings = new Dictionary<String, List<string>>();



        string m_FileFolder;
        public string FileFolder
        {
            get { return m_FileFolder; }
            set { m_FileFolder = value; }
        }

        int m_nMapScale;
        public int MapScale
        {
            get { return m_nMapScale; }
            set { m_nMapScale = value; }
        }



        /// <summary>
        /// Returns through strValue the third space-separated token of the first line in the saved
        /// .mpi file whose second token contains strMoniker. The .mpi name comes from the first
        /// line of map_param.txt. Returns false with a message box when no line matches, and false
        /// without one when the .mpi cannot be read.
        /// </summary>
        public bool ReadMapSettings(string strMoniker, ref string strValue)
        {
            string displayfolder = EgUtRegistry.S_GetRegistry(EgUtRegistry.WorkPath, EgUtRegistry.WorkKey, true);
            displayfolder += "\\MXD Files";
            string filename = displayfolder + "\\map_param.txt";
            string valuename = "";
            if (File.Exists(filename))
            {
                using (StreamReader sr = File.OpenText(filename))
                {
                    valuename = sr.ReadLine();

                }
            }

            // now get the value using moniker.
      
             string folder = EgUtRegistry.S_GetRegistry(EgUtRegistry.WorkPath, EgUtRegistry.WorkKey, true);

            folder += "\\Savefiles";
            folder = folder + "\\" + valuename + ".mpi";

            try
            {
                // Create an instance of StreamReader to read from a file.
                // The using statement also closes the StreamReader.
                using (StreamReader sr = new StreamReader(folder))
                {
                    String line;
                    // Read lines from the file until the end of 
                    // the file is reached.
                    while ((line = sr.ReadLine()) != null)
                    {
                        char[] strDelim = { ' ' };
                        String[] array;
                        String[] pair;
                        string strMon;
                        string strRealValue;
                        // Split uses a single space, so doubled spaces produce empty tokens and
                        // shift the positions checked below.
                        array = line.Split(strDelim);
                        if (array.Length >= 3)
                        {
                            strMon = array[0];
                            strRealValue = array[1];

                            // The match is a substring test on the second token, not the first.
                            // For "A MXD_PROJECTION 26915" the moniker MXD_PROJECTION yields
                            // "26915", and a shorter moniker such as MXD_RECT would stop at
                            // whichever of MXD_RECT_LAT or MXD_RECT_LON comes first.
                            if (strRealValue.Contains(strMoniker))
                            {
                                strValue = array[2];
                                return true;
                            }
                        }



                    }
                }
                MessageBox.Show("Cannot find moniker!");
                return false;
            }

            catch (Exception e) // file readerror
            {
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e.Message);
                return false;
            }
        }

     

        /// <summary>
        /// Each line's first token is the moniker and its second is the value. A missing or
        /// unreadable file, or any exception part way through, is only written to the console, and
        /// settings read before the failure are kept.
        /// </summary>
        public void PopulateSettings()
        {
            string fileName = m_FileFolder + "\\settingsMXD.txt";

            try
            {
                // Create an instance of StreamReader to read from a file.
                // The using statement also closes the StreamReader.
                using (StreamReader sr = new StreamReader(fileName))
                {
                    
                    while (sr.Peek() >= 0) // for text stream.
                    {
                        string line;
                        line = sr.ReadLine();
                        char[] strDelim = { ' ' };
                        String[] array;
                        String[] pair;
                        array = line.Split(strDelim);
                        
                        // Lines with fewer than two tokens, blank lines included, are skipped.
                        if (array.Length > 1) // 1 by 1, 2 by 2 ...
                        {
                            string strMoniker = array[0];
                            string strRealValue = array[1];

                            string strTemp = "";
                            for (int i = 2; i < array.Length; i++)
                            {

                                if (i != 2)
                                    strTemp += " ";
                                strTemp += array[i];
                            }
                            
                            // Any moniker containing MAPSCALE sets MapScale, and the line is still
                            // stored as a plain pair below. "MAPSCALE 24000" gives 24000; an
                            // unparsable value gives 0 because TryParse sets n to zero.
                            if (strMoniker.Contains("MAPSCALE"))
                            {
                                int n = 0;
                                Int32.TryParse(strRealValue, out n);
                                MapScale = n;
                            }

                            // A lease text-location line goes only into the lease list dictionary,
                            // while every other line is stored as a plain pair. Dictionary.Add
                            // throws on a repeated moniker, which ends reading through the catch
                            // below.
                            if (strMoniker.Contains(C_MXD_LEASE_TEXT_LOC))
                            {
                                List<string> listText = new List<string>();
                              
                                // The value token is split on commas, so "TOP,LEFT" becomes the
                                // list TOP, LEFT.
                                string[] listArray = strRealValue.Split(',');
                                for (int i = 0; i < listArray.Length; i++)
                                {
                                    string s = listArray[i];
                                    listText.Add(s);
                                }

                                m_dicLeListSettings.Add(strMoniker, listText);
                            }
                            else
                                m_dicSettings.Add(array[0], array[1]);

                            // This runs after the plain-pair store, so a wells line ends up both
                            // in m_dicSettings and here, keyed by its full moniker.
                            if (strMoniker.Contains(C_MXD_WELLS_TEXT_LOC))
                            {
                                List<string> listText = new List<string>();

                                string[] listArray = strRealValue.Split(',');
                                for (int i = 0; i < listArray.Length; i++)
                                {
                                    string s = listArray[i];
                                    listText.Add(s);
                                }
                                m_dicWeListSettings.Add(strMoniker, listText);
                            }
                        }
                        
                        
                                         }
                }
            }
            catch (Exception e) // file readerror
            {
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Exact-key lookup in the plain pairs. A key that is not found shows a message box and
        /// yields an empty string.
        /// </summary>
        public string GetSettings(string strKey)
        {
            string strValue = "";
            if (m_dicSettings.TryGetValue(strKey, out strValue) == false)
            {
                MessageBox.Show("Can's find value from settings file.");
                return "";
            }
            return strValue;
        }

        /// <summary>
        /// Builds the key as sID + "_" + strPost, so LEASE_TEXT_LOCATION and 1 give
        /// LEASE_TEXT_LOCATION_1. It picks the wells or lease dictionary by which constant the key
        /// contains. On a hit it replaces the contents of the caller's listValue with a copy of the
        /// stored list; on a miss listValue is left as it was and false is returned.
        /// </summary>
        public bool GetListString(string sID,string strPost, List<string> listValue)
        {
            sID += "_" + strPost;
            List<string> listString= new List<string>();

            // Wells is tested first; a key containing neither constant returns false.
            if (sID.Contains(C_MXD_WELLS_TEXT_LOC))
            {
                if (m_dicWeListSettings.Count > 0)
                {
                    if (m_dicWeListSettings.TryGetValue(sID, out listString) == true)
                    {
                        listValue.Clear();
                        foreach (string s in listString)
                        {
                            listValue.Add(s);
                        }
                       
                        return true;
                    }
                }
                return false;
            }

            if (sID.Contains(C_MXD_LEASE_TEXT_LOC))
            {
                if (m_dicLeListSettings.Count > 0)
                {
                    if (m_dicLeListSettings.TryGetValue(sID, out listString) == true)
                    {
                        listValue.Clear();
                        foreach (string s in listString)
                        {
                            listValue.Add(s);
                        }

                        return true;
                    }
                }
                return false;
            }

            return false;
        }
    }

}
