/*
 * Writes the current well's loaded data into database tables as literal SQL INSERT statements.
 * Load_Data sets the REFNUM keys from the scout and scout-check lookups in m_ldw, optionally
 * reconciles QC data on the UI thread, then refreshes and checks the QC controls. Unless
 * m_bChoiceQC is set, it deletes the existing rows and runs every Load_* method against the
 * scout-check table set, then repeats both steps for the scout set when ACTIVITY is 'C' or 'S'.
 * Each Load_* method reads shared form fields: m_LOAD_DATASET as the table-name prefix, m_weh_hdr
 * or m_well_hdr for REFNUM, and its own record or list. Failures are logged with the failing SQL
 * and shown in a message box without being rethrown, so the run continues with the next table.
 */
using System;
using System.Windows.Forms;

using static EgDbMgrCommon.CommonType;
using EgDbMgrCommon;

namespace IxnoVik
{
	//
	// Summary description for PriraDex.
	//

	public partial class PriraDex : System.Windows.Forms.Form
	{
    
 // *****************************************************************************************
 //
 //   WELL_LOC  SPBHLoc or ABHLoc
 // **************************************************************************************** 
     public void Load_Data()
       {   
        // If m_bSkip is set or m_bLoadData is cleared, the call ends before any key, log entry or
        // count changes.
        if (m_bSkip) { return;}
        if(!m_bLoadData) return;
		

        // **************************************************************
        //    if weh_hdr or well_hdr do not exist in the _SCOUT table
        //  transfer REFNUM from ScoDataset to working variable so that
        //  REFNUM will be a number  not null.  REFNUM is primary key.
        //  only records exist in the _SCOUT table will they be saved
        //  in the original ScoutDataset 
        // ***************************************************************
        if (m_ldw.sco_weh_xist) {m_weh_hdr.REFNUM = m_ldw.sco_weh_refnum;}
        // When the well exists in the scout table, its key and the depth, date, location, name and
        // field-type fields from m_well_hdr_Sco replace the working values.
        if (m_ldw.sco_well_xist) { m_well_hdr.REFNUM = m_ldw.sco_well_refnum; 
            m_well_hdr.MDEPTH=   m_well_hdr_Sco.MDEPTH;
            m_well_hdr.TVD=  m_well_hdr_Sco.TVD;
            m_well_hdr.ENTRY_DATE=  m_well_hdr_Sco.ENTRY_DATE;
            m_well_hdr.REVISION_DATE=  m_well_hdr_Sco.REVISION_DATE;
            m_well_hdr.LOCATION_REF= m_well_hdr_Sco.LOCATION_REF;
            m_well_hdr.WELLNAME= m_well_hdr_Sco.WELLNAME;
            m_well_hdr.FIELD_TYPE= m_well_hdr_Sco.FIELD_TYPE;
        }

        // ************************************************************
        //    if weh_hdr or well_hdr do not exist in the _SCOUT_CHECK table
        //  transfer ScoutCheck REFNUM from ScoDataset to working variable so that
        //  scoutCheck REFNUM will be a number  not null.  REFNUM is primary key.
        //  only records exist in the _SCOUT_CHECK table will they be saved in the
        //  ScoutCheckDataset
        // ************************************************************

        if (m_ldw.scoChk_weh_xist) { m_weh_hdr.REFNUM = m_ldw.scoChk_weh_refnum; }
        // Runs after the scout copy, so when a well exists in both tables the scout-check key and
        // fields win.
        if (m_ldw.scoChk_well_xist) { m_well_hdr.REFNUM = m_ldw.scoChk_well_refnum; 
        m_well_hdr.MDEPTH=   m_well_hdr_ScoChk.MDEPTH;
        m_well_hdr.TVD=  m_well_hdr_ScoChk.TVD;
        m_well_hdr.ENTRY_DATE=  m_well_hdr_ScoChk.ENTRY_DATE;
        m_well_hdr.REVISION_DATE=  m_well_hdr_ScoChk.REVISION_DATE;
        m_well_hdr.LOCATION_REF= m_well_hdr_ScoChk.LOCATION_REF;
        m_well_hdr.WELLNAME= m_well_hdr_ScoChk.WELLNAME;
        m_well_hdr.FIELD_TYPE= m_well_hdr_ScoChk.FIELD_TYPE;

        }
       
        m_cEgLog.LogMsg(" ", LOGLEVEL.INFO);
        // A blank line and a line naming m_CurrAPI open this well's section in the info log.
        m_cEgLog.LogMsg("--------------------" +  m_CurrAPI + "--------------------", LOGLEVEL.INFO);
        
		// Reconciliation runs only when neither choice-QC nor no-QC mode is set. IsApprovedAction
		// runs first, so m_bApproved_Check is set before Invoke runs ReconcileQCData on the thread
		// that owns the form and waits for it to finish.
		if (!m_bChoiceQC && !m_bLoadNoQC)
			{
                m_bApproved_Check=IsApprovedAction(m_CurrAPI);//scout->scoutCheck table
						this.Invoke(new MethodInvoker(ReconcileQCData));
			}

        // Runs in every mode, choice-QC included, after any reconciliation.
        Update_QC_Ctrls(1);         // display scout values
        DO_QC_TASK(1);              // check scout values /* ***** Allow QC operation here ***** */

        // if not choiceQC or LoadNoQC, treat as LoadScoutAsIs
		if (!m_bChoiceQC)				
		{
			
        // ********** delete existing and insert new records *************

        // always delete records in the _SCOUT_CHECK table if they exist
        // because the same records may exist in the _SCOUT table with different REFNUM
        // because of different activity assigned to the record

        m_LOAD_DATASET=m_ScoutCheckDataset;
		
		// REFNUM is reset to the scout-check key before deleting, so the Load_* calls that follow
		// insert under that same key. If the row does not exist, REFNUM keeps the value set
		// earlier in this method.
		if (m_ldw.scoChk_weh_xist)    
			{ m_weh_hdr.REFNUM =  m_ldw.scoChk_weh_refnum;
            // DeleteExistingRecord receives a prefix list, the table-set name, a group name and
            // the key. The WEH group uses m_listPrefix_Reverse, while the WELL group uses
            // m_listPrefix.
            m_dbOracle.DeleteExistingRecord(m_listPrefix_Reverse,  m_LOAD_DATASET,"WEH",m_weh_hdr.REFNUM);
			}	
		if (m_ldw.scoChk_well_xist )  
			{ m_well_hdr.REFNUM =  m_ldw.scoChk_well_refnum;
            m_dbOracle.DeleteExistingRecord(m_listPrefix,  m_LOAD_DATASET, "WELL", m_well_hdr.REFNUM);
			}
		
		// m_well_hdr is assigned to m_well_hdr_ScoChk before the inserts run; Load_WELL_HDR later
		// changes MDEPTH and TVD in m_well_hdr when they are zero.
		m_well_hdr_ScoChk=m_well_hdr;
			    
            // Header tables are inserted first, then location, maintenance, drilling, completion,
            // casing, bottom-hole and casing-completion tables. Every call reads m_LOAD_DATASET,
            // so it must be set before this block.
            Load_WELL_HDR();
            Load_WEH_HDR();
            Load_WELL_OFFSHORE();
            Load_WELL_LOC();
			Load_WEH_MAINT();
			Load_WEH_DRLG();
            Load_WEH_COMP_INFO();
            Load_WEH_CASE_INFO();
            Load_WEH_SPBHLOC();
            Load_WEH_ABHLOC();
			Load_WEH_CASCOMP_INFO();
			
          // *******************************************************
          // if activity status is 'C' or 'S' both SCOUT and SCOUT_CHECK
		  // will save records.  Otherwise goes to _SCCOUT table
          // *******************************************************
			if ((m_well_hdr.ACTIVITY=='C')||(m_well_hdr.ACTIVITY=='S'))    
			{
               // The second pass switches the prefix to the scout set and deletes by the scout
               // keys. The same Load_* methods then write the same in-memory data again, so
               // changes they made in the first pass, such as zero depths turned into NullInt,
               // carry over.
               m_LOAD_DATASET = m_ScoutDataset;
			   if (m_ldw.sco_weh_xist)  
				  { m_weh_hdr.REFNUM =  m_ldw.sco_weh_refnum; 
                      m_dbOracle.DeleteExistingRecord(m_listPrefix_Reverse,  m_LOAD_DATASET,"WEH",m_weh_hdr.REFNUM);
                  }			
			   if (m_ldw.sco_well_xist) 
				  { m_well_hdr.REFNUM = m_ldw.sco_well_refnum;
                      m_dbOracle.DeleteExistingRecord(m_listPrefix,  m_LOAD_DATASET, "WELL", m_well_hdr.REFNUM);
				  }

                Load_WELL_HDR();
                Load_WEH_HDR();
                Load_WELL_OFFSHORE();
                Load_WELL_LOC();
                Load_WEH_MAINT();
                Load_WEH_DRLG();
                Load_WEH_COMP_INFO();
                Load_WEH_CASE_INFO();
                Load_WEH_SPBHLOC();
                Load_WEH_ABHLOC();
                Load_WEH_CASCOMP_INFO();
			}
		}

		// The activity tally runs in every mode that gets past the guards, even when nothing was
		// inserted. Values other than 'C', 'A', 'N' and 'S' are not counted.
		if (m_well_hdr.ACTIVITY=='C') m_LoadResult.nComplete++;
		else if (m_well_hdr.ACTIVITY=='A') m_LoadResult.nActive++;
		else if (m_well_hdr.ACTIVITY=='N') m_LoadResult.nNew++;
		else if (m_well_hdr.ACTIVITY=='S') m_LoadResult.nSuspend++;
	}	

	/*===========================================================================================
					WEH_MAINT 
      ========================================================================================*/
		public void Load_WEH_MAINT()
		{ //************************* load WEH_MAINT table ***********************
            // The prefix in m_LOAD_DATASET selects the scout or scout-check table, and the
            // trailing space keeps the table name apart from the column list.
            string tableNameStr = m_LOAD_DATASET + "_WEH_MAINT ";
            string strSQL = "insert into " + tableNameStr + "(";
			try   // Exception may occur from SQLInsertRecordToTable
			{
				// Copies the WEH header key into the maintenance record, so the row carries the
				// same REFNUM as the WEH header row just written. Dates go through AddField code
				// 5, the prospect code as an integer, and the name as text.
				m_weh_maint.REFNUM=m_weh_hdr.REFNUM;
                strSQL += "REFNUM, REACTIV_DATE, MAINT_DATE, PROSPECT_CODE, PROSPECT_NAME)"; 
                strSQL += " values("; 
                //************************* construct SQL *************************
				strSQL += m_weh_maint.REFNUM + ",";
                strSQL += AddField(m_weh_maint.REACTIV_DATE, 5) + ",";
                strSQL += AddField(m_weh_maint.MAINT_DATE, 5) + ",";
                strSQL += AddField(m_weh_maint.PROSPECT_CODE, 1) + ",";
                strSQL += AddField(m_weh_maint.PROSPECT_NAME, 4);
                strSQL += ")"; 

                //************************ update WEH_MAINT table ************************
				m_dbOracle.InsertRecordToTable(strSQL);

			} 
			catch(Exception eError)
			{	m_cEgLogSQL.LogMsg(eError.ToString(), LOGLEVEL.FATAL);
				// The exception and the exact SQL both go to the SQL log at FATAL level, then a
				// message box blocks until it is dismissed. Every Load_* method here handles
				// errors this way.
				m_cEgLogSQL.LogMsg(strSQL, LOGLEVEL.FATAL);
                MessageBox.Show(eError.ToString());
		    } 
            finally 
            {}
		}

//.. ******************************************************************
//...          Load  WELL_LOC
//.......................................................................
   public void  Load_WELL_LOC()
		{
            string tableNameStr = m_LOAD_DATASET + "_WELL_LOC ";
            bool bHasBHLoc=false;
            string strSQL = "insert into " + tableNameStr + " (";
            try           // Exception may occur from SQLInsertRecordToTable 
            {
                // Bottom coordinates start as the surface coordinates, so the row has a bottom
                // position even when no bottom-hole location is found.
                m_well_loc.BOTT_LAT27 = m_well_loc.SURF_LAT27; 
                m_well_loc.BOTT_LONG27 = m_well_loc.SURF_LONG27; 
                m_well_loc.REFNUM = m_well_hdr.REFNUM;

                // The actual bottom-hole list is tried first; a result of exactly (0,0) counts as
                // not found.
                int nSize=m_lis_LatLon_abhloc.Count;
                LAT_LON_STRUCT latlon=new LAT_LON_STRUCT();
                   
                    /* if have abhloc */
                  if (nSize>0)
                   { latlon=m_eEgOOSA.GetLatLonFromPBHLoc(m_lis_LatLon_abhloc);
                     bHasBHLoc=true;    
                     if(latlon.LAT==0.0f&&latlon.LON==0.0f) { bHasBHLoc=false;}
                   }
                    // ***** if don't have _WEH_ABHLOC, try GetLatLonFromPBHLoc in _WEH_SPBHLOC *****
                    if (!bHasBHLoc) {
                        
                        // The proposed bottom-hole list is tried only when the actual list gave
                        // nothing usable, and the same (0,0) rule applies.
                        nSize=m_lis_LatLon_spbhloc.Count;
                        if (nSize>0)
                        {
                        latlon=GetLatLonFromPBHLoc(m_lis_LatLon_spbhloc);
                        latlon=m_eEgOOSA.GetLatLonFromPBHLoc(m_lis_LatLon_spbhloc);
                        bHasBHLoc=true;
                        if (latlon.LAT==0.0f&&latlon.LON==0.0f) { bHasBHLoc=false; }
                        }
                    }
                    
                /* if has BHLoc, update WELL_LOC with BH Lat Lon from abhloc/spbhloc */
                  if (bHasBHLoc)
                   { 
                    // A found position is used only when IsLatLon accepts the latitude (mode 1)
                    // and the longitude (mode 2). If either check fails, the surface values set
                    // earlier stay and no log entry is written.
                    if (IsLatLon(1,latlon.LAT)&& IsLatLon(2,latlon.LON) )  //to save from write on Nulldata
                       {m_well_loc.BOTT_LAT27=latlon.LAT; m_well_loc.BOTT_LONG27= latlon.LON;}
                    }
                    else {
                    // With no bottom-hole position, the bottom equals the surface and a null-data
                    // notice is logged.
                    m_well_loc.BOTT_LAT27 = m_well_loc.SURF_LAT27; 
                    m_well_loc.BOTT_LONG27 = m_well_loc.SURF_LONG27; 
                          WriteLogToFile("BHLatLonMissing", LOGMSG_CODE.NullData, "Load_WELL_LOC", ERR_SEVERITY.NOTICE, LOGLEVEL.INFO);
                    }

                // Explicit column list; the values below must stay in this order.
                strSQL += "REFNUM, PRIORITY, LOCATION_TYPE, SOURCE, SURF_LAT, SURF_LONG, BOTT_LAT, BOTT_LONG)";
                strSQL += " values("; //************************* construct sql *************************
                strSQL += m_well_loc.REFNUM + ",";
                // PRIORITY goes in unformatted, and the location type and source are always
                // quoted, so NULL markers are not translated for these columns. The coordinates
                // use AddField code 2.
                strSQL += m_well_loc.PRIORITY + ",";
                strSQL += QuoteText(m_well_loc.LOCATION_TYPE) + ",";
                strSQL += QuoteText(m_well_loc.SOURCE) + ",";
                strSQL += AddField(m_well_loc.SURF_LAT27, 2) + ",";
                strSQL += AddField(m_well_loc.SURF_LONG27, 2) + ",";
                strSQL += AddField(m_well_loc.BOTT_LAT27, 2) + ",";
                strSQL += AddField(m_well_loc.BOTT_LONG27, 2);
                strSQL += ")"; 
                //************************ update WELL_LOC table ************************** 
                  m_dbOracle.InsertRecordToTable(strSQL);

            } 
            catch(Exception eError)
            {	m_cEgLogSQL.LogMsg(eError.ToString(),  LOGLEVEL.FATAL);
                m_cEgLogSQL.LogMsg(strSQL, LOGLEVEL.FATAL);
                MessageBox.Show(eError.ToString());
            } 
            finally 
            {
            }
        }

/*===========================================================================================
					WEH_CASCOMP 
      ========================================================================================*/
		public void Load_WEH_CASCOMP_INFO()
		{
           // When there are no casing-completion records nothing is written, not even the MAX
           // query.
           int nSize=m_weh_cascomp.Count;
			if(nSize < 1) return; 
		    //******************* load WEH_CASCOMP_DATA table ***********************
            string tableNameStr = m_LOAD_DATASET + "_WEH_CASCOMP";
            string strSQL = null;
            int nSeq = 0;

			try
            { 
				m_dbOracle.GetIntItem("MAX(REC_SEQ) ", tableNameStr," where REFNUM=" + m_weh_hdr.REFNUM,ref  nSeq);

			  // A single try covers the whole loop, so one insert failure stops the remaining
			  // records for this table.
			  for (int i=0;i< nSize; i++)
              {
                int nSplit=1;
				string strRemark = m_weh_cascomp[i].REMARK; 
				int nLen=strRemark.Length;
                System.Collections.Generic.List < string> listRemarks = new System.Collections.Generic.List < string>();
				// A remark longer than 126 characters becomes several rows: nSplit = length/126 +
				// 1, so 300 characters gives 300/126 + 1 = 3 rows. The first row takes
				// listRemarks[0], and SplitRemarks must supply at least nSplit pieces for the loop
				// below.
				if (nLen>126) 
				{
                    nSplit=nLen/126+1;
					strRemark=m_weh_cascomp[i].REMARK.Substring(0,126);
				    m_Utility.SplitRemarks(m_weh_cascomp[i].REMARK,126, ref listRemarks);
                    strRemark=listRemarks[0];
				}
				nSeq= m_weh_cascomp[i].REC_SEQ;
                // Columns are given by position, so the values must follow the table's column
                // order: key, sequence, data type, remark.
                strSQL = "insert into " + tableNameStr + " values("; //************* construct sql *************
                strSQL += m_weh_hdr.REFNUM + ",";
                strSQL += m_weh_cascomp[i].REC_SEQ + ",";
                strSQL += QuoteText(m_weh_cascomp[i].DATA_TYPE) + ",";
                strSQL += AddField(strRemark,4);	
				strSQL += ")";
          //	 ********** WEH_CASCOMP_DATA table ***********
                m_dbOracle.InsertRecordToTable(strSQL);

			     // Continuation rows use REC_SEQ + 1, + 2 and so on, with the same key and data
			     // type. For REC_SEQ 4 and three pieces, the rows are numbered 4, 5 and 6.
			     if (nSplit>1) 
				 { for(int j=1; j<nSplit;j++)
				   { nSeq=nSeq+1;  
				     strRemark=listRemarks[j];
                     strSQL = "insert into " + tableNameStr + " values("; // construct sql 
                     strSQL += m_weh_hdr.REFNUM + ",";
                     strSQL += nSeq + ",";
                     strSQL += QuoteText(m_weh_cascomp[i].DATA_TYPE) + ",";
                     strSQL += AddField(strRemark,4);
					 	strSQL += ")";
				   //************************ update WEH_CASCOMP_DATA table ************************ 
                    m_dbOracle.InsertRecordToTable(strSQL);
				   }// for each item
				  } // nSplit>1

              }// for each record

			} 
			catch(Exception eError)
			{	m_cEgLogSQL.LogMsg(eError.ToString(), LOGLEVEL.FATAL);
                m_cEgLogSQL.LogMsg(strSQL, LOGLEVEL.FATAL);
                MessageBox.Show(eError.ToString());
		    } 
            finally 
            {}
		}
/*===========================================================================================
					WEH_COMP_INFO 
      ========================================================================================*/
		public void Load_WEH_COMP_INFO()
		{
            // Writes one row per completion record, all under the WEH header key. A single try
            // around the loop means one failure skips the rest.
            int nSize=m_weh_comp.Count;
            if(nSize < 1) return; 
						/* allow multiple entries */
		    //******************* load WEH_COMP_INFO table ***********************
            string tableNameStr = m_LOAD_DATASET + "_WEH_COMP_INFO ";
            string strSQL=null;

			try
            {
			  for (int i = 0; i < nSize; i++)
				{
                    // strSQL is rebuilt for each record, so the catch logs the statement that
                    // failed.
                    strSQL = "insert into " + tableNameStr;
                    strSQL += "(REFNUM,STATUS,COMP_DATE,COMP_NAME,SAND_NAME,TOP_OF_PERF, BASE_OF_PERF, INITIAL_PROD_GAS,";
                    strSQL += " INITIAL_PROD_OIL, INITIAL_PROD_COND, INITIAL_PROD_SEDIMENT,";
                    strSQL += " INITIAL_PROD_WATER, FLOWING_TUBING_PRESSURE, SHUT_IN_TUBING_PRESSURE,  CASING_PRESSURE,";
                    strSQL += " GAS_OIL_RATIO,  GAS_CONDENSATE_RATIO, GRAVITY, CHOKE_SIZE";
                    strSQL += ") "; 
                    strSQL += "values("; 
				 //************************* construct sql *************************
                    strSQL += m_weh_hdr.REFNUM + ",";
                    strSQL += QuoteText(m_weh_comp[i].STATUS) + ",";
				 // Any COMP_DATE containing "NULL" becomes SQL NULL. Other values go to to_date
				 // with yyyymmdd directly, without the length check that AddField code 5 applies.
				 if (m_weh_comp[i].COMP_DATE.Contains("NULL")) strSQL += "NULL,";
				 else strSQL += "to_date("+ QuoteText(m_weh_comp[i].COMP_DATE) + ", 'yyyymmdd'),";
                    strSQL += AddField(m_weh_comp[i].COMP_NAME, 4) + ",";
                    strSQL += AddField(m_weh_comp[i].SAND_NAME, 4) + ",";
                    strSQL += AddField(m_weh_comp[i].TOP_OF_PERF, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].BASE_OF_PERF, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].INITIAL_PROD_GAS, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].INITIAL_PROD_OIL, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].INITIAL_PROD_COND, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].INITIAL_PROD_SEDIMENT, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].INITIAL_PROD_WATER, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].FLOWING_TUBING_PRESSURE, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].SHUT_IN_TUBING_PRESSURE, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].CASING_PRESSURE, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].GAS_OIL_RATIO, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].GAS_CONDENSATE_RATIO, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].GRAVITY, 2) + ",";
                    strSQL += AddField(m_weh_comp[i].CHOKE_SIZE, 2);

                    strSQL += ")"; 
                 //	 ********** WEH_COMP_INFO table ***********
                  m_dbOracle.InsertRecordToTable(strSQL);
                 }// for each record

			} 
			catch(Exception eError)
			{	m_cEgLogSQL.LogMsg(eError.ToString(), LOGLEVEL.FATAL);
				m_cEgLogSQL.LogMsg(strSQL, LOGLEVEL.FATAL);
                MessageBox.Show(eError.ToString());
		    } 
            finally 
            {}
		}
/*===========================================================================================
					WEH_CASE_INFO 
      ========================================================================================*/
		public void Load_WEH_CASE_INFO()
		{
            int nSize=m_weh_case.Count;
           if(nSize < 1) return; 

                      /* allow multiple entries */
                 //******************* load WEH_CASE_INFO table ***********************
              string tableNameStr = m_LOAD_DATASET + "_WEH_CASE_INFO ";
			  // Here the try sits inside the loop, so a failed insert is reported and the next
			  // casing record is still written.
			  for (int i = 0; i < nSize; i++)
               {
                  string	strSQL = "insert into " + tableNameStr;
               try
               {
                  strSQL += "(REFNUM, CASING_TYPE, SIZE_AT_BASE, DEPTH_AT_TOP,";
                  strSQL += " DEPTH_AT_BASE, PENETRATION_DEPTH, SACKS";
                  strSQL += ") ";
                  strSQL += "values(";

                  strSQL += m_weh_hdr.REFNUM + ",";
                  strSQL += AddField(m_weh_case[i].CASING_TYPE, 4) + ",";
                  // SIZE_AT_BASE uses code 3 (double), the depths and sack count use code 1
                  // (integer), and the casing type uses code 4 (text).
                  strSQL += AddField(m_weh_case[i].SIZE_AT_BASE, 3) + ",";
                  strSQL += AddField(m_weh_case[i].DEPTH_AT_TOP, 1) + ",";
                  strSQL += AddField(m_weh_case[i].DEPTH_AT_BASE, 1) + ",";
                  strSQL += AddField(m_weh_case[i].PENETRATION_DEPTH, 1) + ",";
                  strSQL += AddField(m_weh_case[i].SACKS, 1);
                  strSQL += ") ";
               //	 ********** WEH_CASE_INFO table ***********
                                 m_dbOracle.InsertRecordToTable(strSQL);
			 } 

			catch(Exception eError)
			{	m_cEgLogSQL.LogMsg(eError.ToString(), LOGLEVEL.FATAL);
				m_cEgLogSQL.LogMsg(strSQL, LOGLEVEL.FATAL);
                MessageBox.Show(eError.ToString());
		    } 
            finally 
            {}
			}   //for each record
		}

//.. ******************************************************************
//...          Load  WELL_OFFSHORE
//.......................................................................
        public void Load_WELL_OFFSHORE()
		{ 
            string tableNameStr = m_LOAD_DATASET + "_WELL_OFFSHORE ";
            string strSQL = "insert into " + tableNameStr + "(";
            try        // Exception may occur from SQLInsertRecordToTable
            {
                // Units are always written as F. The datum is upper-cased and trimmed, and an
                // empty datum becomes KB.
                m_well_offshore.ELEVATION_UNIT="F";
                m_well_offshore.DEPTH_UNIT="F";
                m_well_offshore.ELEVATION_DATUM=m_well_offshore.ELEVATION_DATUM.ToUpper();
                m_well_offshore.ELEVATION_DATUM= m_well_offshore.ELEVATION_DATUM.Trim();
                // The offshore row takes the well header key, not the WEH header key used by the
                // WEH_* tables.
                m_well_offshore.REFNUM=m_well_hdr.REFNUM; 
                if(m_well_offshore.ELEVATION_DATUM.Length<1) m_well_offshore.ELEVATION_DATUM="KB";

                strSQL += "REFNUM, SURF_AREA, SURF_BLOCK, SURF_BEXT, SURF_NS_OFFSET, SURF_NS_TEXT, SURF_EW_OFFSET, SURF_EW_TEXT,";
                strSQL += "BOTT_AREA, BOTT_BLOCK, BOTT_BEXT, BOTT_NS_OFFSET, BOTT_NS_TEXT, BOTT_EW_OFFSET, BOTT_EW_TEXT,";
                strSQL += "LEASE_NUMBER, LEASE_TYPE, WATER_DEPTH, DRILLING_ELEVATION,";
                strSQL += "ELEVATION_DATUM, DEPTH_UNIT, ELEVATION_UNIT)";
                strSQL += " values("; //************************* construct sql *************************

                strSQL += m_well_offshore.REFNUM + ",";
                string strBExt = m_well_offshore.SURF_BEXT.Trim();
                strBExt = strBExt.Replace('S', ' ');
                strBExt = strBExt.Replace('L', ' ');
                strBExt = strBExt.Trim();
                // After upper-casing, single-letter directions are expanded: N to FNL, S to FSL, E
                // to FEL, W to FWL. Other text passes through upper-cased, and the literal "NULL"
                // is kept so that AddField code 4 turns it into SQL NULL.
                string strNSText = "NULL";
                if (m_well_offshore.SURF_NS_TEXT != "NULL")
                {
                    strNSText = m_well_offshore.SURF_NS_TEXT.ToUpper();
                    if (strNSText == "N") strNSText = "FNL";
                    if (strNSText == "S") strNSText = "FSL";
                }
                string strEWText = "NULL";
                if (m_well_offshore.SURF_EW_TEXT != "NULL")
                {
                    strEWText = m_well_offshore.SURF_EW_TEXT.ToUpper();
                    if (strEWText == "E") strEWText = "FEL";
                    if (strEWText == "W") strEWText = "FWL";
                }

                strSQL += AddField(m_well_offshore.SURF_AREA, 4) + ",";
                strSQL += AddField(m_well_offshore.SURF_BLOCK, 1) + ",";
                strSQL += AddField(m_well_offshore.SURF_BEXT, 4) + ",";
                strSQL += AddField(m_well_offshore.SURF_NS_OFFSET, 1) + ",";
                strSQL += AddField(strNSText, 4) + ",";
                strSQL += AddField(m_well_offshore.SURF_EW_OFFSET, 1) + ",";
                strSQL += AddField(strEWText, 4) + ",";
                // The same direction rules are applied again for the bottom location, reusing the
                // two variables.
                strNSText = "NULL";
                if (m_well_offshore.BOTT_NS_TEXT != "NULL")
                {
                    strNSText = m_well_offshore.BOTT_NS_TEXT.ToUpper();
                    if (strNSText == "N") strNSText = "FNL";
                    if (strNSText == "S") strNSText = "FSL";
                }

                strEWText = "NULL";
                if (m_well_offshore.BOTT_EW_TEXT != "NULL")
                {
                    strEWText = m_well_offshore.BOTT_EW_TEXT.ToUpper();
                    if (strEWText == "E") strEWText = "FEL";
                    if (strEWText == "W") strEWText = "FWL";
                }
                strBExt = m_well_offshore.BOTT_BEXT.Trim();
                strBExt = strBExt.Replace('S', ' ');
                strBExt = strBExt.Replace('L', ' ');
                strBExt = strBExt.Trim();
                strSQL += AddField(m_well_offshore.BOTT_AREA, 4) + ",";
                strSQL += AddField(m_well_offshore.BOTT_BLOCK, 1) + ",";
                strSQL += AddField(m_well_offshore.BOTT_BEXT, 4) + ",";
                strSQL += AddField(m_well_offshore.BOTT_NS_OFFSET, 1) + ",";
                strSQL += AddField(strNSText, 4) + ",";
                strSQL += AddField(m_well_offshore.BOTT_EW_OFFSET, 1) + ",";
                strSQL += AddField(strEWText, 4) + ",";
                strSQL += AddField(m_well_offshore.LEASE_NUMBER,4) + ",";
                strSQL += AddField(m_well_offshore.LEASE_TYPE, 4) + ",";
                strSQL += AddField(m_well_offshore.WATER_DEPTH, 1) + ",";
                strSQL += AddField(m_well_offshore.DRILLING_ELEVATION, 1) + ",";
                strSQL += AddField(m_well_offshore.ELEVATION_DATUM, 4) + ",";
                strSQL += AddField(m_well_offshore.DEPTH_UNIT, 4) + ",";
                strSQL += AddField(m_well_offshore.ELEVATION_UNIT, 4);
                strSQL += ")";   //************************ update WELL_OFFSHORE table ************************ 
                  m_dbOracle.InsertRecordToTable(strSQL);

             }
	 
            catch(Exception eError)
            {	m_cEgLogSQL.LogMsg(eError.ToString(), LOGLEVEL.FATAL);
                m_cEgLogSQL.LogMsg(strSQL, LOGLEVEL.FATAL);
                MessageBox.Show(eError.ToString());
            } 
            finally 
            {}
		}

/*===========================================================================================
					WEH_SPBHLOC 
      ========================================================================================*/
		public void Load_WEH_SPBHLOC()
		{
            int nSize=m_weh_spbhloc.Count;
			if(nSize<1) return; 
           //**************** load WEH_SPBHLOC_POINTS table **********************
            string tableNameStr = m_LOAD_DATASET + "_WEH_SPBHLOC ";
			// Each record has its own try, so one failed insert does not stop later records.
			for (int i=0;i< nSize; i++)
			{ 
              int nSplit=1; 
              string strRemark = m_weh_spbhloc[i].REMARK; 
			  int nLen=strRemark.Length;
              System.Collections.Generic.List < string> listRemarks = new System.Collections.Generic.List < string>();
			  // Long remarks are split as in the casing-completion table, but at 120 characters:
			  // 250 characters gives 250/120 + 1 = 3 rows.
			  if (nLen>120) 
			  { 
				nSplit=nLen/120+1;
				strRemark=m_weh_spbhloc[i].REMARK.Substring(0,120);
                m_Utility.SplitRemarks(m_weh_spbhloc[i].REMARK,120, ref listRemarks);
                strRemark=listRemarks[0];
              }
              string strSQL = "insert into " + tableNameStr+" (";
              // Extra rows continue numbering from this record's REC_SEQ.
              int nSeq=m_weh_spbhloc[i].REC_SEQ;
             try
             { 
               strSQL += "REFNUM, REC_SEQ, LOC_TYPE, NS_OFFSET, NS_DIR, EW_OFFSET, EW_DIR, AREA_CODE, BLK_NUM, BLK_EXT, REMARK) ";

               strSQL += " values(";
			   //************************* construct sql *************************
               strSQL += m_weh_hdr.REFNUM + ",";
               strSQL += nSeq + ",";
               strSQL += QuoteText(m_weh_spbhloc[i].LOC_TYPE) + ",";
               strSQL += AddField(m_weh_spbhloc[i].NS_OFFSET, 1) + ",";
               strSQL += AddField(m_weh_spbhloc[i].NS_DIR, 4) + ",";
               strSQL += AddField(m_weh_spbhloc[i].EW_OFFSET, 1) + ",";
               strSQL += AddField(m_weh_spbhloc[i].EW_DIR, 4) + ",";
               strSQL += AddField(m_weh_spbhloc[i].AREA_CODE, 4) + ",";
               strSQL += AddField(m_weh_spbhloc[i].BLK_NUM, 1) + ",";
               strSQL += AddField(m_weh_spbhloc[i].BLK_EXT, 4) + ",";       
               strSQL += AddField(strRemark, 4);
               strSQL += ")"; 
               //************************ update WEH_SPBHLOC table ************************
               m_dbOracle.InsertRecordToTable(strSQL);

			// Continuation rows set only REFNUM, REC_SEQ, LOC_TYPE and REMARK, so their offset,
			// direction, area and block columns are left to the table's default values.
			if (nSplit>1) 
					{ for(int j=1; j<nSplit;j++)
					   { nSeq=nSeq+1;  
					     strRemark=listRemarks[j];
                           strSQL = "insert into " + tableNameStr + " (";
                           strSQL += "REFNUM, REC_SEQ, LOC_TYPE, REMARK) ";
                           strSQL += " values("; // construct sql 
                           strSQL += m_weh_hdr.REFNUM + ",";
                           strSQL += nSeq + ",";
                           strSQL += QuoteText(m_weh_spbhloc[i].LOC_TYPE) + ",";
                           strSQL += AddField(strRemark, 4);
                           strSQL += ")"; 
						   //************************ update WEH_SPBHLOC table ************************ 
                           m_dbOracle.InsertRecordToTable(strSQL);
					   }// for each item
				  } // nSplit>1

			} 
			catch(Exception eError)
			{	m_cEgLogSQL.LogMsg(eError.ToString(), LOGLEVEL.FATAL);
                m_cEgLogSQL.LogMsg(strSQL, LOGLEVEL.FATAL);
                MessageBox.Show(eError.ToString());
		    } 
            finally 
            {}
			}
		}
/*===========================================================================================
					WEH_ABHLOC 
      ========================================================================================*/
		public void Load_WEH_ABHLOC()
		{     // only one record per THENUM key
             int nSize=m_weh_abhloc.Count;
			// More than one actual bottom-hole record is logged as a notice, but all of them are
			// still inserted.
			if(nSize >1) WriteLogToFile("MultipleRec", LOGMSG_CODE.DATA_FORMAT,nSize.ToString()+" Actual WEH_ABHLOC Records", ERR_SEVERITY.NOTICE, LOGLEVEL.INFO );
            if(nSize< 1) return; 
		   //******************* load WEH_ABHLOC_POINTS table ***********************
            string tableNameStr = m_LOAD_DATASET + "_WEH_ABHLOC";
			for (int i=0;i< nSize; i++)
				{
                    // Uses positional VALUES, so the order (key, sequence, MD, TVD, offsets,
                    // directions, remark, hole id) must match the table's columns.
                    string strSQL = "insert into " + tableNameStr + " values(";
					try
						{
                            strSQL += m_weh_hdr.REFNUM + ",";
                            strSQL += m_weh_abhloc[i].REC_SEQ + ",";
                            strSQL += AddField(m_weh_abhloc[i].ABHL_MD, 1) + ",";
                            strSQL += AddField(m_weh_abhloc[i].ABHL_TVD, 1) + ",";
                            strSQL += AddField(m_weh_abhloc[i].NS_OFFSET, 1) + ",";
                            strSQL += AddField(m_weh_abhloc[i].NS_DIR, 4) + ",";
                            strSQL += AddField(m_weh_abhloc[i].EW_OFFSET, 1) + ",";
                            strSQL += AddField(m_weh_abhloc[i].EW_DIR, 4) + ",";
                            strSQL += AddField(m_weh_abhloc[i].REMARK, 4) + ",";
                            strSQL += AddField(m_weh_abhloc[i].HOLE_ID, 4);
                            strSQL += ")";
                    
                            m_dbOracle.InsertRecordToTable(strSQL);
							strSQL = "COMMIT";
                             }
			   catch(Exception eError)
						{	m_cEgLogSQL.LogMsg(eError.ToString(), LOGLEVEL.FATAL);
                            m_cEgLogSQL.LogMsg(strSQL, LOGLEVEL.FATAL);
                            MessageBox.Show(eError.ToString());
						} 	finally {}
				}
		}
/*===========================================================================================
					WELL_HDR 
      ========================================================================================*/
		public void Load_WELL_HDR()
		{
            string tableNameStr = m_LOAD_DATASET + "_WELL_HDR ";
            string todate= m_eEgOOSA.GetToday();
          //**************** load WELL_HDR table **********************
		  string	strSQL = "insert into "+ tableNameStr+ " (";
			try
			{
                strSQL += "REFNUM, WELL_ID, WELL_TYPE, WELL_NUMBER, OPERATOR_CODE, MDEPTH, TVD, DEPTH_UNIT, ";
                strSQL += "COMP_DATE, SPUD_DATE, RIGOPER, RIGNAME, FIELD_NAME, SOURCE, REVISION_DATE, ENTRY_DATE ";
                strSQL += ") values("; 

                ///************************* construct sql *************************
                strSQL += m_well_hdr.REFNUM + ",";
                // A zero depth is stored in m_well_hdr as NullInt so that AddField code 1 writes
                // NULL. The change stays in the shared header for the second pass and later use.
                if (m_well_hdr.MDEPTH==0) m_well_hdr.MDEPTH=EgDbUtility.NullInt;
                if (m_well_hdr.TVD==0) m_well_hdr.TVD=EgDbUtility.NullInt;

                strSQL += AddField(m_well_hdr.WELL_ID, 4) + ",";
                strSQL += AddField(m_well_hdr.WELL_TYPE, 4) + ",";
                strSQL += AddField(m_well_hdr.WELL_NUMBER, 4) + ",";
                strSQL += AddField(m_well_hdr.OPERATOR_CODE, 1) + ",";
                strSQL += AddField(m_well_hdr.MDEPTH, 1) + ",";
                strSQL += AddField(m_well_hdr.TVD, 1) + ",";
                strSQL += AddField(m_well_hdr.DEPTH_UNIT, 4) + ",";
                // Dates use code 5, so short or NULL dates become SQL NULL and others go through
                // to_date.
                strSQL += AddField(m_well_hdr.COMP_DATE, 5) + ",";
                strSQL += AddField(m_well_hdr.SPUD_DATE, 5) + ",";
                strSQL += AddField(m_well_hdr.RIGOPER, 4) + ",";
                strSQL += AddField(m_well_hdr.RIGNAME, 4) + ",";
                strSQL += AddField(m_well_hdr.FIELD_NAME, 4) + ",";
                strSQL += AddField(m_well_hdr.SOURCE, 4) + ",";
                strSQL += AddField(m_well_hdr.REVISION_DATE, 5) + ",";
                strSQL += AddField(m_well_hdr.ENTRY_DATE, 5);
                strSQL += ")"; 

                //************************ update WELL_HDR table ***** 
                  m_dbOracle.InsertRecordToTable(strSQL);

			} 
			catch(Exception eError)
			{	m_cEgLogSQL.LogMsg(eError.ToString(), LOGLEVEL.FATAL);
				m_cEgLogSQL.LogMsg(strSQL, LOGLEVEL.FATAL);
                MessageBox.Show(eError.ToString());
		    } 
            finally 
            {}
		}

        // ************************************************************************************
        private static string QuoteText(object obj)
        {
            // Wraps the value in single quotes and doubles any embedded quote, so a'b becomes
            // 'a''b'. A null object gives '' because Convert.ToString returns an empty string.
            // Unlike AddField, this method never yields NULL.
            return "'" + Convert.ToString(obj).Replace("'", "''") + "'";
        }

        // ************************************************************************************
        public string AddField(object obj, int code)
        {
            // Return a string with the field value for SQL
            // Replace NULL data values with NULL
            //code  1=int  2=real  3=double  4=alpha  5=date

            string strValue = null;
            // Null markers are matched by their string forms, so a value counts as a marker only
            // when its ToString text matches the marker's text exactly.
            string strNullInt = EgDbUtility.NullInt.ToString(); // float will roudup -121212.12 to -121212 ;only for Less Precision Loss
            string strNullFloat = EgDbUtility.NullFloat.ToString();
            string strNullDouble = EgDbUtility.NullDouble.ToString();
            string strNullText = "NULL";
          // A null reference always becomes SQL NULL, whatever the code.
          if(obj==null) { return "NULL";}
            switch (code)
            {
                case 1: // int
                    if (obj.ToString() == strNullInt) 	strValue = "NULL";
                    else  strValue = obj.ToString();
                    break;
                case 2: // real
                    if (obj.ToString() == strNullFloat) 	strValue = "NULL";
                    else  strValue = obj.ToString();
                    break;
                case 3: // double
                    if (obj.ToString() == strNullDouble) strValue = "NULL";
                    else  strValue = obj.ToString();
                    break;
                // Text equal to NULL in any letter case becomes SQL NULL. Other text is quoted
                // with embedded single quotes doubled, so a'b gives 'a''b'.
                case 4: // text
                    if (obj.ToString() == strNullText)    strValue = "NULL";
                    else if (obj.ToString().ToUpper()== strNullText) strValue="NULL";
                    else  strValue = "'" + obj.ToString().Replace("'", "''") + "'";
                    break;
                // Dates need at least 8 characters, otherwise they become NULL; a 6-character
                // value gives NULL. Longer text is passed to to_date with the yyyymmdd mask.
                case 5:// date
                    if (obj.ToString().ToUpper() == strNullText)    strValue = "NULL";
                    else if (obj.ToString().Length<8)                strValue = "NULL";
                    else  strValue = "to_date('" + obj.ToString().Replace("'", "''") + "', 'yyyymmdd')";
					break;
                // Codes outside 1 to 5 leave strValue null, and null is what the method returns.
                default: break;
            }

            return strValue;
        }
    }

}
