/*
 * Imports 2D line files of shot points, in three fixed-column text layouts, into the _HDR and _PTS
 * tables of the dataset chosen in the dialog, and can also create a new dataset. Each loader reads
 * the file one record at a time into the shared field lists. Whenever the line name changes, it
 * works out the finished line's lat/lon bounds and direction, calls Insert2dRecordToHdrTable and
 * then Insert2dRecordToPtsTable, and clears the lists. The header insert has to run first, because
 * the points insert looks up the refnum of that header row by line name. After the whole file,
 * InsertIntoShotpointDir2D runs once and a message box reports the line and point counts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DBMgrGUI
{
    public partial class Form2dImport : FormBase
    {
        /// <summary>
        /// Selects the column set for Insert2dRecordToHdrTable, with values 0, 1 and 2. That method
        /// has branches only for eUK00A and eSEGP1, and LoadSEGP1_2File passes eSEGP1, so eSEGP1_2
        /// is never handed to it.
        /// </summary>
        public enum e2dImportFormat { eSEGP1=0, eSEGP1_2, eUK00A };

        /// <summary>
        /// Gets one entry when a line name is first seen and is cleared at every flush, so during a
        /// header insert it holds only the current line's name. Insert2dRecordToPtsTable reads
        /// element 0 of it to find the header refnum.
        /// </summary>
        List<string> strListLineName = new List<string>();
        /// <summary>
        /// One trimmed reshoot character per point. Its Count sets how many rows
        /// Insert2dRecordToPtsTable writes, so every per-point list must gain exactly one entry per
        /// record to stay index-aligned with it.
        /// </summary>
        List<string> strListReshootCode = new List<string>();
        /// <summary>
        /// Raw hemisphere letters kept per point. The sign of dListLat and dListLon is already
        /// applied from the same characters as each record is read.
        /// </summary>
        List<string> strListHemisphereNS = new List<string>();
        List<string> strListHemisphereEW = new List<string>();
        /// <summary>
        /// Holds SQL sequence expressions, not numbers: text from GetRefnum that is pasted unquoted
        /// into the header insert. It is filled in step with strListLineName.
        /// </summary>
        List<string> strListRefnum = new List<string>();
        /// <summary>
        /// Shot numbers above zero from records whose reshoot column is blank, kept in file order.
        /// Insert2dRecordToHdrTable derives POS_INC and POS_FF from them, so reshot records and
        /// shot 0 never affect the increment.
        /// </summary>
        List<int> iListNormalPosShotNum = new List<int>();
        /// <summary>
        /// Negative counterpart of iListNormalPosShotNum, used for NEG_INC and NEG_FF. The values
        /// are kept in file order, not sorted by magnitude.
        /// </summary>
        List<int> iListNormalNegShotNum = new List<int>();

        /// <summary>
        /// One version per line name, filled from GetCurrent2DLineVersion at the same moment a name
        /// is added to strListLineName.
        /// </summary>
        List<int> iListVersion = new List<int>();
        /// <summary>
        /// Every point's shot number in file order. Element 0 and the last element become FIRST_SP
        /// and LAST_SP, and Count becomes NUM_PTS in the header row.
        /// </summary>
        List<int> iListShotNum = new List<int>();
        List<int> iListLatDeg = new List<int>();
        List<int> iListLatMin = new List<int>();
        List<int> iListLonDeg = new List<int>();
        List<int> iListLonMin = new List<int>();
        /// <summary>
        /// Projected X and Y per point. GetDirection reads only the first and last entries to get
        /// the line's heading, so the order of the records decides the direction.
        /// </summary>
        List<int> iListXCoord = new List<int>();
        List<int> iListYCoord = new List<int>();
        /// <summary>
        /// Water depth per point, written to WATER_DEPTH in the _PTS table.
        /// </summary>
        List<int> iListWD = new List<int>();
        /// <summary>
        /// Two-digit year, day of year and time of day per point. Only the SEGP1 loaders fill
        /// these. LoadUK00AFile neither clears nor fills them, so they keep whatever a previous
        /// SEGP1 load left.
        /// </summary>
        List<int> iListYear = new List<int>();
        List<int> iListDayOfYear = new List<int>();
        List<int> iListHr = new List<int>();
        List<int> iListMin = new List<int>();
        List<int> iListSec = new List<int>();

        /// <summary>
        /// Seconds as parsed. For SEGP1 records they are already scaled by 1/100 when the field has
        /// no decimal point.
        /// </summary>
        List<double> dListLatSec = new List<double>();
        List<double> dListLonSec = new List<double>();

        /// <summary>
        /// Signed decimal degrees per point, south and west negative. They are written in this
        /// order to the _PTS table, and only sorted copies are used for the bounds.
        /// </summary>
        List<double> dListLat = new List<double>();
        List<double> dListLon = new List<double>();
        /// <summary>
        /// Per-line state written by the loader just before each header insert and read inside
        /// Insert2dRecordToHdrTable. The bounds and direction must be set first, or the row gets
        /// the previous line's values.
        /// </summary>
        double dDirection = 0;
        double dMinLat = 0;
        double dMaxLat = 0;
        double dMinLon = 0;
        double dMaxLon = 0;
        /// <summary>
        /// Cached line version. It is requeried only when GetCurrent2DLineVersion sees a line name
        /// different from the previous one; otherwise the last value is returned again.
        /// </summary>
        int iLineVersion = 0;

        public Form2dImport()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// Fills the dialog when the form loads. This must happen before either button is used,
        /// because the format list is empty until then.
        /// </summary>
        private void Form2dImport_Load(object sender, EventArgs e)
        {            
            InitializeDialog();
		}

        /// <summary>
        /// Binds the dataset combo only when DbOracle is set; otherwise the combo stays empty and
        /// comboBoxDS.Text is whatever the user types. The three format strings must match the
        /// literals tested in buttonImport2dFile_Click exactly, or Load does nothing.
        /// </summary>
        void InitializeDialog()
        {
            if (DbOracle != null)
            {
                comboBoxDS.DataSource = DbOracle.Get2DDatasets();
            }
            
            comboBoxFileFormat.Items.Add("SEGP1 ASCII Format");
            comboBoxFileFormat.Items.Add("SEGP1_2 ASCII Format");
            comboBoxFileFormat.Items.Add("UK00A ASCII Format");
        }

        /// <summary>
        /// Lets the user pick any file and puts its full path into the single-line rich text box
        /// that the Load button reads. If the dialog is cancelled, the box keeps its old text.
        /// </summary>
        private void buttonFileBrowser_Click(object sender, EventArgs e)
        {
            string strFileName = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "2D Import Files";
            openFileDialog.Filter = "All files (*.*)|*.*";
           
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                strFileName = openFileDialog.FileName;
                // Clear followed by setting SelectedText puts the path in as the box's whole
                // content, rather than inserting it at the old caret position.
                richTextFileBrowser.Clear();
                richTextFileBrowser.SelectedText = strFileName;
            }

        }

        /// <summary>
        /// Chooses a loader by exact combo text. Text that matches none of the three formats,
        /// including an empty selection, silently does nothing. The loaders' bool results are not
        /// examined.
        /// </summary>
        private void buttonImport2dFile_Click(object sender, EventArgs e)
        {
            if (comboBoxFileFormat.Text == "SEGP1 ASCII Format")
            {
                LoadSEGP1File(richTextFileBrowser.Text);
            }
            else if (comboBoxFileFormat.Text == "SEGP1_2 ASCII Format")
            {
                LoadSEGP1_2File(richTextFileBrowser.Text);
            }
            else if (comboBoxFileFormat.Text == "UK00A ASCII Format")
            {
                LoadUK00AFile(richTextFileBrowser.Text);
            }
        }

        /// <summary>
        /// Parses a SEGP1 fixed-column file in which records starting with H are skipped and all
        /// others are point records. Points are grouped by the line name in columns 1 to 14, and
        /// each group is flushed to the database when the name changes, plus once after the last
        /// record. The lists are cleared first so that nothing from an earlier load leaks into the
        /// first line.
        /// </summary>
        bool LoadSEGP1File(string strFileName)
        {
            strListLineName.Clear();
            strListReshootCode.Clear();
            strListHemisphereEW.Clear();
            strListHemisphereNS.Clear();
            strListRefnum.Clear();

            iListNormalPosShotNum.Clear();
            iListNormalNegShotNum.Clear();
            iListShotNum.Clear();
            iListLatDeg.Clear();
            iListLatMin.Clear();
            iListLonDeg.Clear();
            iListLonMin.Clear();
            iListXCoord.Clear();
            iListYCoord.Clear();
            iListWD.Clear();
            iListVersion.Clear();
            iListYear.Clear();
            iListDayOfYear.Clear();
            iListHr.Clear();
            iListMin.Clear();
            iListSec.Clear();
            dListLatSec.Clear();
            dListLonSec.Clear();

            dListLat.Clear();
            dListLon.Clear();

            string strType = "";
            string strHemisphereNS = "", strHemisphereEW = "";
            string strCurLine = "";
            string strValueRead = "", strRefnum = "";

            int iVersion = 0;

            int iShotNum = 0;

            int iLatDeg = 0;
            int iLatMin = 0;
            int iLonDeg = 0;
            int iLonMin = 0;
            int iXCoord = 0;
            int iYCoord = 0;
            int iWD = 0;

            int iYear = 0;
            int iDayOfYear = 0;
            int iHr = 0;
            int iMin = 0;
            int iSec = 0;

            double dLatSec = 0;
            double dLonSec = 0;

            int iNumLinesRead = 0;
            int iNumPtsRead = 0;

            // The reader stays open through every database call and is closed only after the final
            // flush. An exception in parsing or inserting leaves it open, because nothing here
            // disposes it.
            StreamReader sr = File.OpenText(strFileName);
            string sInput;
            string strPrevLine = null;

            while ((sInput = sr.ReadLine()) != null)
            {
                // Lines that are blank or only white space are skipped before Substring is used,
                // so they never count as points or break line grouping.
                if (sInput.Trim().Length == 0)
                    continue;
                // Only the first character is checked. Because it is a single character,
                // Contains("H") amounts to an exact match on H, and lowercase h is treated as a
                // point record.
                strType = sInput.Substring(0, 1);
                if (!strType.Contains("H"))
                {
                    // The line name comes from 14 characters starting at index 1 and is trimmed. A
                    // record shorter than 15 characters makes Substring throw here.
                    strCurLine = sInput.Substring(1, 14);
                    strCurLine = strCurLine.Trim();
                    strCurLine = strCurLine.TrimEnd();

                    // A change of name closes the previous line. strPrevLine is null before the
                    // first point, so the first record never triggers a flush.
                    if ((strPrevLine != null) && (strPrevLine != strCurLine))
                    {
                        List<double> dListSortedLat = new List<double>();
                        List<double> dListSortedLon = new List<double>();

                        // Sorted copies are used so that dListLat and dListLon keep file order,
                        // which Insert2dRecordToPtsTable relies on to pair each coordinate with
                        // its shot number. The first and last elements of the copies give the
                        // minimum and maximum.
                        dListSortedLat = SortDblList(dListLat);
                        dListSortedLon = SortDblList(dListLon);

                        dMinLat = dListSortedLat[0];
                        dMaxLat = dListSortedLat[dListSortedLat.Count - 1];
                        dMinLon = dListSortedLon[0];
                        dMaxLon = dListSortedLon[dListSortedLon.Count - 1];
                        // GetDirection must run before the lists are cleared, because it reads the
                        // finished line's first and last X/Y.
                        dDirection = GetDirection();

                        // Header first, then points: the points insert queries the header table
                        // for the refnum the header row has just received.
                        Insert2dRecordToHdrTable(e2dImportFormat.eSEGP1);
                        Insert2dRecordToPtsTable(e2dImportFormat.eSEGP1);

                        iNumLinesRead++;

                        // Clears every per-line and per-point list so the new line starts empty.
                        // The current record, which triggered the flush, is then added below as
                        // the first point of the new line.
                        strListLineName.Clear();
                        strListReshootCode.Clear();
                        strListHemisphereEW.Clear();
                        strListHemisphereNS.Clear();
                        strListRefnum.Clear();

                        iListNormalPosShotNum.Clear();
                        iListNormalNegShotNum.Clear();
                        iListShotNum.Clear();
                        iListLatDeg.Clear();
                        iListLatMin.Clear();
                        iListLonDeg.Clear();
                        iListLonMin.Clear();
                        iListXCoord.Clear();
                        iListYCoord.Clear();
                        iListWD.Clear();
                        iListVersion.Clear();
                        iListYear.Clear();
                        iListDayOfYear.Clear();
                        iListHr.Clear();
                        iListMin.Clear();
                        iListSec.Clear();
                        dListLatSec.Clear();
                        dListLonSec.Clear();

                        dListLat.Clear();
                        dListLon.Clear();
                    }

                    // True for the first point of each line, because the list was just cleared or
                    // was empty at the start of the load. The refnum and version are therefore
                    // fetched once per line.
                    if (!strListLineName.Contains(strCurLine))
                    {
                        strCurLine = strCurLine.Trim();
                        strListLineName.Add(strCurLine);

                        // strPrevLine still names the old line, or is null, so GetRefnum returns
                        // the NEXTVAL expression and a fresh sequence value is used for this
                        // line's header.
                        strRefnum = GetRefnum("INTELLEX." + comboBoxDS.Text + "_HDR", strPrevLine, strCurLine);
                        strListRefnum.Add(strRefnum);

                        // The table name passed here has no INTELLEX. prefix, unlike the one
                        // passed to GetRefnum.
                        iVersion = GetCurrent2DLineVersion(comboBoxDS.Text + "_HDR", strPrevLine, strCurLine);
                        iListVersion.Add(iVersion);

                        // Recording the name here is what lets the next record with the same name
                        // skip the lookups and lets a different name trigger the flush above.
                        strPrevLine = strCurLine;
                    }

                    // The shot number is in columns 17 to 24. TryParse allows surrounding spaces
                    // and a sign. On failure it yields 0, which is still stored as a point but
                    // goes into neither normal shot list.
                    strValueRead = sInput.Substring(17, 8);
                    Int32.TryParse(strValueRead, out iShotNum);
                    iListShotNum.Add(iShotNum);
                    iNumPtsRead++;

                    
                    // A single reshoot character, trimmed so that a space becomes empty. A blank
                    // code marks a normal shot.
                    strValueRead = sInput.Substring(25, 1);

                    strValueRead = strValueRead.Trim();

                    strListReshootCode.Add(strValueRead);

                    // Only normal shots feed the increment lists, split by sign. For example, -12
                    // goes to the negative list, 34 to the positive list, and 0 to neither.
                    if (string.IsNullOrEmpty(strValueRead) == true)
                    {
                        if (iShotNum < 0)
                        {
                            iListNormalNegShotNum.Add(iShotNum);
                        }
                        else if (iShotNum > 0)
                        {
                            iListNormalPosShotNum.Add(iShotNum);
                        }
                    }

                    // Degrees in 2 columns and minutes in 2 columns, then 4 columns of seconds.
                    strValueRead = sInput.Substring(26, 2);
                    Int32.TryParse(strValueRead, out iLatDeg);
                    iListLatDeg.Add(iLatDeg);

                    strValueRead = sInput.Substring(28, 2);
                    Int32.TryParse(strValueRead, out iLatMin);
                    iListLatMin.Add(iLatMin);

                    // The seconds field is parsed with the invariant culture, so a period is
                    // always the decimal separator, whatever the user's locale.
                    strValueRead = sInput.Substring(30, 4);
                    Double.TryParse(strValueRead, NumberStyles.Float, CultureInfo.InvariantCulture, out dLatSec);

                    // Without a decimal point the four digits hold hundredths of a second. For
                    // example, "3615" parses as 3615 and becomes 36.15, while "36.1" stays 36.1.
                    if (strValueRead.Contains(".") == false)
                    {
                        dLatSec = dLatSec / 100;
                    }
                    dListLatSec.Add(dLatSec);

                    // The hemisphere letter sits right after the latitude seconds and decides the
                    // sign further down.
                    strHemisphereNS = sInput.Substring(34, 1);
                    strHemisphereNS = strHemisphereNS.Trim();
                    strListHemisphereNS.Add(strHemisphereNS);

                    // Longitude uses 3 degree columns, then 2 minute columns and 4 seconds
                    // columns, with the same hundredths rule as latitude.
                    strValueRead = sInput.Substring(35, 3);
                    Int32.TryParse(strValueRead, out iLonDeg);
                    iListLonDeg.Add(iLonDeg);

                    strValueRead = sInput.Substring(38, 2);
                    Int32.TryParse(strValueRead, out iLonMin);
                    iListLonMin.Add(iLonMin);

                    strValueRead = sInput.Substring(40, 4);
                    Double.TryParse(strValueRead, NumberStyles.Float, CultureInfo.InvariantCulture, out dLonSec);

                    if (strValueRead.Contains(".") == false)
                    {
                        dLonSec = dLonSec / 100;
                    }
                    dListLonSec.Add(dLonSec);

                    double dLat = 0;
                    double dLon = 0;
                    // Both values come out positive unless the degree field itself was negative.
                    // The hemisphere letters then flip the sign.
                    GetDegDeg(out dLat, iLatDeg, iLatMin, dLatSec);
                    GetDegDeg(out dLon, iLonDeg, iLonMin, dLonSec);

                    strHemisphereEW = sInput.Substring(44, 1);
                    strHemisphereEW = strHemisphereEW.Trim();
                    strListHemisphereEW.Add(strHemisphereEW);

                    // S makes the latitude negative and W makes the longitude negative. Any other
                    // letter, or a blank, leaves the value positive.
                    if (strHemisphereNS.Contains("S"))
                    {
                        dLat = dLat * -1;
                    }

                    if (strHemisphereEW.Contains("W"))
                    {
                        dLon = dLon * -1;
                    }

                    dListLat.Add(dLat);
                    dListLon.Add(dLon);

                    // Easting, northing and water depth are read as whole numbers. A field that
                    // fails to parse is stored as 0, and a 0 at either end of the line changes the
                    // direction GetDirection computes.
                    strValueRead = sInput.Substring(45, 8);
                    Int32.TryParse(strValueRead, out iXCoord);
                    iListXCoord.Add(iXCoord);

                    strValueRead = sInput.Substring(53, 8);
                    Int32.TryParse(strValueRead, out iYCoord);
                    iListYCoord.Add(iYCoord);

                    strValueRead = sInput.Substring(61, 5);
                    Int32.TryParse(strValueRead, out iWD);
                    iListWD.Add(iWD);

                    // The last field ends at column 76, so every point record must be at least 77
                    // characters long or Substring throws.
                    strValueRead = sInput.Substring(66, 2);
                    Int32.TryParse(strValueRead, out iYear);
                    iListYear.Add(iYear);

                    strValueRead = sInput.Substring(68, 3);
                    Int32.TryParse(strValueRead, out iDayOfYear);
                    iListDayOfYear.Add(iDayOfYear);

                    strValueRead = sInput.Substring(71, 2);
                    Int32.TryParse(strValueRead, out iHr);
                    iListHr.Add(iHr);

                    strValueRead = sInput.Substring(73, 2);
                    Int32.TryParse(strValueRead, out iMin);
                    iListMin.Add(iMin);

                    strValueRead = sInput.Substring(75, 2);
                    Int32.TryParse(strValueRead, out iSec);
                    iListSec.Add(iSec);
                }
            }
            // Flushes the last line, which has no following name change to trigger it. In an empty
            // or all-header file, strPrevLine stays null while strCurLine is "", so nothing is
            // inserted and the counts stay 0.
            if (strPrevLine == strCurLine)
            {
                iNumLinesRead++;

                List<double> dListSortedLat = SortDblList(dListLat);
                List<double> dListSortedLon = SortDblList(dListLon);

                dMinLat = dListSortedLat[0];
                dMaxLat = dListSortedLat[dListSortedLat.Count - 1];
                dMinLon = dListSortedLon[0];
                dMaxLon = dListSortedLon[dListSortedLon.Count - 1];
                dDirection = GetDirection();

                Insert2dRecordToHdrTable(e2dImportFormat.eSEGP1);
                Insert2dRecordToPtsTable(e2dImportFormat.eSEGP1);
            }


            // Runs once per file, after all lines, even when no line was loaded.
            InsertIntoShotpointDir2D();

            sr.Close();

            // iNumLinesRead counts flushes, not distinct names. A line name that appears again
            // after a different one is counted and inserted a second time.
            string strMessage = "Loaded " + iNumLinesRead.ToString() + " lines and " + iNumPtsRead.ToString() + " points "
                            + "into dataset INTELLEX." + comboBoxDS.Text + ".";

            string strCaption = "2D Import";
            MessageBoxButtons boxButtons = MessageBoxButtons.OK;
            MessageBox.Show(strMessage, strCaption, boxButtons);

            return true;
        }

        /// <summary>
        /// Uses the same column layout and steps as LoadSEGP1File, and also passes eSEGP1 to both
        /// inserts. The two loaders read files in exactly the same way.
        /// </summary>
        bool LoadSEGP1_2File(string strFileName)
        {
            strListLineName.Clear();
            strListReshootCode.Clear();
            strListHemisphereEW.Clear();
            strListHemisphereNS.Clear();
            strListRefnum.Clear();

            iListNormalPosShotNum.Clear();
            iListNormalNegShotNum.Clear();
            iListShotNum.Clear();
            iListLatDeg.Clear();
            iListLatMin.Clear();
            iListLonDeg.Clear();
            iListLonMin.Clear();
            iListXCoord.Clear();
            iListYCoord.Clear();
            iListWD.Clear();
            iListVersion.Clear();
            iListYear.Clear();
            iListDayOfYear.Clear();
            iListHr.Clear();
            iListMin.Clear();
            iListSec.Clear();
            dListLatSec.Clear();
            dListLonSec.Clear();

            dListLat.Clear();
            dListLon.Clear();

            string strType = "";
            string strHemisphereNS = "", strHemisphereEW = "";
            string strCurLine = "";
            string strValueRead = "", strRefnum = "";

            int iVersion = 0;

            int iShotNum = 0;

            int iLatDeg = 0;
            int iLatMin = 0;
            int iLonDeg = 0;
            int iLonMin = 0;
            int iXCoord = 0;
            int iYCoord = 0;
            int iWD = 0;

            int iYear = 0;
            int iDayOfYear = 0;
            int iHr = 0;
            int iMin = 0;
            int iSec = 0;

            double dLatSec = 0;
            double dLonSec = 0;

            int iNumLinesRead = 0;
            int iNumPtsRead = 0;

            // The file is opened here and closed only after the final flush and the directory
            // insert.
            StreamReader sr = File.OpenText(strFileName);
            string sInput;
            string strPrevLine = null;

            while ((sInput = sr.ReadLine()) != null)
            {
                if (sInput.Trim().Length == 0)
                    continue;
                strType = sInput.Substring(0, 1);
                // Records starting with H are skipped, and all others are parsed as point records
                // of at least 77 characters.
                if (!strType.Contains("H"))
                {
                    strCurLine = sInput.Substring(1, 14);
                    strCurLine = strCurLine.Trim();
                    strCurLine = strCurLine.TrimEnd();

                    // A change of the name in columns 1 to 14 ends the previous line, which is
                    // then written before this record is stored.
                    if((strPrevLine != null) && (strPrevLine != strCurLine))
                    {
                        List<double> dListSortedLat = new List<double>();
                        List<double> dListSortedLon = new List<double>();

                        dListSortedLat = SortDblList(dListLat);
                        dListSortedLon = SortDblList(dListLon);

                        dMinLat = dListSortedLat[0];
                        dMaxLat = dListSortedLat[dListSortedLat.Count - 1];
                        dMinLon = dListSortedLon[0];
                        dMaxLon = dListSortedLon[dListSortedLon.Count - 1];
                        dDirection = GetDirection();

                        // The header row uses the SEGP1 column set, which includes YEAR_SHOT and
                        // MONTH_SHOT.
                        Insert2dRecordToHdrTable(e2dImportFormat.eSEGP1);
                        Insert2dRecordToPtsTable(e2dImportFormat.eSEGP1);

                        iNumLinesRead++;

                        strListLineName.Clear();
                        strListReshootCode.Clear();
                        strListHemisphereEW.Clear();
                        strListHemisphereNS.Clear();
                        strListRefnum.Clear();

                        iListNormalPosShotNum.Clear();
                        iListNormalNegShotNum.Clear();
                        iListShotNum.Clear();
                        iListLatDeg.Clear();
                        iListLatMin.Clear();
                        iListLonDeg.Clear();
                        iListLonMin.Clear();
                        iListXCoord.Clear();
                        iListYCoord.Clear();
                        iListWD.Clear();
                        iListVersion.Clear();
                        iListYear.Clear();
                        iListDayOfYear.Clear();
                        iListHr.Clear();
                        iListMin.Clear();
                        iListSec.Clear();
                        dListLatSec.Clear();
                        dListLonSec.Clear();

                        dListLat.Clear();
                        dListLon.Clear();
                    }

                    if (!strListLineName.Contains(strCurLine))
                    {
                        strCurLine = strCurLine.Trim();
                        strListLineName.Add(strCurLine);

                        // The first point of each line gets NEXTVAL; the points insert later finds
                        // the new header by line name.
                        strRefnum = GetRefnum("INTELLEX." + comboBoxDS.Text + "_HDR", strPrevLine, strCurLine);
                        strListRefnum.Add(strRefnum);

                        iVersion = GetCurrent2DLineVersion(comboBoxDS.Text + "_HDR", strPrevLine, strCurLine);
                        iListVersion.Add(iVersion);

                        strPrevLine = strCurLine;
                    }

                    // Columns 17 to 24 hold the shot number, and column 25 holds the reshoot code
                    // that decides whether the shot counts as normal.
                    strValueRead = sInput.Substring(17, 8);
                    Int32.TryParse(strValueRead, out iShotNum);
                    iListShotNum.Add(iShotNum);
                    iNumPtsRead++;

                    
                    strValueRead = sInput.Substring(25, 1);

                    strValueRead = strValueRead.Trim();

                    strListReshootCode.Add(strValueRead);

                    if (string.IsNullOrEmpty(strValueRead) == true)
                    {
                        if (iShotNum < 0)
                        {
                            iListNormalNegShotNum.Add(iShotNum);
                        }
                        else if (iShotNum > 0)
                        {
                            iListNormalPosShotNum.Add(iShotNum);
                        }
                    }

                    strValueRead = sInput.Substring(26, 2);
                    Int32.TryParse(strValueRead, out iLatDeg);
                    iListLatDeg.Add(iLatDeg);

                    strValueRead = sInput.Substring(28, 2);
                    Int32.TryParse(strValueRead, out iLatMin);
                    iListLatMin.Add(iLatMin);

                    strValueRead = sInput.Substring(30, 4);

                    Double.TryParse(strValueRead, NumberStyles.Float, CultureInfo.InvariantCulture, out dLatSec);

                    // Four digits with no decimal point are taken as hundredths of a second, so
                    // "0750" becomes 7.5.
                    if (strValueRead.Contains(".") == false)
                    {
                        dLatSec = dLatSec / 100;
                    }

                    dListLatSec.Add(dLatSec);

                    strHemisphereNS = sInput.Substring(34, 1);
                    strHemisphereNS = strHemisphereNS.Trim();
                    strListHemisphereNS.Add(strHemisphereNS);

                    strValueRead = sInput.Substring(35, 3);
                    Int32.TryParse(strValueRead, out iLonDeg);
                    iListLonDeg.Add(iLonDeg);

                    strValueRead = sInput.Substring(38, 2);
                    Int32.TryParse(strValueRead, out iLonMin);
                    iListLonMin.Add(iLonMin);

                    strValueRead = sInput.Substring(40, 4);
                    Double.TryParse(strValueRead, NumberStyles.Float, CultureInfo.InvariantCulture, out dLonSec);

                    if (strValueRead.Contains(".") == false)
                    {
                        dLonSec = dLonSec / 100;
                    }
                    dListLonSec.Add(dLonSec);

                    double dLat = 0;
                    double dLon = 0;
                    GetDegDeg(out dLat, iLatDeg, iLatMin, dLatSec);
                    GetDegDeg(out dLon, iLonDeg, iLonMin, dLonSec);

                    strHemisphereEW = sInput.Substring(44, 1);
                    strHemisphereEW = strHemisphereEW.Trim();
                    strListHemisphereEW.Add(strHemisphereEW);

                    if (strHemisphereNS.Contains("S"))
                    {
                        dLat = dLat * -1;
                    }

                    if (strHemisphereEW.Contains("W"))
                    {
                        dLon = dLon * -1;
                    }

                    dListLat.Add(dLat);
                    dListLon.Add(dLon);

                    strValueRead = sInput.Substring(45, 8);
                    Int32.TryParse(strValueRead, out iXCoord);
                    iListXCoord.Add(iXCoord);

                    strValueRead = sInput.Substring(53, 8);
                    Int32.TryParse(strValueRead, out iYCoord);
                    iListYCoord.Add(iYCoord);

                    strValueRead = sInput.Substring(61, 5);
                    Int32.TryParse(strValueRead, out iWD);
                    iListWD.Add(iWD);

                    strValueRead = sInput.Substring(66, 2);
                    Int32.TryParse(strValueRead, out iYear);
                    iListYear.Add(iYear);

                    strValueRead = sInput.Substring(68, 3);
                    Int32.TryParse(strValueRead, out iDayOfYear);
                    iListDayOfYear.Add(iDayOfYear);

                    strValueRead = sInput.Substring(71, 2);
                    Int32.TryParse(strValueRead, out iHr);
                    iListHr.Add(iHr);

                    strValueRead = sInput.Substring(73, 2);
                    Int32.TryParse(strValueRead, out iMin);
                    iListMin.Add(iMin);

                    strValueRead = sInput.Substring(75, 2);
                    Int32.TryParse(strValueRead, out iSec);
                    iListSec.Add(iSec);
                }
            }
            // Writes the last line. An empty file leaves strPrevLine null and skips this step.
            if (strPrevLine == strCurLine)
            {
                iNumLinesRead++;

                List<double> dListSortedLat = SortDblList(dListLat);
                List<double> dListSortedLon = SortDblList(dListLon);

                dMinLat = dListSortedLat[0];
                dMaxLat = dListSortedLat[dListSortedLat.Count - 1];
                dMinLon = dListSortedLon[0];
                dMaxLon = dListSortedLon[dListSortedLon.Count - 1];
                dDirection = GetDirection();

                Insert2dRecordToHdrTable(e2dImportFormat.eSEGP1);
                Insert2dRecordToPtsTable(e2dImportFormat.eSEGP1);
            }


            // The directory insert runs once, after the loop.
            InsertIntoShotpointDir2D();

            sr.Close();

            string strMessage = "Loaded " + iNumLinesRead.ToString() + " lines and " + iNumPtsRead.ToString() + " points "
                            + "into dataset INTELLEX." + comboBoxDS.Text + ".";

            string strCaption = "2D Import";
            MessageBoxButtons boxButtons = MessageBoxButtons.OK;
            MessageBox.Show(strMessage, strCaption, boxButtons);

            return true;
        }

        /// <summary>
        /// Parses a UK00A fixed-column file. There is no record-type column; a line is treated as a
        /// point only when at least one of its seconds fields parses as a number. The columns
        /// differ from SEGP1: the name is in 0 to 15, the shot in 16 to 22, and the degree widths
        /// differ. No dates are read, and no hundredths scaling is applied to the seconds.
        /// </summary>
        bool LoadUK00AFile(string strFileName)
        {
            strListLineName.Clear();
            strListReshootCode.Clear();
            strListHemisphereEW.Clear();
            strListHemisphereNS.Clear();
            strListRefnum.Clear();
            iListNormalNegShotNum.Clear();
            iListNormalPosShotNum.Clear();
            iListShotNum.Clear();
            iListLatDeg.Clear();
            iListLatMin.Clear();
            iListLonDeg.Clear();
            iListLonMin.Clear();
            iListXCoord.Clear();
            iListYCoord.Clear();
            iListWD.Clear();
            iListVersion.Clear();
            dListLatSec.Clear();
            dListLonSec.Clear();

            dListLat.Clear();
            dListLon.Clear();

            string strCurLine = "";
            string strHemisphereNS = "", strHemisphereEW = "";
            string strValueRead = "", strRefnum = "";

            int iVersion = 0;

            int iShotNum = 0;

            int iLatDeg = 0;
            int iLatMin = 0;
            int iLonDeg = 0;
            int iLonMin = 0;
            int iXCoord = 0;
            int iYCoord = 0;
            int iWD = 0;

            double dLatSec = 0;
            double dLonSec = 0;

            int iNumLinesRead = 0;
            int iNumPtsRead = 0;

            StreamReader sr = File.OpenText(strFileName);
            string sInput;
            string strPrevLine = null;

            bool bParsed = false;

            while ((sInput = sr.ReadLine()) != null)
            {
                    if (sInput.Length < 43)
                        continue;   // no room for the seconds of a point's lat/lon
                    // Latitude seconds are in columns 29 to 32 and longitude seconds in 39 to 42.
                    // These two fields alone decide whether the line is a point record.
                    strValueRead = sInput.Substring(29, 4);
                    bParsed = Double.TryParse(strValueRead, NumberStyles.Float, CultureInfo.InvariantCulture, out dLatSec);
                    strValueRead = sInput.Substring(39,4);
                    // The line is kept if either field parses. For example, a line with blank
                    // latitude seconds but "12.5" for longitude seconds is still loaded, with
                    // latitude seconds 0.
                    bParsed = (Double.TryParse(strValueRead, NumberStyles.Float, CultureInfo.InvariantCulture, out dLonSec) || bParsed); 
           
                    if (bParsed == true)
                    {
                        // The test values are discarded here; the seconds are parsed again from
                        // the same columns further down.
                        strValueRead = "";
                        dLatSec = 0.0;
                        dLonSec = 0.0;
                        // The name takes 16 characters from index 0. Kept records need at least 65
                        // characters, because water depth ends at column 64.
                        strCurLine = sInput.Substring(0, 16);
                        strCurLine = strCurLine.Trim();
                        strCurLine = strCurLine.TrimEnd();
                        // A change of name closes the previous line. The first point record never
                        // triggers this, because strPrevLine is still null.
                        if ((strPrevLine != null) && (strPrevLine != strCurLine))
                        {
                            List<double> dListSortedLat = new List<double>();
                            List<double> dListSortedLon = new List<double>();

                            dListSortedLat = SortDblList(dListLat);
                            dListSortedLon = SortDblList(dListLon);

                            dMinLat = dListSortedLat[0];
                            dMaxLat = dListSortedLat[dListSortedLat.Count - 1];
                            dMinLon = dListSortedLon[0];
                            dMaxLon = dListSortedLon[dListSortedLon.Count - 1];
                            dDirection = GetDirection();

                            // Both inserts receive eUK00A, so the header row carries no YEAR_SHOT
                            // or MONTH_SHOT.
                            Insert2dRecordToHdrTable(e2dImportFormat.eUK00A);
                            Insert2dRecordToPtsTable(e2dImportFormat.eUK00A);

                            iNumLinesRead++;

                            strListLineName.Clear();
                            strListReshootCode.Clear();
                            strListHemisphereEW.Clear();
                            strListHemisphereNS.Clear();
                            strListRefnum.Clear();

                            iListNormalPosShotNum.Clear();
                            iListNormalNegShotNum.Clear();
                            iListShotNum.Clear();
                            iListLatDeg.Clear();
                            iListLatMin.Clear();
                            iListLonDeg.Clear();
                            iListLonMin.Clear();
                            iListXCoord.Clear();
                            iListYCoord.Clear();
                            iListWD.Clear();
                            iListVersion.Clear();
                            dListLatSec.Clear();
                            dListLonSec.Clear();

                            dListLat.Clear();
                            dListLon.Clear();
                        }

                        if (!strListLineName.Contains(strCurLine))
                        {
                            strCurLine = strCurLine.Trim();
                            strListLineName.Add(strCurLine);

                            strRefnum = GetRefnum("INTELLEX." + comboBoxDS.Text + "_HDR", strPrevLine, strCurLine);
                            strListRefnum.Add(strRefnum);

                            iVersion = GetCurrent2DLineVersion(comboBoxDS.Text + "_HDR", strPrevLine, strCurLine);
                            iListVersion.Add(iVersion);

                            strPrevLine = strCurLine;
                        }

                        // The shot number is 7 characters wide here, and the reshoot character
                        // follows at index 23.
                        strValueRead = sInput.Substring(16, 7);
                        Int32.TryParse(strValueRead, out iShotNum);
                        iListShotNum.Add(iShotNum);
                        iNumPtsRead++;

                        strValueRead = sInput.Substring(23, 1);

                        strValueRead = strValueRead.Trim();

                        strListReshootCode.Add(strValueRead);

                        if (string.IsNullOrEmpty(strValueRead) == true)
                        {
                            if (iShotNum < 0)
                            {
                                iListNormalNegShotNum.Add(iShotNum);
                            }
                            else if (iShotNum > 0)
                            {
                                iListNormalPosShotNum.Add(iShotNum);
                            }
                        }

                        // Latitude degrees take 3 columns in this layout, compared with 2 in
                        // SEGP1.
                        strValueRead = sInput.Substring(24, 3);
                        Int32.TryParse(strValueRead, out iLatDeg);
                        iListLatDeg.Add(iLatDeg);

                        strValueRead = sInput.Substring(27, 2);
                        Int32.TryParse(strValueRead, out iLatMin);
                        iListLatMin.Add(iLatMin);

                        strValueRead = sInput.Substring(29, 4);

                        // The seconds are stored exactly as parsed: "3615" here means 3615
                        // seconds, not 36.15. GetDegDeg's single carry then handles only one extra
                        // minute.
                        Double.TryParse(strValueRead, NumberStyles.Float, CultureInfo.InvariantCulture, out dLatSec);
                        dListLatSec.Add(dLatSec);

                        // The N/S letter is not trimmed here, but the Contains("S") test below
                        // works the same way either way.
                        strHemisphereNS = sInput.Substring(33, 1);
                        strListHemisphereNS.Add(strHemisphereNS);

                        strValueRead = sInput.Substring(34, 3);
                        Int32.TryParse(strValueRead, out iLonDeg);
                        iListLonDeg.Add(iLonDeg);

                        strValueRead = sInput.Substring(37, 2);
                        Int32.TryParse(strValueRead, out iLonMin);
                        iListLonMin.Add(iLonMin);

                        strValueRead = sInput.Substring(39, 4);

                        Double.TryParse(strValueRead, NumberStyles.Float, CultureInfo.InvariantCulture, out dLonSec);
                        dListLonSec.Add(dLonSec);

                        double dLat = 0;
                        double dLon = 0;
                        GetDegDeg(out dLat, iLatDeg, iLatMin, dLatSec);
                        GetDegDeg(out dLon, iLonDeg, iLonMin, dLonSec);

                        // The E/W letter follows the longitude seconds at index 43, one column
                        // earlier than in SEGP1.
                        strHemisphereEW = sInput.Substring(43, 1);
                        strHemisphereEW = strHemisphereEW.Trim();
                        strListHemisphereEW.Add(strHemisphereEW);

                        if (strHemisphereNS.Contains("S"))
                        {
                            dLat = dLat * -1;
                        }

                        if (strHemisphereEW.Contains("W"))
                        {
                            dLon = dLon * -1;
                        }

                        dListLat.Add(dLat);
                        dListLon.Add(dLon);

                        // Easting, northing and water depth take 8, 8 and 5 columns, each shifted
                        // one column left compared with SEGP1.
                        strValueRead = sInput.Substring(44, 8);
                        Int32.TryParse(strValueRead, out iXCoord);
                        iListXCoord.Add(iXCoord);

                        strValueRead = sInput.Substring(52, 8);
                        Int32.TryParse(strValueRead, out iYCoord);
                        iListYCoord.Add(iYCoord);

                        strValueRead = sInput.Substring(60, 5);
                        Int32.TryParse(strValueRead, out iWD);
                        iListWD.Add(iWD);
                    }
    
            }
            // Writes the last line. When no record passed the seconds test, strPrevLine is null
            // and this step is skipped.
            if (strPrevLine == strCurLine)
            {
                iNumLinesRead++;

                List<double> dListSortedLat = SortDblList(dListLat);
                List<double> dListSortedLon = SortDblList(dListLon);

                dMinLat = dListSortedLat[0];
                dMaxLat = dListSortedLat[dListSortedLat.Count - 1];
                dMinLon = dListSortedLon[0];
                dMaxLon = dListSortedLon[dListSortedLon.Count - 1];
                dDirection = GetDirection();

                Insert2dRecordToHdrTable(e2dImportFormat.eUK00A);
                Insert2dRecordToPtsTable(e2dImportFormat.eUK00A);
            }


            InsertIntoShotpointDir2D();

            sr.Close();

            string strMessage = "Loaded " + iNumLinesRead.ToString() + " lines and " + iNumPtsRead.ToString() + " points "
                            + "into dataset INTELLEX." + comboBoxDS.Text + ".";

            string strCaption = "2D Import";
            MessageBoxButtons boxButtons = MessageBoxButtons.OK;
            MessageBox.Show(strMessage, strCaption, boxButtons);

            return true;
        }

        /// <summary>
        /// Builds and runs one INSERT into the dataset's _HDR table for each name in
        /// strListLineName, which is a single row per flush. It derives the shot increments and
        /// remainders from the normal shot lists, and uppercases and trims the five text boxes. It
        /// returns true if any insert call returned true. Without a matching branch (eSEGP1_2), no
        /// row is written and it returns false.
        /// </summary>
        bool Insert2dRecordToHdrTable(e2dImportFormat eWhich)
        {
            bool bRetVal = false;

            int iNumListMembersToCheck = 0;
            int iCount = 0;

            int iPosInc = -999;
            int iNegInc = -999;

            // Up to 7 normal shots are examined. The count minus one gives the highest index to
            // use, capped at 6, which chooses the branch below.
            if (iListNormalPosShotNum.Count <= 6)
            {
                iNumListMembersToCheck = iListNormalPosShotNum.Count - 1;
            }
            else
            {
                iNumListMembersToCheck = 6;
            }

            // The count is always above the computed index, so one branch always sets iPosInc: no
            // shots or one shot gives 0, two shots give their difference, and three or more
            // compare neighbouring gaps.
            if (iListNormalPosShotNum.Count > iNumListMembersToCheck)
            {
                int iLeft = 0;
                int iRight = 0;

                if (iNumListMembersToCheck > 3)
                {
                    // Scans back from the gap ending at index members minus 1 and takes the first
                    // gap equal to the one before it. For example, with shots 100, 110, 120, 135,
                    // 150, 165, 180 the members value is 6, and iCount 5 compares 165-150 with
                    // 150-135, giving an increment of 15.
                    for (iCount = (iNumListMembersToCheck - 1); iCount > 2; iCount--)
                    {
                        iLeft = iListNormalPosShotNum[iCount] - iListNormalPosShotNum[iCount - 1];
                        iRight = iListNormalPosShotNum[iCount - 1] - iListNormalPosShotNum[iCount - 2];
                        if (iLeft == iRight)
                        {
                            iPosInc = iLeft;
                            break;
                        }
                        else
                        {
                            // When no pair of gaps matches by the time index 3 is checked, 999 is
                            // stored as the increment.
                            if ((iCount == 3) && (iPosInc == -999))
                            {
                                iPosInc = 999;
                            }
                        }
                    }
                }
                else if (iNumListMembersToCheck == 3)
                {
                    // With four shots, only the gaps 3-2 and 2-1 are compared; the gap 1-0 is not
                    // used.
                    iLeft = iListNormalPosShotNum[3] - iListNormalPosShotNum[2];
                    iRight = iListNormalPosShotNum[2] - iListNormalPosShotNum[1];
                    if (iLeft == iRight)
                    {
                        iPosInc = iLeft;
                    }
                    else
                    {
                        iPosInc = 999;
                    }

                }
                else if (iNumListMembersToCheck == 2)
                {
                    // With three shots, both gaps are compared, and unequal gaps give 999.
                    iLeft = iListNormalPosShotNum[2] - iListNormalPosShotNum[1];
                    iRight = iListNormalPosShotNum[1] - iListNormalPosShotNum[0];
                    if (iLeft == iRight)
                    {
                        iPosInc = iLeft;
                    }
                    else
                    {
                        iPosInc = 999;
                    }

                }
                else if (iNumListMembersToCheck == 1)
                {
                    // Two shots give their difference directly, with no check that it repeats.
                    iPosInc = iListNormalPosShotNum[1] - iListNormalPosShotNum[0];
                }
                else
                {
                    iPosInc = 0;
                }
            }

            // Same steps applied to the negative normal shots. Because they are kept in file
            // order, a run such as -10, -20, -30 gives an increment of -10.
            if (iListNormalNegShotNum.Count <= 6)
            {
                iNumListMembersToCheck = iListNormalNegShotNum.Count - 1;
            }
            else
            {
                iNumListMembersToCheck = 6;
            }

            if (iListNormalNegShotNum.Count > iNumListMembersToCheck)
            {
                int iLeft = 0;
                int iRight = 0;

                if (iNumListMembersToCheck > 3)
                {
                    for (iCount = (iNumListMembersToCheck - 1); iCount > 2; iCount--)
                    {
                        iLeft = iListNormalNegShotNum[iCount] - iListNormalNegShotNum[iCount - 1];
                        iRight = iListNormalNegShotNum[iCount - 1] - iListNormalNegShotNum[iCount - 2];
                        if (iLeft == iRight)
                        {
                            iNegInc = iLeft;
                            break;
                        }
                        else
                        {
                            if ((iCount == 3) && (iNegInc == -999))
                            {
                                iNegInc = 999;
                            }
                        }
                    }
                }
                else if (iNumListMembersToCheck == 3)
                {
                    iLeft = iListNormalNegShotNum[3] - iListNormalNegShotNum[2];
                    iRight = iListNormalNegShotNum[2] - iListNormalNegShotNum[1];
                    if (iLeft == iRight)
                    {
                        iNegInc = iLeft;
                    }
                    else
                    {
                        iNegInc = 999;
                    }

                }
                else if (iNumListMembersToCheck == 2)
                {
                    iLeft = iListNormalNegShotNum[2] - iListNormalNegShotNum[1];
                    iRight = iListNormalNegShotNum[1] - iListNormalNegShotNum[0];
                    if (iLeft == iRight)
                    {
                        iNegInc = iLeft;
                    }
                    else
                    {
                        iNegInc = 999;
                    }

                }
                else if (iNumListMembersToCheck == 1)
                {
                    iNegInc = iListNormalNegShotNum[1] - iListNormalNegShotNum[0];
                }
                else
                {
                    iNegInc = 0;
                }
            }

            // The remainder of a reference shot divided by the increment. It is skipped when the
            // increment is 0, so there is no division by zero.
            int iPosFF = 0;
            int iNegFF = 0;

            if (iPosInc != 0)
            {
                if (iListNormalPosShotNum.Count > 5)
                {
                    // With more than 5 shots the fifth one is used. For example, shot 150 with
                    // increment 15 gives 0, and shot 153 with increment 10 gives 3. C# % keeps the
                    // dividend's sign, so -153 with -10 gives -3.
                    iPosFF = iListNormalPosShotNum[4] % iPosInc;
                }
                else if (iListNormalPosShotNum.Count > 0)
                {
                    // With 1 to 5 shots the last one is used. When the increment is 999, the
                    // result is simply the shot number modulo 999.
                    iPosFF = iListNormalPosShotNum[iListNormalPosShotNum.Count - 1] % iPosInc;
                }
                else
                {
                    iPosFF = 0;
                }
            }
            if (iNegInc != 0)
            {
                if (iListNormalNegShotNum.Count > 5)
                {
                    iNegFF = iListNormalNegShotNum[4] % iNegInc;
                }
                else if (iListNormalNegShotNum.Count > 0)
                {
                    iNegFF = iListNormalNegShotNum[iListNormalNegShotNum.Count - 1] % iNegInc;
                }
                else
                {
                    iNegFF = 0;
                }
            }

            // The cleaned values are written back into the text boxes, so the user sees the
            // uppercased text. Every header row of the load uses the same five values.
            textBoxContractor.Text = textBoxContractor.Text.Trim();
            textBoxContractor.Text = textBoxContractor.Text.ToUpper();
            textBoxID.Text = textBoxID.Text.Trim();
            textBoxID.Text = textBoxID.Text.ToUpper();
            textBoxSortField1.Text = textBoxSortField1.Text.Trim();
            textBoxSortField1.Text = textBoxSortField1.Text.ToUpper();
            textBoxSortField2.Text = textBoxSortField2.Text.Trim();
            textBoxSortField2.Text = textBoxSortField2.Text.ToUpper();
            textBoxSortField3.Text = textBoxSortField3.Text.Trim();
            textBoxSortField3.Text = textBoxSortField3.Text.ToUpper();

            // The UK00A column list leaves out YEAR_SHOT and MONTH_SHOT, because that loader reads
            // no date fields.
            if (eWhich == e2dImportFormat.eUK00A)
            {

                string strInsertRecord = "(REFNUM, LINE_NUMBER, VERSION, FIRST_SP, LAST_SP, NUM_PTS, MAXLAT, MINLAT, MAXLONG, MINLONG, POS_INC, NEG_INC, POS_FF, NEG_FF, DIRECTION, CONTRACTOR, IDENTIFIER, SORT_FIELD1, SORT_FIELD2, SORT_FIELD3, ENTRY_DATE, REVISION_DATE, ACTFLAG)";
                // FIRST_SP, LAST_SP and NUM_PTS come from the whole iListShotNum, so they describe
                // all points collected since the last flush.
                int numLines = strListLineName.Count;
                for (int i = 0; i < numLines; i++)
                {
                    // The refnum is inserted as a bare sequence expression, while names and text
                    // box values are quoted after EscapeSqlLiteral doubles their single quotes.
                    // Doubles use the invariant culture so the SQL always has a period as the
                    // decimal separator.
                    string strValues = "insert into INTELLEX." + comboBoxDS.Text + "_HDR " + strInsertRecord
                                                + " values " + "("
                                                + strListRefnum[i] + ",'" + EscapeSqlLiteral(strListLineName[i]) + "',"
                                                + iListVersion[i] + "," + iListShotNum[0]
                                                + "," + iListShotNum[iListShotNum.Count - 1] + "," + iListShotNum.Count
                                                + "," + dMaxLat.ToString(CultureInfo.InvariantCulture) + "," + dMinLat.ToString(CultureInfo.InvariantCulture) + "," + dMaxLon.ToString(CultureInfo.InvariantCulture)
                                                + "," + dMinLon.ToString(CultureInfo.InvariantCulture) + "," + iPosInc + "," + iNegInc
                                                + "," + iPosFF + "," + iNegFF + "," + dDirection.ToString(CultureInfo.InvariantCulture)
                                                + ",'" + EscapeSqlLiteral(textBoxContractor.Text.Trim()) + "','" + EscapeSqlLiteral(textBoxID.Text.Trim())
                                                + "','" + EscapeSqlLiteral(textBoxSortField1.Text.Trim()) + "','" + EscapeSqlLiteral(textBoxSortField2.Text.Trim())
                                                + "','" + EscapeSqlLiteral(textBoxSortField3.Text.Trim())
                                                + "',to_date(trunc(sysdate), 'dd-mm-yy'),to_date(trunc(sysdate), 'dd-mm-yy')";

                    // ACTFLAG 'A' closes the values list, matching the last column named in
                    // strInsertRecord.
                    strValues += ", 'A')";
                    // The results are ORed, so one successful insert makes the method return true.
                    bRetVal |= DbOracle.Insert2dRecordToTable(strValues);
                }
            }
            else if (eWhich == e2dImportFormat.eSEGP1)
            {
                int numLines = strListLineName.Count;
                string strInsertRecord = "(REFNUM, LINE_NUMBER, VERSION, FIRST_SP, LAST_SP, NUM_PTS, MAXLAT, MINLAT, MAXLONG, " 
                                            + "MINLONG, POS_INC, NEG_INC, POS_FF, NEG_FF, DIRECTION, YEAR_SHOT, MONTH_SHOT, " 
                                            + "CONTRACTOR, IDENTIFIER, SORT_FIELD1, SORT_FIELD2, SORT_FIELD3, " 
                                            + "ENTRY_DATE, REVISION_DATE, ACTFLAG)";
                for (int i = 0; i < numLines; i++)
                {
                    int iYear = 0;
                    int iMonth = 0;
                    // The year is taken only when the year list holds more entries than there are
                    // line names. With one name per flush, a line needs at least two points to get
                    // YEAR_SHOT and MONTH_SHOT; otherwise both are 0.
                    if ((iListYear.Count > 0) && (numLines < iListYear.Count))
                    {
                        iYear = iListYear[i];
                        if ((iYear > 0) && (iListDayOfYear[i] > 0))
                        {
                            // The two-digit year is used as it stands. For example, year 98 and
                            // day 45 give 1 January of year 98 plus 44 days, which is 14 February,
                            // so the month is 2.
                            DateTime dtFirstDay = new DateTime(iYear,1,1);
                            DateTime dtShot = dtFirstDay.AddDays(iListDayOfYear[i]-1);
                            
                            iMonth = dtShot.Month;
                        }
                    }
                    string strValues = "insert into INTELLEX." + comboBoxDS.Text + "_HDR " + strInsertRecord
                                                + " values " + "("
                                                + strListRefnum[i] + ",'" + EscapeSqlLiteral(strListLineName[i]) + "',"
                                                + iListVersion[i] + "," + iListShotNum[0]
                                                + "," + iListShotNum[iListShotNum.Count - 1] + "," + iListShotNum.Count
                                                + "," + dMaxLat.ToString(CultureInfo.InvariantCulture) + "," + dMinLat.ToString(CultureInfo.InvariantCulture) + "," + dMaxLon.ToString(CultureInfo.InvariantCulture)
                                                + "," + dMinLon.ToString(CultureInfo.InvariantCulture) + "," + iPosInc + "," + iNegInc
                                                + "," + iPosFF + "," + iNegFF + "," + dDirection.ToString(CultureInfo.InvariantCulture)+ "," + iYear + "," + iMonth
                                                + ",'" + EscapeSqlLiteral(textBoxContractor.Text.Trim()) + "','" + EscapeSqlLiteral(textBoxID.Text.Trim())
                                                + "','" + EscapeSqlLiteral(textBoxSortField1.Text.Trim()) + "','" + EscapeSqlLiteral(textBoxSortField2.Text.Trim())
                                                + "','" + EscapeSqlLiteral(textBoxSortField3.Text.Trim())
                                                + "',to_date(trunc(sysdate), 'dd-mm-yy'),to_date(trunc(sysdate), 'dd-mm-yy')";

                    strValues += ", 'A')";
                    bRetVal |= DbOracle.Insert2dRecordToTable(strValues);
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// Writes one _PTS row per point of the current line, all tied to the header's refnum. It
        /// returns true if any row insert returned true.
        /// </summary>
        bool Insert2dRecordToPtsTable(e2dImportFormat eWhich)
        {
            bool bRetVal = false;

            int numPts = strListReshootCode.Count;

            //find the refnum of the element inserted in the hdr table
            string queryString = "select refnum from INTELLEX." + comboBoxDS.Text + "_HDR ";
            // The header is found with a LIKE prefix match on the first line name, so any header
            // whose line_number starts with that name can match. The value is pasted into each row
            // unquoted.
            queryString = queryString + "where line_number like '" + EscapeSqlLiteral(strListLineName[0]) + "%'";
            string strRefnum = DbOracle.Get2DLineRefnum(queryString);

            string strInsertRecord = "(REFNUM, POINT_NUM, RESHOT, ACTFLAG, LAT, LON, WATER_DEPTH)";

            for (int i = 0; i < numPts; i++)
            {
                string strValues = "insert into INTELLEX." + comboBoxDS.Text + "_PTS ";
                strValues = strValues + strInsertRecord + " VALUES (";
                // The shot number, trimmed reshoot code, signed lat/lon and water depth at index i
                // belong to the same record, because each list gained exactly one entry per point.
                strValues = strValues + strRefnum + "," + iListShotNum[i].ToString();
                strValues = strValues + ",'" + EscapeSqlLiteral(strListReshootCode[i]) + "'";

                strValues = strValues + ",'A'";
                strValues = strValues + "," + dListLat[i].ToString(CultureInfo.InvariantCulture);
                strValues = strValues + "," + dListLon[i].ToString(CultureInfo.InvariantCulture);
                strValues = strValues + "," + iListWD[i].ToString() + ")";

                bRetVal |= DbOracle.Insert2dRecordToTable(strValues);
            }


            return bRetVal;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, A'B becomes A''B. Null is returned unchanged.
        /// </summary>
        string EscapeSqlLiteral(string strValue)
        {
            if (strValue == null)
            {
                return strValue;
            }

            return strValue.Replace("'", "''");
        }

        /// <summary>
        /// Converts degrees, minutes and seconds to decimal degrees, keeping the sign of a negative
        /// degree field. Seconds of 60 or more carry into the minutes once, and minutes of 60 or
        /// more carry into the degrees once.
        /// </summary>
        void GetDegDeg(out double dVal, int iDeg, int iMin, double dSec)
        {
            bool bNeg = false;

            if (iDeg < 0)
            {
                bNeg = true;
                iDeg = iDeg * -1;
            }

            // Only one carry is made. For example, 60.5 seconds becomes 0.5 seconds plus one
            // minute, but 130 seconds becomes 70 seconds and stays above 60.
            if (dSec >= 60)
            {
                dSec = dSec - 60;
                iMin++;
            }
            if (iMin >= 60)
            {
                iMin = iMin - 60;
                iDeg = iDeg + 1;
            }

            // For example, 51 degrees, 30 minutes and 36 seconds gives 36/60 = 0.6, then 30.6/60 =
            // 0.51, then 51.51.
            dVal = dSec / 60;
            dVal = dVal + iMin;
            dVal = dVal / 60;
            dVal = dVal + iDeg;

            if (bNeg)
            {
                dVal = dVal * -1;
            }

            return;
        }

        /// <summary>
        /// Queries the version only when the line name differs from the previous one, and otherwise
        /// returns the cached iLineVersion. The first line always queries, because strOldLineNum is
        /// null.
        /// </summary>
        int GetCurrent2DLineVersion(string strTable, string strOldLineNum, string strLineNum)
        {
            if (strOldLineNum != strLineNum)
            {
                iLineVersion = DbOracle.Get2DLinenumVersion(strTable, strLineNum);
            }

            return iLineVersion;
        }
        
        /// <summary>
        /// Returns the sequence expression for the table: NEXTVAL when the name changes, or the
        /// first time when strOldLineNum is null, to draw a new value; CURRVAL otherwise, to reuse
        /// the last one in the session.
        /// </summary>
        string GetRefnum(string strTable, string strOldLineNum, string strLineNum)
        {
            string strRefnum = null;
            if (strOldLineNum != strLineNum)
            {
                strRefnum = strTable + "_SEQ.NEXTVAL";
            }
            else
            {
                strRefnum = strTable + "_SEQ.CURRVAL";
            }

            return strRefnum;
        }
        
        /// <summary>
        /// Computes the bearing from the line's first X/Y point to its last, in whole degrees from
        /// 0 to 359, measured clockwise from the +Y axis. With no points it returns 0.
        /// </summary>
        double GetDirection()
        {
            double dDir = 0;
            if ((iListXCoord.Count > 0) && (iListYCoord.Count > 0))
            {
                double dOppC = iListYCoord[iListYCoord.Count - 1] - iListYCoord[0];
                double dAdjC = iListXCoord[iListXCoord.Count - 1] - iListXCoord[0];

                // A line with no change in Y points along +X (0) or -X (180). A line whose first
                // and last points coincide also ends up here and comes out as a bearing of 90.
                if (dOppC == 0)
                {
                    dDir = 0;
                    if (dAdjC < 0)
                    {
                        dDir = 180;
                    }
                }
                else if (dAdjC == 0)
                {
                    dDir = 90;
                    if (dOppC < 0)
                    {
                        dDir = 270;
                    }
                }
                else 
                {
                    // Atan gives the angle from +X in the range -90 to 90, and adding 180 for
                    // negative dX covers the left half. For example, dX=-100 and dY=100 give
                    // -45+180 = 135.
                    dDir = Math.Atan(dOppC / dAdjC);
                    dDir = dDir * 180 / Math.PI;

                    if (dAdjC < 0)
                    {
                        dDir = dDir + 180;
                    }
                }
                // Turns the counter-clockwise angle from +X into a clockwise bearing from +Y. The
                // 135 from the previous example becomes -45 and then 315; dX=100, dY=100 gives 45.
                dDir = 90 - dDir;
                if (dDir < 0)
                {
                    dDir = dDir + 360;
                }
            }

            // Math.Round rounds halves to even by default, so 22.5 becomes 22. A value of 359.6
            // rounds to 360 and is then folded to 0.
            dDir = Math.Round(dDir, 0);

            if (dDir == 360)
            {
                dDir = 0;
            }

            return dDir;
        }

        /// <summary>
        /// Creates a dataset named by the uppercased combo text, using the first listed dataset as
        /// its source. The user is told whether the dataset was created or already exists.
        /// </summary>
        private void buttonCreateDS_Click(object sender, EventArgs e)
        {
            string strSourceTable = "";
            bool bCreateDataset = false;
            string strNewDSName = comboBoxDS.Text.ToUpper();

            if (comboBoxDS.Items.Count > 0)
            {
                // With no datasets listed, the source name stays empty and is still passed to
                // CreateNew2dDS.
                strSourceTable = comboBoxDS.Items[0].ToString();
            }
            
            // FindStringExact ignores case and returns -1 when no item matches, so "abc" counts as
            // existing if "ABC" is listed.
            if (comboBoxDS.FindStringExact(strNewDSName) == -1)
            {
                bCreateDataset = DbOracle.CreateNew2dDS(strSourceTable, strNewDSName);
            }
            else
            {
                string strMessage = "Dataset " + strNewDSName +" already exists. No new dataset created.";

                string strCaption = "Create 2D Dataset";
                MessageBoxButtons boxButtons = MessageBoxButtons.OK;
                MessageBox.Show(strMessage, strCaption, boxButtons);
            }
            if (bCreateDataset == true)
            {
                string strMessage = "Created dataset " + strNewDSName;

                string strCaption = "Create 2D Dataset";
                MessageBoxButtons boxButtons = MessageBoxButtons.OK;
                MessageBox.Show(strMessage, strCaption, boxButtons);

                // Rebinding to a fresh dataset list makes the new name appear in the combo, and
                // setting Text afterwards selects it for the next import.
                comboBoxDS.ResetText();
                comboBoxDS.DataSource = DbOracle.Get2DDatasets();
                
                comboBoxDS.Text = strNewDSName;
            }
        }

        /// <summary>
        /// Adds the dataset, with its name uppercased, to the 2D shot point directory under the
        /// fixed owner "PUBLIC". It returns the call's result.
        /// </summary>
        bool InsertIntoShotpointDir2D()
        {
            bool bRetVal = false;
            bRetVal |= DbOracle.InsertShotpointDir2D(comboBoxDS.Text.ToUpper(), "PUBLIC");
            return bRetVal;
        }

        /// <summary>
        /// Returns a sorted ascending copy, so the caller's list keeps its order. On an empty input
        /// the copy is empty, and indexing element 0 of it would throw.
        /// </summary>
        List<double> SortDblList(List<double> dList)
        {
             List<double> dOutList = new List<double>(dList.ToArray()); 

            dOutList.Sort();

            return dOutList;
        }
    }
}
