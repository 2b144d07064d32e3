/*
 * Checks one well's surface and bottom-hole locations. It sets the stored input location beside a
 * location recomputed from the well's area, block, extension and offsets, and beside optional
 * records from two outside databases tagged Source '1' and '2'. QC_Surface_Info and QC_Bottom_Info
 * each build these records, show them through the Populate methods and write aligned rows to
 * m_QC_FINAL_File. Each then files its record list under m_CurrAPI in a per-API dictionary,
 * replacing any earlier entry. Both read shared form state (m_well_loc, m_well_offshore,
 * m_nCurrProj, the database login and the m_bScoutCheck/m_bScout switches), so that state must be
 * loaded for the current well before either runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using EgDbMgrCommon;
using static EgDbMgrCommon.EgDbUtility;

namespace IxnoVik
{
   public partial class PriraDex : System.Windows.Forms.Form
   {
      #region Function for QC Surface

      /// <summary>
      /// Records are tagged by type: 'I' for the stored input, 'C' for the computed location, and
      /// 'D' for an outside database record whose Source is '1' or '2'. The list stored at the end
      /// holds them in this order: input, compute, then source '1' and source '2' when their
      /// switches are on.
      /// </summary>
      public void QC_Surface_Info(EgDbUtility.SURF_QC_STRUCT eScoChkDB, 
                                  EgDbUtility.SURF_QC_STRUCT eScoDB)
      {
         // The input and compute records start empty; eScoutCheck and eScout start from the
         // passed-in database records, and only some of their fields are overwritten below.
         EgDbUtility.SURF_QC_STRUCT eStructInput = new EgDbUtility.SURF_QC_STRUCT();
         EgDbUtility.SURF_QC_STRUCT eStructCompute = new EgDbUtility.SURF_QC_STRUCT();
         EgDbUtility.SURF_QC_STRUCT eScoutCheck = eScoChkDB;
         EgDbUtility.SURF_QC_STRUCT eScout = eScoDB;

         List<EgDbUtility.SURF_QC_STRUCT> mylist = new List<EgDbUtility.SURF_QC_STRUCT>();

         m_QC_FINAL_File.LogMsg(" ");

         // Column header for the surface rows; the widths 10, 13, 13, 15 and 15 set where each
         // logged row's fields begin.
         string strOut1 = "Surf".PadRight(10, ' ');
         strOut1 += "X".PadRight(13, ' ');
         strOut1 += "Y".PadRight(13, ' ');
         strOut1 += "NSOffset".PadRight(15, ' ');
         strOut1 += "EWOffset".PadRight(15, ' ');
         strOut1 += "Area/Blk/Ext";
         m_QC_FINAL_File.LogMsg(strOut1);

         // The input record copies the stored lat/lon and X/Y as they are. It keeps both the raw
         // direction text (NSdirEG/EWdirEG) and the single compass char derived from that text.
         eStructInput.type = 'I';
         eStructInput.inputLat   = m_well_loc.SURF_LAT27;
         eStructInput.inputLon   = m_well_loc.SURF_LONG27;
         eStructInput.inputX     = m_well_loc.SURF_X27;
         eStructInput.inputY     = m_well_loc.SURF_Y27;
         eStructInput.NSdirEG    = m_well_offshore.SURF_NS_TEXT;
         eStructInput.EWdirEG    = m_well_offshore.SURF_EW_TEXT;
         eStructInput.NSoffset   = m_well_offshore.SURF_NS_OFFSET;
         eStructInput.NSdir      = m_Utility.GetCompassFromString(m_well_offshore.SURF_NS_TEXT);
         eStructInput.EWoffset   = m_well_offshore.SURF_EW_OFFSET;
         eStructInput.EWdir      = m_Utility.GetCompassFromString(m_well_offshore.SURF_EW_TEXT);
         eStructInput.Area       = m_well_offshore.SURF_AREA;
         eStructInput.Blk        = m_well_offshore.SURF_BLOCK;
         eStructInput.Ext        = m_Utility.GetBlkExtFromString(m_well_offshore.SURF_BEXT);

         // save for manual change compare source data.
         m_Curr_SURF = eStructInput;

         // The compute record takes the same area, block, extension and offsets as the input but
         // none of its coordinates; all four coordinates come from the library call below.
         double  dLat = 0, dLon = 0, dX = 0, dY = 0;
         eStructCompute.type = 'C';
         eStructCompute.Area = m_well_offshore.SURF_AREA;
         eStructCompute.Blk = m_well_offshore.SURF_BLOCK;
         eStructCompute.Ext = m_Utility.GetBlkExtFromString(m_well_offshore.SURF_BEXT);
         eStructCompute.NSoffset = m_well_offshore.SURF_NS_OFFSET;
         eStructCompute.NSdir = m_Utility.GetCompassFromString(m_well_offshore.SURF_NS_TEXT);
         eStructCompute.EWoffset = m_well_offshore.SURF_EW_OFFSET;
         eStructCompute.EWdir = m_Utility.GetCompassFromString(m_well_offshore.SURF_EW_TEXT);

         // These locals feed the library call. dLat, dLon, dX and dY start at 0 and are filled
         // through ref.
         string strArea = eStructCompute.Area;
         int nBlk = eStructCompute.Blk;
         char chExt = eStructCompute.Ext;
         int nNStemp = eStructCompute.NSoffset; 
         int nEWtemp = eStructCompute.EWoffset;
         char chNSdir = eStructCompute.NSdir;
         char chEWdir = eStructCompute.EWdir;

         // Computes lat/lon and X/Y for the offshore Gulf of Mexico project type from the area,
         // block, extension and the two offsets with their directions, using the current project
         // and database login. The returned value is not read here.
         m_EgLibWell.ComputeWellLocByAreaBlkExt((int)EgEngDataDictionaryClass.eProjectType.OffShoreGulfOfMexico,
                                                strArea, nBlk, chExt,
                                                ref dLat, ref dLon, ref dX, ref dY, 
                                                nNStemp, chNSdir, nEWtemp, chEWdir,
                                                m_nCurrProj, m_strUID, m_strPW, m_strServer);

         // Rounds lat/lon to 6 decimals and X/Y to 2, e.g. 28.1234567 becomes 28.123457 and
         // 1500.456 becomes 1500.46.
         eStructCompute.inputLat = Math.Round(dLat, 6);
         eStructCompute.inputLon = Math.Round(dLon, 6);
         eStructCompute.inputX = Math.Round(dX, 2);
         eStructCompute.inputY = Math.Round(dY, 2);

         // The input record is shown before the compute record, and both are added to the list in
         // that order.
         PopulateSurface_Info(eStructInput);         
         PopulateSurface_Info(eStructCompute);

         mylist.Add(eStructInput);
         mylist.Add(eStructCompute);

         // bSourceChg collects the last element of each Compare result array; only that element is
         // used as a flag. The full array from the database comparison is what goes to
         // UpdateQC_SURF_Status.
         bool bSourceChg = false;
 
         bool[] bAryA;
         bool[] bAryB;

         // do ScoutCheck
         if (m_bScoutCheck)
         {
            // Tags this record 'D' with Source '1'. Its lat/lon and direction text come from the
            // passed-in record.
            eScoutCheck.type = 'D';
            eScoutCheck.Source = '1';

            // The record's X/Y are replaced. dX/dY are reset to 0, and LLDRV_OOSA converts the
            // record's lat/lon, narrowed to float, into X/Y in the current project, writing them
            // through ref.
            dLat = eScoChkDB.inputLat;
            dLon = eScoChkDB.inputLon;
            dX = 0;
            dY = 0;

            m_EgLibWell.LLDRV_OOSA((float)(dLat), (float)(dLon), ref dX, ref dY, m_nCurrProj, 0);

            eScoutCheck.inputX = Math.Round(dX, 2);
            eScoutCheck.inputY = Math.Round(dY, 2);

            eScoutCheck.NSdirEG = eScoChkDB.NSdirEG;
            eScoutCheck.EWdirEG = eScoChkDB.EWdirEG;

            // Two comparisons run: input against this database record (bAryA) and input against
            // the computed record (bAryB). Either array's last element can trigger the status
            // update, but the update is always given bAryA.
            bAryA = eStructInput.Compare(eScoutCheck);
            bSourceChg = bAryA[bAryA.Length - 1];

            bAryB = eStructInput.Compare(eStructCompute);
            // For example, if bAryA ends false and bAryB ends true, bSourceChg is true and
            // UpdateQC_SURF_Status still runs with bAryA. The update also runs whenever m_bDiff is
            // set, whatever the two comparisons return.
            bSourceChg |= bAryB[bAryB.Length - 1];

            PopulateSurface_Info(eScoutCheck);
            mylist.Add(eScoutCheck);

            // Source changed! we don't need to update other source
            if (bSourceChg || m_bDiff)
               UpdateQC_SURF_Status(bAryA);
         }


         // do SCOUT
         if (m_bScout)
         {
            // Same steps as the source '1' block, tagged Source '2'. bSourceChg is reassigned here
            // rather than OR'd, so the source '1' result does not carry into this decision.
            eScout.type = 'D';
            eScout.Source = '2';
            
            dLat = eScoDB.inputLat;
            dLon = eScoDB.inputLon;
            dX = 0;
            dY = 0;

            m_EgLibWell.LLDRV_OOSA((float)(dLat), (float)(dLon), ref dX, ref dY, m_nCurrProj, 0);

            eScout.inputX = Math.Round(dX, 2);
            eScout.inputY = Math.Round(dY, 2);

            eScout.NSdirEG  = eScoDB.NSdirEG;
            eScout.EWdirEG  = eScoDB.EWdirEG;

            bool[] bAry2A = eStructInput.Compare(eScout);
            bSourceChg = bAry2A[bAry2A.Length - 1];

            bool[] bAry2B = eStructInput.Compare(eStructCompute);
            bSourceChg |= bAry2B[bAry2B.Length - 1];

            PopulateSurface_Info(eScout);
            mylist.Add(eScout);

            // Source changed! we don't need to update other source
            if (bSourceChg || m_bDiff)
               UpdateQC_SURF_Status(bAry2A);

            
         }

         // Removing the key before Add keeps one list per API, since Dictionary.Add throws
         // ArgumentException on a key that already exists.
         bool bInQCList = mySURFInQCDicList.ContainsKey(m_CurrAPI);
         if (bInQCList)
            mySURFInQCDicList.Remove(m_CurrAPI);

         mySURFInQCDicList.Add(m_CurrAPI, mylist);

         // Keeps the input and compute records in form fields after the list is stored, alongside
         // m_Curr_SURF.
         eSurfaceInput = eStructInput;
         eSurfaceCompute = eStructCompute;
      }
      #endregion




      #region Bottom Hole QC

      /// <summary>
      /// Blanks every bottom-hole text box in the input, compute, source '1' and source '2' groups
      /// and hides both direction-survey check boxes. QC_Bottom_Info calls this first because
      /// PopulateBottom_Info fills only the group that matches each record. Without it, a group
      /// that gets no record this time would keep the previous well's values.
      /// </summary>
      private void ClearBottomInfo()
      {
         tb_HDR_Input_Bott_Area.Text = "";
         tb_HDR_Input_Bott_Blk.Text = "";
         tb_HDR_Input_Bott_Ext.Text = "";
         tb_HDR_input_Bott_NSOffset.Text = "";
         tb_HDR_input_Bott_NSdir.Text = "";
         tb_HDR_input_Bott_EWOffset.Text = "";
         tb_HDR_input_Bott_EWdir.Text = "";
         tb_HDR_input_BottLat.Text = "";
         tb_HDR_input_BottLon.Text = "";

         tb_HDR_Bott_Area.Text = "";
         tb_HDR_Bott_Blk.Text = "";
         tb_HDR_Bott_Ext.Text = "";
         tb_HDR_input_BottX.Text = "";
         tb_HDR_input_BottY.Text = "";

         tb_HDR_Compute_Bott_Area.Text = "";
         tb_HDR_Compute_Bott_Blk.Text = "";
         tb_HDR_Compute_Bott_Ext.Text = "";
         tb_HDR_Compute_Bott_NSOffset.Text = "";
         tb_HDR_Compute_Bott_NSdir.Text = "";
         tb_HDR_Compute_Bott_EWOffset.Text = "";
         tb_HDR_Compute_Bott_EWdir.Text = "";
         tb_HDR_Compute_BottLat.Text = "";
         tb_HDR_Compute_BottLon.Text = "";
         tb_HDR_Compute_BottX.Text = "";
         tb_HDR_Compute_BottY.Text = "";

         tb_HDR_ScoutCheck_Bott_Area.Text = "";
         tb_HDR_ScoutCheck_Bott_Blk.Text = "";
         tb_HDR_ScoutCheck_Bott_Ext.Text = "";
         tb_HDR_ScoutCheck_Bott_NSOffset.Text = "";
         tb_HDR_ScoutCheck_Bott_NSdir.Text = "";
         tb_HDR_ScoutCheck_Bott_EWOffset.Text = "";
         tb_HDR_ScoutCheck_Bott_EWdir.Text = "";
         tb_HDR_ScoutCheck_BottLat.Text = "";
         tb_HDR_ScoutCheck_BottLon.Text = "";
         tb_HDR_ScoutCheck_BottX.Text = "";
         tb_HDR_ScoutCheck_BottY.Text = "";

         tb_HDR_Scout_Bott_Area.Text = "";
         tb_HDR_Scout_Bott_Blk.Text = "";
         tb_HDR_Scout_Bott_Ext.Text = "";
         tb_HDR_Scout_Bott_NSOffset.Text = "";
         tb_HDR_Scout_Bott_NSdir.Text = "";
         tb_HDR_Scout_Bott_EWOffset.Text = "";
         tb_HDR_Scout_Bott_EWdir.Text = "";
         tb_HDR_Scout_BottLat.Text = "";
         tb_HDR_Scout_BottLon.Text = "";
         tb_HDR_Scout_BottX.Text = "";
         tb_HDR_Scout_BottY.Text = "";

         // These check boxes stay hidden until PopulateBottom_Info shows them from a 'D' record's
         // bDirSurvey.
         chkBox_SCOUT_DIR.Visible = false;
         chkBox_SCOCHK_DIR.Visible = false;
      }

      /// <summary>
      /// Shows one bottom-hole record in the text-box group chosen by its type and, for 'D', by its
      /// Source, then logs it as one row of m_QC_FINAL_File. A Source of 'A', 'P' or 'S' also
      /// relabels the input group as ABHL, SPBH or SURF; any other Source leaves the label as it
      /// was.
      /// </summary>
      public void PopulateBottom_Info(EgDbUtility.BOTOM_QC_STRUCT eStruct)
      {
         char type = eStruct.type;
         char cSource = eStruct.Source;
         // The row label defaults to the current input label text, so a record that matches none
         // of the branches is still logged under that label.
         string strDesc = la_Bottom_Input_Dynamic.Text; 

         if (cSource == 'A')
            la_Bottom_Input_Dynamic.Text = "ABHL";
         else if (cSource == 'P')
            la_Bottom_Input_Dynamic.Text = "SPBH";
         else if (cSource == 'S')
            la_Bottom_Input_Dynamic.Text = "SURF";

         // Only 'I' records fill the Ofs area/block/extension boxes and the input X/Y. The label
         // is re-read here after the Source check above, so an ABHL input row is logged as "ABHL".
         if (type == 'I')
         {
            tb_HDR_Input_Bott_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
            tb_HDR_Input_Bott_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
            tb_HDR_Input_Bott_Ext.Text = m_Utility.QC_StringToString(eStruct.Ext.ToString());
            
            tb_HDR_input_Bott_NSOffset.Text = m_Utility.QC_IntegerToString(eStruct.NSoffset);
            tb_HDR_input_Bott_EWOffset.Text = m_Utility.QC_IntegerToString(eStruct.EWoffset);

            tb_HDR_input_BottLat.Text = m_Utility.QC_DoubleToString(eStruct.inputLat, 6);
            tb_HDR_input_BottLon.Text = m_Utility.QC_DoubleToString(eStruct.inputLon, 6);

            tb_HDR_Bott_Area.Text = m_Utility.QC_StringToString(eStruct.OfsArea);
            tb_HDR_Bott_Blk.Text  = m_Utility.QC_IntegerToString(eStruct.OfsBlk);
            tb_HDR_Bott_Ext.Text = m_Utility.QC_StringToString(eStruct.OfsExt.ToString());

            tb_HDR_input_BottX.Text = m_Utility.QC_DoubleToString(eStruct.inputX, 2);
            tb_HDR_input_BottY.Text = m_Utility.QC_DoubleToString(eStruct.inputY, 2);

            // Directions are stored as a char and are passed back through GetCompassFromString as
            // a string before display.
            tb_HDR_input_Bott_NSdir.Text = m_Utility.GetCompassFromString(eStruct.NSdir.ToString()).ToString();
            tb_HDR_input_Bott_EWdir.Text = m_Utility.GetCompassFromString(eStruct.EWdir.ToString()).ToString();

            strDesc = la_Bottom_Input_Dynamic.Text;
         }
         else if (type == 'C')
         {
            tb_HDR_Compute_Bott_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
            tb_HDR_Compute_Bott_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
            tb_HDR_Compute_Bott_Ext.Text = m_Utility.QC_StringToString(eStruct.Ext.ToString());

            tb_HDR_Compute_Bott_NSOffset.Text = m_Utility.QC_IntegerToString(eStruct.NSoffset);
            tb_HDR_Compute_Bott_EWOffset.Text = m_Utility.QC_IntegerToString(eStruct.EWoffset);
            tb_HDR_Compute_BottLat.Text = m_Utility.QC_DoubleToString(eStruct.inputLat, 6);
            tb_HDR_Compute_BottLon.Text = m_Utility.QC_DoubleToString(eStruct.inputLon, 6);

            tb_HDR_Compute_BottX.Text = m_Utility.QC_DoubleToString(eStruct.inputX, 2);
            tb_HDR_Compute_BottY.Text = m_Utility.QC_DoubleToString(eStruct.inputY, 2);

            tb_HDR_Compute_Bott_NSdir.Text = m_Utility.GetCompassFromString(eStruct.NSdir.ToString()).ToString();
            tb_HDR_Compute_Bott_EWdir.Text = m_Utility.GetCompassFromString(eStruct.EWdir.ToString()).ToString();

            strDesc = "Compute";
         }
         else if (type == 'D')
         {
            // 'D' records show the raw direction text (NSdirEG/EWdirEG) instead of the compass
            // char. They also set their group's direction-survey check box from bDirSurvey.
            if (cSource == '1')
            {
               tb_HDR_ScoutCheck_Bott_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
               tb_HDR_ScoutCheck_Bott_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
               tb_HDR_ScoutCheck_Bott_Ext.Text = m_Utility.QC_StringToString(eStruct.Ext.ToString());
               
               tb_HDR_ScoutCheck_Bott_NSOffset.Text = m_Utility.QC_IntegerToString(eStruct.NSoffset);
               tb_HDR_ScoutCheck_Bott_EWOffset.Text = m_Utility.QC_IntegerToString(eStruct.EWoffset);

               tb_HDR_ScoutCheck_BottLat.Text = m_Utility.QC_DoubleToString(eStruct.inputLat, 6);
               tb_HDR_ScoutCheck_BottLon.Text = m_Utility.QC_DoubleToString(eStruct.inputLon, 6);

               tb_HDR_ScoutCheck_BottX.Text = m_Utility.QC_DoubleToString(eStruct.inputX, 2);
               tb_HDR_ScoutCheck_BottY.Text = m_Utility.QC_DoubleToString(eStruct.inputY, 2);

               tb_HDR_ScoutCheck_Bott_NSdir.Text = m_Utility.QC_StringToString(eStruct.NSdirEG);
               tb_HDR_ScoutCheck_Bott_EWdir.Text = m_Utility.QC_StringToString(eStruct.EWdirEG);

               strDesc = "Sco Chk";
               chkBox_SCOCHK_DIR.Visible = eStruct.bDirSurvey;

            }
            else if (cSource == '2')
            {
               tb_HDR_Scout_Bott_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
               tb_HDR_Scout_Bott_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
               tb_HDR_Scout_Bott_Ext.Text = m_Utility.QC_StringToString(eStruct.Ext.ToString());

               tb_HDR_Scout_Bott_NSOffset.Text = m_Utility.QC_IntegerToString(eStruct.NSoffset);
               tb_HDR_Scout_Bott_EWOffset.Text = m_Utility.QC_IntegerToString(eStruct.EWoffset);

               tb_HDR_Scout_BottLat.Text = m_Utility.QC_DoubleToString(eStruct.inputLat, 6);
               tb_HDR_Scout_BottLon.Text = m_Utility.QC_DoubleToString(eStruct.inputLon, 6);

               tb_HDR_Scout_BottX.Text = m_Utility.QC_DoubleToString(eStruct.inputX, 2);
               tb_HDR_Scout_BottY.Text = m_Utility.QC_DoubleToString(eStruct.inputY, 2);

               tb_HDR_Scout_Bott_NSdir.Text = m_Utility.QC_StringToString(eStruct.NSdirEG); 
               tb_HDR_Scout_Bott_EWdir.Text = m_Utility.QC_StringToString(eStruct.EWdirEG);

               strDesc = "Scout";
               chkBox_SCOUT_DIR.Visible = eStruct.bDirSurvey;
            }
            else
            {
               // An unknown source on a 'D' record shows a message box, but execution continues,
               // so the record is still logged under the current label text.
               MessageBox.Show("Unknown DB source of Bottom data");
            }
         }

         // Row layout: label padded to 10, X and Y to 13 each, each offset to 7 followed by its
         // direction to 8, then area 7, block 5 and extension 5. For example, "Compute" (7 chars)
         // gets 3 trailing spaces, and each 7+8 offset-and-direction pair lines up under the
         // 15-wide NSOffset and EWOffset header columns.
         string strOut1 = strDesc.PadRight(10, ' ');
         strOut1 += m_Utility.QC_DoubleToString(eStruct.inputX, 2).PadRight(13, ' ');
         strOut1 += m_Utility.QC_DoubleToString(eStruct.inputY, 2).PadRight(13, ' ');

         strOut1 += m_Utility.QC_IntegerToString(eStruct.NSoffset).PadRight(7, ' ');
         // 'D' rows log the direction text that came from the database; all other rows log the
         // compass char.
         if (type == 'D')
            strOut1 += m_Utility.QC_StringToString(eStruct.NSdirEG).PadRight(8, ' ');
         else
            strOut1 += m_Utility.QC_StringToString(eStruct.NSdir.ToString()).PadRight(8, ' ');

         strOut1 += m_Utility.QC_IntegerToString(eStruct.EWoffset).PadRight(7, ' ');
         if (type == 'D')
            strOut1 += m_Utility.QC_StringToString(eStruct.EWdirEG).PadRight(8, ' ');
         else
            strOut1 += m_Utility.QC_StringToString(eStruct.EWdir.ToString()).PadRight(8, ' ');

         strOut1 += m_Utility.QC_StringToString(eStruct.Area).PadRight(7, ' ');
         strOut1 += m_Utility.QC_IntegerToString(eStruct.Blk).PadRight(5, ' ');
         strOut1 += m_Utility.QC_StringToString(eStruct.Ext.ToString()).PadRight(5, ' ');

         m_QC_FINAL_File.LogMsg(strOut1);
         return;
      }

      /// <summary>
      /// Builds the bottom-hole QC list for the current well and picks what to compare. It uses
      /// ABHL records when any are valid, otherwise SPBH records past index 0 when there are at
      /// least two, otherwise the surface location. Each chosen record adds an input/compute pair
      /// to mylist, and the Source '1' and '2' records follow after all pairs. The up-down control
      /// is sized to the pair count, and the list replaces any earlier entry for m_CurrAPI in
      /// myBOTTInQCDicList.
      /// </summary>
      public void QC_Bottom_Info(EgDbUtility.BOTOM_QC_STRUCT eScoChkDB, EgDbUtility.BOTOM_QC_STRUCT eScoDB)
      {
         // Must run before any Populate call so that only groups filled for this well show values.
         ClearBottomInfo();

         List<EgDbUtility.BOTOM_QC_STRUCT> mylist = new List<EgDbUtility.BOTOM_QC_STRUCT>();

         // The default input comes from the well's stored bottom location and carries lat/lon but
         // no X/Y. Its Ofs fields mirror its own area, block and extension.
         EgDbUtility.BOTOM_QC_STRUCT eStructInput = new EgDbUtility.BOTOM_QC_STRUCT();
         eStructInput.type = 'I';
         eStructInput.Area       = m_well_offshore.BOTT_AREA;
         eStructInput.Blk        = m_well_offshore.BOTT_BLOCK;
         eStructInput.Ext        = m_Utility.GetBlkExtFromString(m_well_offshore.BOTT_BEXT);
         eStructInput.NSoffset   = m_well_offshore.BOTT_NS_OFFSET;
         eStructInput.NSdir      = m_Utility.GetCompassFromString(m_well_offshore.BOTT_NS_TEXT);
         eStructInput.EWoffset   = m_well_offshore.BOTT_EW_OFFSET;
         eStructInput.EWdir      = m_Utility.GetCompassFromString(m_well_offshore.BOTT_EW_TEXT);
         eStructInput.inputLat = m_well_loc.BOTT_LAT27;
         eStructInput.inputLon = m_well_loc.BOTT_LONG27;

         eStructInput.OfsArea = eStructInput.Area;
         eStructInput.OfsBlk = eStructInput.Blk;
         eStructInput.OfsExt = eStructInput.Ext;

         // m_Curr_Bott keeps this default input even when a branch below replaces eStructInput.
         eStructInput.bDirSurvey = m_bDirSurvey;

         // save for later use
         m_Curr_Bott = eStructInput;
         

         // An input-type record built from the surface location with Source 'S', so
         // PopulateBottom_Info labels the input group SURF. It is used only on the surface path
         // below.
         EgDbUtility.BOTOM_QC_STRUCT eStructSURF = new EgDbUtility.BOTOM_QC_STRUCT();
         eStructSURF.type = 'I';
         eStructSURF.Source = 'S';
         eStructSURF.Area = m_well_offshore.SURF_AREA;
         eStructSURF.Blk = m_well_offshore.SURF_BLOCK;
         eStructSURF.Ext = m_Utility.GetBlkExtFromString(m_well_offshore.SURF_BEXT);
         eStructSURF.NSoffset = m_well_offshore.SURF_NS_OFFSET;
         eStructSURF.NSdir = m_Utility.GetCompassFromString(m_well_offshore.SURF_NS_TEXT);
         eStructSURF.EWoffset = m_well_offshore.SURF_EW_OFFSET;
         eStructSURF.EWdir = m_Utility.GetCompassFromString(m_well_offshore.SURF_EW_TEXT);
         eStructSURF.inputLat = m_well_loc.SURF_LAT27;
         eStructSURF.inputLon = m_well_loc.SURF_LONG27;
         eStructSURF.inputX = m_well_loc.SURF_X27;
         eStructSURF.inputY = m_well_loc.SURF_Y27;
         //  copy it from the surf.
         eStructSURF.OfsArea = eStructSURF.Area;
         eStructSURF.OfsBlk = eStructSURF.Blk;
         eStructSURF.OfsExt = eStructSURF.Ext;

         m_QC_FINAL_File.LogMsg(" ");

         // Same column header as the surface section. The widths 10, 13, 13, 15 and 15 match the
         // row layout in PopulateBottom_Info.
         string strOut1 = "Bott".PadRight(10, ' ');
         strOut1 += "X".PadRight(13, ' ');
         strOut1 += "Y".PadRight(13, ' ');
         strOut1 += "NSOffset".PadRight(15, ' ');
         strOut1 += "EWOffset".PadRight(15, ' ');
         strOut1 += "Area/Blk/Ext";
         m_QC_FINAL_File.LogMsg(strOut1);

         // The outside database records are shown first and do not depend on the branch taken
         // below. bDirSurvey is copied from the current well before display.
         if (m_bScoutCheck)
         {
            eScoChkDB.type = 'D';
            eScoChkDB.Source = '1';

            eScoChkDB.bDirSurvey = m_bDirSurvey;

            PopulateBottom_Info(eScoChkDB);
         }

         if (m_bScout)
         {
            eScoDB.type = 'D';
            eScoDB.Source = '2';

            eScoDB.bDirSurvey = m_bDirSurvey;
            PopulateBottom_Info(eScoDB);
         }

         bool bSourceChg = false;

         int nCountA = m_weh_abhloc.Count;
         int nCountS = m_weh_spbhloc.Count;
         // Decides up front whether to go straight to the surface path. For example, A=0,S=1 uses
         // the surface; A=0,S=2 tries SPBH; A=2,S=0 tries ABHL. A single SPBH entry does not
         // count, matching the SPBH loop, which skips index 0.
         bool bUseSurface = (nCountA < 1 && nCountS <= 1);

         if (!bUseSurface)
         {
            // bContinue stays true until at least one ABHL record passes IsValidData; only then is
            // the SPBH branch blocked.
            bool bContinue = true;

            if (nCountA > 0)
            {
               la_Bottom_Input_Dynamic.Text = "ABHL";
               // The up-down control is shown only when there is more than one ABHL record.
               bu_UpdownForBottomQC.Visible = (nCountA > 1);

               bSourceChg = false;
               // Walks from the last record to the first, so pairs enter mylist in reverse index
               // order and the input group ends up showing record 0.
               for (int i = nCountA - 1; i >= 0; i--)
               {
                  EgDbMgrCommon.CommonType.WEH_ABHLOC_STRUCT eABHL = m_weh_abhloc[i];

                  EgDbUtility.BOTOM_QC_STRUCT eStrComp = new EgDbUtility.BOTOM_QC_STRUCT();
                  EgDbUtility.BOTOM_QC_STRUCT eStrInput = new EgDbUtility.BOTOM_QC_STRUCT();

                  eStrComp.type = 'C';
                  eStrComp.Source = 'A';
                  eStrComp.Area = eABHL.AREA_CODE;
                  eStrComp.Blk = eABHL.BLK_NUM;
                  eStrComp.Ext = m_Utility.GetBlkExtFromString(eABHL.BLK_EXT);
                  eStrComp.NSoffset = eABHL.NS_OFFSET;
                  eStrComp.EWoffset = eABHL.EW_OFFSET;
                  eStrComp.NSdir = m_Utility.GetCompassFromString(eABHL.NS_DIR);
                  eStrComp.EWdir = m_Utility.GetCompassFromString(eABHL.EW_DIR);
                  eStrComp.inputLat = eABHL.LAT27;
                  eStrComp.inputLon = eABHL.LON27;

                  // The input record starts as a copy of the compute record's fields, is retagged
                  // 'I', and takes the well's stored bottom area, block and extension as its Ofs
                  // fields. The input group therefore shows both the ABHL record's location and
                  // the well's bottom block.
                  eStrInput = eStrComp;
                  eStrInput.type = 'I';
                  eStrInput.Source = 'A';
                  eStrInput.OfsArea = m_well_offshore.BOTT_AREA;
                  eStrInput.OfsBlk = m_well_offshore.BOTT_BLOCK;
                  eStrInput.OfsExt = m_Utility.GetBlkExtFromString(m_well_offshore.BOTT_BEXT);

                  double dLat = 0, dLon = 0, dX = 0, dY = 0;

                  double xLat = eStrComp.inputLat;
                  double xLon = eStrComp.inputLon;
                  dX = 0;
                  dY = 0;
                  // The input X/Y come from converting the ABHL record's own lat/lon; dX/dY are
                  // zeroed first because they are passed by ref.
                  m_EgLibWell.LLDRV_OOSA((float)(xLat), (float)(xLon), ref dX, ref dY, m_nCurrProj, 0);

                  eStrInput.inputX = Math.Round(dX, 2);
                  eStrInput.inputY = Math.Round(dY, 2);

                  // eStructInput is overwritten on every pass, valid or not, so after the loop it
                  // holds the input of record 0.
                  eStructInput = eStrInput;
                  eStructInput.Source = 'A';
                  PopulateBottom_Info(eStructInput);

                  // we need to Compute
                  if (eStrComp.IsValidData())
                  {

                     // Records that fail IsValidData are shown as input only; they are never
                     // computed or added to mylist.
                     dLat = 0;
                     dLon = 0;
                     dX = 0;
                     dY = 0;

                     int nNStemp = eStrComp.NSoffset;
                     int nEWtemp = eStrComp.EWoffset;
                     char chNSdir = eStrComp.NSdir;
                     char chEWdir = eStrComp.EWdir;

                     string strArea = eStrComp.Area;
                     int nBlk = eStrComp.Blk;
                     char ch_Ext = eStrComp.Ext;

                     // A return value of 0 means the computation from area, block and offsets
                     // succeeded. Any other value falls back to offsetting from the surface X/Y.
                     int nCoordFlag = m_EgLibWell.ComputeWellLocByAreaBlkExt((int)EgEngDataDictionaryClass.eProjectType.OffShoreGulfOfMexico,
                                                strArea, nBlk, ch_Ext,
                                                ref dLat, ref dLon, ref dX, ref dY,
                                                nNStemp, chNSdir, nEWtemp, chEWdir,
                                                m_nCurrProj, m_strUID, m_strPW, m_strServer);

                     if (nCoordFlag == 0) // if no exception.
                     {
                        eStrComp.inputLat = Math.Round(dLat, 6);
                        eStrComp.inputLon = Math.Round(dLon, 6);
                        eStrComp.inputX = Math.Round(dX, 2);
                        eStrComp.inputY = Math.Round(dY, 2);
                     }
                     else
                     {
                        // Fallback: start at the surface X/Y and shift by the offsets in the
                        // record's directions. For example, surface X 1000, Y 2000 with EW 200 'W'
                        // and NS 300 'N' gives X 800, Y 2300. A direction other than N, S, E or W
                        // leaves that axis unshifted. XYDRV_OOSA then converts that X/Y back to
                        // lat/lon, written through ref as floats.
                        double xX = m_well_loc.SURF_X27;
                        double xY = m_well_loc.SURF_Y27;

                        float xyLat = 0;
                        float xyLon = 0;

                        if(chEWdir == 'E') xX += nEWtemp;
                        if(chEWdir == 'W') xX -= nEWtemp;
                        if(chNSdir == 'N') xY += nNStemp;
                        if(chNSdir == 'S') xY -= nNStemp;
                        m_EgLibWell.XYDRV_OOSA(ref xyLat, ref xyLon, xX, xY, m_nCurrProj, 0);
                        eStrComp.inputLat = Math.Round(xyLat, 6);
                        eStrComp.inputLon = Math.Round(xyLon, 6);

                        eStrComp.inputX = Math.Round(xX, 2);
                        eStrComp.inputY = Math.Round(xY, 2);
                     }

                     // Tags the record 'C' with Source 'A' before display, so PopulateBottom_Info
                     // fills the compute group.
                     eStrComp.type = 'C';
                     eStrComp.Source = 'A';
                     PopulateBottom_Info(eStrComp);

                     // Input and compute are added as a pair, input first. The up-down range below
                     // relies on mylist holding only such pairs before the database records are
                     // appended.
                     mylist.Add(eStrInput);
                     mylist.Add(eStrComp);

                     // Each valid record's change flag is OR'd in, so one changed record sets
                     // bSourceChg for the whole branch.
                     bool[] bAry = eStructInput.Compare(eStrComp);
                     bSourceChg |= bAry[bAry.Length - 1];
                     bContinue = false;
                  }
               }
            }

            // SPBH is tried only when no ABHL record was valid and there are at least two SPBH
            // entries.
            if (bContinue && nCountS > 1)
            {
               la_Bottom_Input_Dynamic.Text = "SPBH";
               bu_UpdownForBottomQC.Visible = (nCountS > 1);

               bSourceChg = false;
               // bUseSurface is set true up front and cleared only when some SPBH record is valid.
               // If none is valid, the surface path below still runs.
               bUseSurface = true;

               // Stops before index 0, which is treated as the surface location.
               for (int i = nCountS - 1; i > 0; i--) // for SPBH 0 is the same with Bottom as Surf
               {
                  EgDbMgrCommon.CommonType.WEH_SPBHLOC_STRUCT eSPBH = new EgDbMgrCommon.CommonType.WEH_SPBHLOC_STRUCT();
                  eSPBH = m_weh_spbhloc[i];

                  EgDbUtility.BOTOM_QC_STRUCT eStrComp = new EgDbUtility.BOTOM_QC_STRUCT();
                  EgDbUtility.BOTOM_QC_STRUCT eStrInput = new EgDbUtility.BOTOM_QC_STRUCT();

                  eStrComp.type = 'C';
                  eStrComp.Source = 'P';
                  eStrComp.Area = eSPBH.AREA_CODE;
                  eStrComp.Blk = eSPBH.BLK_NUM;
                  eStrComp.Ext = m_Utility.GetBlkExtFromString(eSPBH.BLK_EXT); 
                  eStrComp.NSoffset = eSPBH.NS_OFFSET;
                  eStrComp.EWoffset = eSPBH.EW_OFFSET;
                  eStrComp.NSdir = m_Utility.GetCompassFromString(eSPBH.NS_DIR);
                  eStrComp.EWdir = m_Utility.GetCompassFromString(eSPBH.EW_DIR);
                  eStrComp.inputLat = eSPBH.LAT27;
                  eStrComp.inputLon = eSPBH.LON27;

                  eStrInput = eStrComp;
                  eStrInput.type = 'I';
                  eStrInput.Source = 'P';
                  eStrInput.OfsArea = m_well_offshore.BOTT_AREA;
                  eStrInput.OfsBlk = m_well_offshore.BOTT_BLOCK;
                  eStrInput.OfsExt = m_Utility.GetBlkExtFromString(m_well_offshore.BOTT_BEXT);

                  double dLat = 0, dLon = 0, dX = 0, dY = 0;
                  double xLat = eStrComp.inputLat;
                  double xLon = eStrComp.inputLon;
                  dLat = 0;
                  dLon = 0;
                  // Converts the SPBH record's lat/lon to X/Y for the input record, as in the ABHL
                  // loop.
                  m_EgLibWell.LLDRV_OOSA((float)(xLat), (float)(xLon), ref dX, ref dY, m_nCurrProj, 0);

                  eStrInput.inputX = Math.Round(dX, 2);
                  eStrInput.inputY = Math.Round(dY, 2);

                  // Unlike the ABHL loop, Source is not set again here; it is already 'P' from the
                  // copy.
                  eStructInput = eStrInput;
                  PopulateBottom_Info(eStrInput);


                  // we need to Compute
                  if (eStrComp.IsValidData())
                  {
                     dLat = 0;
                     dLon = 0;
                     dX = 0;
                     dY = 0;

                     int nNStemp = eStrComp.NSoffset;
                     int nEWtemp = eStrComp.EWoffset;
                     char chNSdir = eStrComp.NSdir;
                     char chEWdir = eStrComp.EWdir;

                     string strArea = eStrComp.Area;
                     int nBlk = eStrComp.Blk;
                     char ch_Ext = eStrComp.Ext;

                     // Same computation and fallback as the ABHL loop: a return value of 0 keeps
                     // the computed values, anything else offsets from the surface X/Y.
                     int nCoordFlag = m_EgLibWell.ComputeWellLocByAreaBlkExt((int)EgEngDataDictionaryClass.eProjectType.OffShoreGulfOfMexico,
                                               strArea, nBlk, ch_Ext,
                                               ref dLat, ref dLon, ref dX, ref dY,
                                               nNStemp, chNSdir, nEWtemp, chEWdir,
                                               m_nCurrProj, m_strUID, m_strPW, m_strServer);


                     if (nCoordFlag == 0) // if no exception.
                     {
                        eStrComp.inputLat = Math.Round(dLat, 6);
                        eStrComp.inputLon = Math.Round(dLon, 6);
                        eStrComp.inputX = Math.Round(dX, 2);
                        eStrComp.inputY = Math.Round(dY, 2);
                     }
                     else
                     {
                        double xX = m_well_loc.SURF_X27;
                        double xY = m_well_loc.SURF_Y27;

                        float xyLat = 0;
                        float xyLon = 0;

                        if(chEWdir == 'E') xX += nEWtemp;
                        if(chEWdir == 'W') xX -= nEWtemp;
                        if(chNSdir == 'N') xY += nNStemp;
                        if(chNSdir == 'S') xY -= nNStemp;
                        m_EgLibWell.XYDRV_OOSA(ref xyLat, ref xyLon, xX, xY, m_nCurrProj, 0);
                        eStrComp.inputLat = Math.Round(xyLat, 6);
                        eStrComp.inputLon = Math.Round(xyLon, 6);

                        eStrComp.inputX = Math.Round(xX, 2);
                        eStrComp.inputY = Math.Round(xY, 2);
                     }

                     // type is set to 'C' before display and again before the record is added,
                     // with Source kept as 'P'.
                     eStrComp.type = 'C';
                     PopulateBottom_Info(eStrComp);

                     eStrComp.type = 'C';
                     eStrComp.Source = 'P';

                     mylist.Add(eStrInput);
                     mylist.Add(eStrComp);

                     bool[] bAry = eStructInput.Compare(eStrComp);
                     bSourceChg |= bAry[bAry.Length - 1];
                     // Clearing bUseSurface after the first valid SPBH record keeps the surface
                     // path from running.
                     bUseSurface = false;
                  }
               }
            }
         } // if (!bUseSurface)


         // Surface path: computes a location from the surface area, block, extension and offsets
         // and pairs it with eStructSURF. It runs when there are no ABHL entries and at most one
         // SPBH entry, or when the SPBH branch found no valid record.
         if(bUseSurface) 
         {
            double dLat = 0, dLon = 0, dX = 0, dY = 0;
            EgDbUtility.BOTOM_QC_STRUCT eStructCompute = new EgDbUtility.BOTOM_QC_STRUCT();
            eStructCompute.type = 'C';
            eStructCompute.Area = m_well_offshore.SURF_AREA;
            eStructCompute.Blk = m_well_offshore.SURF_BLOCK;
            eStructCompute.Ext = m_Utility.GetBlkExtFromString(m_well_offshore.SURF_BEXT);
            eStructCompute.NSoffset = m_well_offshore.SURF_NS_OFFSET;
            eStructCompute.NSdir = m_Utility.GetCompassFromString(m_well_offshore.SURF_NS_TEXT);
            eStructCompute.EWoffset = m_well_offshore.SURF_EW_OFFSET;
            eStructCompute.EWdir = m_Utility.GetCompassFromString(m_well_offshore.SURF_EW_TEXT);

            string strArea = eStructCompute.Area;
            int nBlk = eStructCompute.Blk;
            char chExt = eStructCompute.Ext;
            int nNStemp = eStructCompute.NSoffset;
            int nEWtemp = eStructCompute.EWoffset;
            char chNSdir = eStructCompute.NSdir;
            char chEWdir = eStructCompute.EWdir;

            // The return value is not read here; the ref values are rounded and used as they come
            // back.
            m_EgLibWell.ComputeWellLocByAreaBlkExt((int)EgEngDataDictionaryClass.eProjectType.OffShoreGulfOfMexico,
                                                   strArea, nBlk, chExt,
                                                   ref dLat, ref dLon, ref dX, ref dY,
                                                   nNStemp, chNSdir, nEWtemp, chEWdir,
                                                   m_nCurrProj, m_strUID, m_strPW, m_strServer);

            eStructCompute.inputLat = Math.Round(dLat, 6);
            eStructCompute.inputLon = Math.Round(dLon, 6);
            eStructCompute.inputX = Math.Round(dX, 2);
            eStructCompute.inputY = Math.Round(dY, 2);
            eStructCompute.type = 'C';
            eStructCompute.Source = 'S';
            // eStructSURF has Source 'S', so the input label reads SURF; the compute record also
            // carries Source 'S'.
            PopulateBottom_Info(eStructSURF);
            PopulateBottom_Info(eStructCompute);

            // eStructInput here is either the default bottom input built at the top, or the last
            // SPBH input when the SPBH branch ran without finding a valid record.
            bool[] bAry = eStructInput.Compare(eStructCompute);
            bSourceChg = bAry[bAry.Length - 1];

            mylist.Add(eStructSURF);
            mylist.Add(eStructCompute);
         } // if (bUseSurface)


         // Maximum is the pair count. For example, 3 valid ABHL records put 6 entries in mylist,
         // giving a range of 1..3 with the value starting at 3. The division by 2 is exact because
         // only pairs have been added so far.
         bu_UpdownForBottomQC.Minimum = 1;
         bu_UpdownForBottomQC.Maximum = mylist.Count / 2;
         bu_UpdownForBottomQC.Value = bu_UpdownForBottomQC.Maximum;


         // The database records go after all pairs, so they lie beyond the first 2 × Maximum
         // entries. They are retagged here with the same type and Source used for display.
         if (m_bScoutCheck)
         {
            eScoChkDB.type = 'D';
            eScoChkDB.Source = '1';
            mylist.Add(eScoChkDB);
         }
         if (m_bScout)
         {
            eScoDB.type = 'D';
            eScoDB.Source = '2';
            mylist.Add(eScoDB);
         }

         // Removing the key before Add keeps a single list per API and avoids the exception
         // Dictionary.Add throws on an existing key.
         bool bInQCList = myBOTTInQCDicList.ContainsKey(m_CurrAPI);
         if (bInQCList)
            myBOTTInQCDicList.Remove(m_CurrAPI);

         myBOTTInQCDicList.Add(m_CurrAPI, mylist);

      }
      #endregion
   }
}
