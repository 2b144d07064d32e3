using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using static EgDbMgrCommon.CommonType;
namespace EgDbMgrCommon
{
    public class DBMgrOracle : DBMgrDatabase
    {
        private OracleConnection m_oraConnection; ///< The conn_oracle

        public DBMgrOracle(string user, string pwd, string serv)
            : base(user, pwd, serv)
        {
            try
            {
                m_oraConnection = new OracleConnection();
                m_oraConnection.ConnectionString = GetConnectionStr();
                m_oraConnection.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
                m_oraConnection = null;
            }
        }

        public override string GetConnectionStr()
        {
            return "Server=" + base.StrServer + ";" +
                "Uid=" + base.StrUser + ";" +
                "Pwd=" + base.StrPassword + ";";
        }

        public OracleConnection M_oraConnection
        {
            get { return m_oraConnection; }
        }

        private void DoQuery(string strSQL, out OracleDataReader dataReader, params OracleParameter[] parameters)
        {
            strSQL = strSQL.ToUpper();
            OracleCommand oraComm = m_oraConnection.CreateCommand();
            oraComm.CommandText = strSQL;
            foreach (OracleParameter parameter in parameters)
                oraComm.Parameters.Add(parameter);
            dataReader = oraComm.ExecuteReader();
        }

        public List<string> GetWellDatasets()
        {
            List<string> wellList = new List<string>();

            string strQuery = "select substr(table_name,1, instr(table_name,'_WELL_HDR')-1) from all_tables where " +
                              "table_name like '%_WELL_HDR' order by table_name";
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            while (dataReader.Read())
            {
                string strTable = (string)dataReader[0];
                wellList.Add(strTable);
            }

            return wellList;
        }

        public List<string> GetDirDatasets()
        {
            List<string> dirList = new List<string>();

            string strQuery = "select substr(table_name,1, instr(table_name,'_WDIR_HDR')-1) from all_tables where " +
                              "table_name like '%_WDIR_HDR' order by table_name";
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            while (dataReader.Read())
            {
                string strTable = (string)dataReader[0];
                dirList.Add(strTable);
            }

            return dirList;
        }

        public List<string> Get2DDatasets()
        {
            string strQuery = "select owner, object_name from all_objects where " +
                              "object_name like '%SHOTPOINT_DIR_2D' and object_type in ('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') " +
                              "order by owner";

            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            dataReader.Read();
            string strOwner = (string)dataReader[0];

            List<string> dataset = new List<string>();
            string strSql = "select distinct db_name from " + strOwner + ".SHOTPOINT_DIR_2D";


            OracleDataReader dataReader2;
            DoQuery(strSql, out dataReader2);
            while (dataReader2.Read())
            {
                string strDataset = (string)dataReader2[0];
                dataset.Add(strDataset);
            }

            return dataset;
        }

        public string Get2DDatasetOwner(string strDS)
        {
            string strQuery = "select owner, object_name from all_objects where " +
                              "object_name like '%SHOTPOINT_DIR_2D' and object_type in ('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') " +
                              "order by owner";

            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            dataReader.Read();
            string strOwner = (string)dataReader[0];

            string strName = "";
            strDS = strDS.ToUpper();

            string strSql = "select owner from " + strOwner + ".SHOTPOINT_DIR_2D where db_name = :P_DBNAME";
            OracleDataReader dataReader2;
            DoQuery(strSql, out dataReader2, new OracleParameter("P_DBNAME", strDS));
            while (dataReader2.Read())
            {
                strName = (string)dataReader2[0];
            }


            return strName;
        }

        public string Get2DLineRefnum(string strSQL)
        {
            OracleDataReader dataReader;
            string strLineRefnum = null;
            DoQuery(strSQL, out dataReader);
            while (dataReader.Read())
            {
                strLineRefnum = dataReader[0].ToString();
            }

            return strLineRefnum;
        }

        public int Get2DLinenumVersion(string strTable, string strLineNum)
        {
            int nVersion = 0;
            string strQuery = "select owner, object_name from all_objects where " +
                              "object_name like :P_PATTERN and object_type in ('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') " +
                              "order by owner";

            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader, new OracleParameter("P_PATTERN", ("%" + strTable).ToUpper()));
            dataReader.Read();
            string strOwner = (string)dataReader[0];


            string strSql = "select VERSION from " + strOwner + "." + strTable + " where LINE_NUMBER like :P_LINENUM";
            OracleDataReader dataReader2;
            DoQuery(strSql, out dataReader2, new OracleParameter("P_LINENUM", (strLineNum + "%").ToUpper()));
            while (dataReader2.Read())
            {
                string strV = dataReader2[0].ToString();
                Int32.TryParse(strV, System.Globalization.NumberStyles.Integer, null, out nVersion);
            }

            nVersion++;
            return nVersion;
        }


        public bool InsertShotpointDir2D(string strDbName, string strDbAccess)
        {
            strDbName = strDbName.ToUpper();
            strDbAccess = strDbAccess.ToUpper();
            if (m_oraConnection.State == ConnectionState.Open)
            {
                string strQuery = "select owner, object_name from all_objects where " +
                                  "object_name like :P_PATTERN and object_type in " +
                                  "('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') order by owner";

                OracleDataReader dataReader;
                DoQuery(strQuery, out dataReader, new OracleParameter("P_PATTERN", strDbName + "%"));
                dataReader.Read();
                string strOwner = (string)dataReader[0];

                string strSql = "select min(lat), max(lat), min(lon), max(lon) from " +
                                strOwner + "." + strDbName + "_pts";

                OracleDataReader dataReader2;
                DoQuery(strSql, out dataReader2);
                while (dataReader2.Read())
                {
                    double lat_min = 0;
                    double lat_max = 0;
                    double lon_min = 0;
                    double lon_max = 0;
                    double.TryParse(dataReader2[0].ToString(), System.Globalization.NumberStyles.Float, null, out lat_min);
                    double.TryParse(dataReader2[1].ToString(), System.Globalization.NumberStyles.Float, null, out lat_max);
                    double.TryParse(dataReader2[2].ToString(), System.Globalization.NumberStyles.Float, null, out lon_min);
                    double.TryParse(dataReader2[3].ToString(), System.Globalization.NumberStyles.Float, null, out lon_max);

                    string strQuery2 = "select owner, object_name from all_objects where " +
                              "object_name like '%SHOTPOINT_DIR_2D' and object_type in ('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') " +
                              "order by owner";

                    OracleDataReader dataReader3;
                    DoQuery(strQuery2, out dataReader3);


                    dataReader3.Read();
                    string strOwner2 = (string)dataReader3[0];
                    strOwner2 = strOwner2.ToUpper();


                    OracleCommand oraCommand3 = m_oraConnection.CreateCommand();
                    {
                        StrUser = StrUser.ToUpper();
                        strDbName = strDbName.ToUpper();
                        strDbAccess = strDbAccess.ToUpper();
                        string strQry;
                        strQry = "UPDATE " + strOwner2 + ".SHOTPOINT_DIR_2D ";
                        strQry += "SET MINLAT = :P_MINLAT, ";
                        strQry += "MAXLAT = :P_MAXLAT, ";
                        strQry += "MINLONG = :P_MINLONG, ";
                        strQry += "MAXLONG = :P_MAXLONG ";
                        strQry += "WHERE OWNER = :P_OWNER ";
                        strQry += "AND DB_NAME = :P_DBNAME ";
                        strQry += "AND DB_ACCESS = :P_DBACCESS";

                        oraCommand3.CommandText = strQry;
                        oraCommand3.Parameters.Add(new OracleParameter("P_MINLAT", lat_min));
                        oraCommand3.Parameters.Add(new OracleParameter("P_MAXLAT", lat_max));
                        oraCommand3.Parameters.Add(new OracleParameter("P_MINLONG", lon_min));
                        oraCommand3.Parameters.Add(new OracleParameter("P_MAXLONG", lon_max));
                        oraCommand3.Parameters.Add(new OracleParameter("P_OWNER", StrUser));
                        oraCommand3.Parameters.Add(new OracleParameter("P_DBNAME", strDbName));
                        oraCommand3.Parameters.Add(new OracleParameter("P_DBACCESS", strDbAccess));
                        try
                        {
                            oraCommand3.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        return true;
                    }
                }
            }
            else
                return false;
            return false;
        }

        public bool Insert2dRecordToTable(string strSQL)
        {
            if (m_oraConnection.State == ConnectionState.Open)
            {
                strSQL = strSQL.ToUpper();

                OracleCommand oraCommand = m_oraConnection.CreateCommand();
                oraCommand.CommandText = strSQL;
                try
                {
                    oraCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return true;
            }
            return false;
        }

        public bool CreateNew2dDS(string strExistDS, string strDS)
        {
            bool bReturn = false;
            string strSql = "";

            strDS = strDS.ToUpper();

            if (strExistDS != null)
            {
                string strQuery = "select owner, object_name from all_objects where " +
                      "object_name like '%SHOTPOINT_DIR_2D' and object_type in ('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') " +
                      "order by owner";

                OracleDataReader dataReader;
                DoQuery(strQuery, out dataReader);
                dataReader.Read();
                string strOwner = (string)dataReader[0];

                strSql = "Create table " + strOwner + "." + strDS + "_HDR as select * from " +
                                                        strOwner + "." + strExistDS + "_HDR where 1=2";
                strSql = strSql.ToUpper();
                bReturn = DoExecuteNonQuery(strSql);


                strSql = "Create table " + strOwner + "." + strDS + "_PTS as select * from " +
                                                        strOwner + "." + strExistDS + "_PTS where 1=2";
                strSql = strSql.ToUpper();
                bReturn &= DoExecuteNonQuery(strSql);
            }

            strSql = "create sequence " + strDS + "_HDR_SEQ start with 1";
            strSql = strSql.ToUpper();
            bReturn &= DoExecuteNonQuery(strSql);

            if (bReturn == true)
            {
                string strQuery = "select owner, object_name from all_objects where " +
                      "object_name like '%SHOTPOINT_DIR_2D' and object_type in ('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') " +
                      "order by owner";

                OracleDataReader dataReader;
                DoQuery(strQuery, out dataReader);
                dataReader.Read();
                string strOwner = (string)dataReader[0];

                StrUser = StrUser.ToUpper();
                strDS = strDS.ToUpper();
                strSql = "insert into " + strOwner + ".SHOTPOINT_DIR_2D (db_name, owner, db_access, creation_date) " +
                         "values (:P_DBNAME, :P_OWNER, 'PUBLIC', to_date(trunc(sysdate), 'dd-mm-yy'))";
                strSql = strSql.ToUpper();
                bReturn &= DoExecuteNonQuery(strSql, new OracleParameter("P_DBNAME", strDS), new OracleParameter("P_OWNER", StrUser));
            }

            return bReturn;
        }

        private bool DoExecuteNonQuery(string strSQL, params OracleParameter[] parameters)
        {
            if (m_oraConnection.State == ConnectionState.Open)
            {
                OracleCommand oraComm = m_oraConnection.CreateCommand();
                oraComm.CommandText = strSQL;
                foreach (OracleParameter parameter in parameters)
                    oraComm.Parameters.Add(parameter);
                try
                {
                    oraComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return true;
            }
            return false;
        }

        public List<string> GetWDirCols()
        {
            List<string> strColList = new List<string>();

            string strQuery = "select distinct column_name from all_tab_columns where table_name like '%WDIR_SURV'";

            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            while (dataReader.Read())
            {
                string strStage = (string)dataReader[0];
                strColList.Add(strStage);
            }
            return strColList;
        }

        public bool CreateCloneDS(string strExistDS, string strDS, string Prefix)
        {
            bool bReturn = false;
            string strSql = "";
            OracleDataReader dataReader;
            strSql = "select table_name from user_tables where table_name like :P_TABLENAME";
            DoQuery(strSql, out dataReader, new OracleParameter("P_TABLENAME", strExistDS.ToUpper() + "_" + Prefix.ToUpper()));
            if (!dataReader.HasRows)
                return bReturn;

            string seqName = strDS.ToUpper() + "_" + Prefix.ToUpper() + "_SEQ";
            strSql = "select sequence_name from user_sequences where sequence_name like :P_SEQNAME";
            DoQuery(strSql, out dataReader, new OracleParameter("P_SEQNAME", seqName));
            if (dataReader.HasRows)
            {
                strSql = "drop sequence " + seqName;
                bReturn &= DoExecuteNonQuery(strSql);
                dataReader.Dispose();
            }

            if (strExistDS != null)
            {

                strSql = "select table_name from user_tables where table_name like :P_TABLENAME";
                DoQuery(strSql, out dataReader, new OracleParameter("P_TABLENAME", strDS.ToUpper() + "_" + Prefix.ToUpper()));
                if (dataReader.HasRows)
                {
                    strSql = "drop table " + strDS.ToUpper() + "_" + Prefix.ToUpper();
                    bReturn &= DoExecuteNonQuery(strSql);
                }

                strSql = "Create table " + strDS.ToUpper() + "_" + Prefix.ToUpper() + " as select * from " +
                                                        strExistDS.ToUpper() + "_" + Prefix.ToUpper() + " where 1=2";
                bReturn = DoExecuteNonQuery(strSql);
            }

            strSql = "create sequence " + seqName + " start with 1";
            bReturn &= DoExecuteNonQuery(strSql);

            return bReturn;
        }

        public bool CreateCloneDS(string strExistDS, string strDS, List<string> listDSPrefix)
        {
            bool bReturn = true;
            string strSql = "";
            OracleDataReader dataReader;
            int i, nLength = listDSPrefix.Count;
            for (i = 0; i < nLength; i++)
            {
                string strName = listDSPrefix[i];
                string strName2 = strDS.ToUpper() + "_" + strName.ToUpper();
                bool bExisting = false;
                strSql = "select table_name from user_tables where table_name = :P_TABLENAME";
                DoQuery(strSql, out dataReader, new OracleParameter("P_TABLENAME", strName2));
                if (dataReader.HasRows)
                {
                    dataReader.Dispose();
                    strSql = "drop table " + strDS.ToUpper() + "_" + strName.ToUpper();
                    bReturn &= DoExecuteNonQuery(strSql);
                    strSql = "commit ";
                    bReturn &= DoExecuteNonQuery(strSql);
                    bExisting = true;
                }

                List<string> DSList = GetDatasets(strName.ToUpper());
                if (DSList.Count > 0)  //Clone structure
                {
                    string strAvailDS = DSList[0];
                    bExisting = CreateCloneDS(strAvailDS, strDS.ToUpper(), strName.ToUpper());
                    strSql = "commit ";
                    bReturn &= DoExecuteNonQuery(strSql);
                }
                else
                {
                    MessageBox.Show("Need Info to create " + strName2, "Error");
                }
                if (bExisting == true)
                {
                    string seqName = strDS.ToUpper() + "_" + strName.ToUpper() + "_SEQ";
                    strSql = "select sequence_name from user_sequences where sequence_name like :P_SEQNAME";
                    DoQuery(strSql, out dataReader, new OracleParameter("P_SEQNAME", seqName));
                    if (!dataReader.HasRows)
                    {
                        dataReader.Dispose();
                        strSql = "create sequence " + seqName + " start with 1";
                        bReturn &= DoExecuteNonQuery(strSql);
                        strSql = "commit ";
                        bReturn &= DoExecuteNonQuery(strSql);
                    }
                }
            }

            return bReturn;
        }

        public bool RecreateTable(string strExistDS, string strDS, string Prefix)
        {
            bool bReturn = false;
            string strSql;
            OracleDataReader dataReader;
            strSql = "select table_name from user_tables where table_name like :P_TABLENAME";
            DoQuery(strSql, out dataReader, new OracleParameter("P_TABLENAME", strDS.ToUpper() + "_" + Prefix.ToUpper()));
            if (dataReader.HasRows)
            {
                strSql = "drop table " + strDS.ToUpper() + "_" + Prefix.ToUpper();
                bReturn = DoExecuteNonQuery(strSql);
            }
            strSql = "Create table " + strDS.ToUpper() + "_" + Prefix.ToUpper() + " as select * from " +
                                                    strExistDS.ToUpper() + "_" + Prefix.ToUpper() + " where 1=2";
            bReturn = DoExecuteNonQuery(strSql);
            return bReturn;
        }

        public List<string> GetDatasets(string strPrefix)
        {
            List<string> dataSetList = new List<string>();

            string strQuery = "select table_name from all_tables where table_name like :P_PATTERN";
            strQuery += " order by table_name";
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader, new OracleParameter("P_PATTERN", ("%_" + strPrefix).ToUpper()));

            while (dataReader.Read())
            {
                string strTable = (string)dataReader[0];
                strTable = strTable.Substring(0, strTable.Length - strPrefix.Length - 1);
                if (strTable != null)
                {
                    dataSetList.Add(strTable);
                }
            }
            return dataSetList;
        }

        public string GetMaxRefnum(string strTable)
        {
            OracleDataReader dataReader;
            string strRefnum = null;
            string strQuery2 = "SELECT NVL(max(refnum),0) from " + strTable;
            DoQuery(strQuery2, out dataReader);
            while (dataReader.Read())
            {
                strRefnum = dataReader[0].ToString();

            }
            return strRefnum;
        }

        public bool InsertRecordToTable(string strSQL)
        {
            strSQL = strSQL.ToUpper();
            if (m_oraConnection.State == ConnectionState.Open)
            {
                OracleCommand oraCommand = m_oraConnection.CreateCommand();
                oraCommand.CommandText = strSQL;
                try
                {
                    oraCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return true;
            }
            return false;
        }

        public string GetEgAreacode(string szAreacode, int blk, string Ext)
        {
            OracleDataReader dataReader;
            string returnCode = szAreacode;
            string strSQL = "SELECT SCCODE FROM pipearea WHERE SCOUT_AREA = :P_AREA" +
                                    " AND " + blk.ToString() + " between MINBLOCK and MAXBLOCK ";
            string strSQL2 = "select acode  from pipearea where AREACODE like :P_AREA";
            string strAreacodeTrim = szAreacode.Trim();
            string strSQL3 = "select acode  from pipearea where sccode = :P_AREA";
            bool bRetVal = false;
            try
            {
                DoQuery(strSQL, out dataReader, new OracleParameter("P_AREA", szAreacode.ToUpper()));
                while (dataReader.Read())
                {
                    returnCode = dataReader[0].ToString();
                    bRetVal = true;
                }
                dataReader.Dispose();
                if (!bRetVal)
                {
                    DoQuery(strSQL2, out dataReader, new OracleParameter("P_AREA", strAreacodeTrim.ToUpper()));
                    while (dataReader.Read())
                    {
                        returnCode = dataReader[0].ToString();
                        bRetVal = true;
                    }
                }
                dataReader.Dispose();
                if (!bRetVal)
                {
                    DoQuery(strSQL3, out dataReader, new OracleParameter("P_AREA", szAreacode.ToUpper()));
                    while (dataReader.Read())
                    {
                        returnCode = dataReader[0].ToString();
                    }
                }
                dataReader.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnCode;
        }

        public List<EG_AREACODE_STRUCT> GetEgAreacodeLookup()
        {
            List<EG_AREACODE_STRUCT> ListCode = new List<EG_AREACODE_STRUCT>();
            {
                string strSQL = "select * from pipearea order by SCOUT_AREA";
                OracleDataReader dataReader;
                DoQuery(strSQL, out dataReader);
                int i, nLength = dataReader.FieldCount;
                while (dataReader.Read())
                {
                    for (i = 0; i < nLength; i++)
                    {
                        string str1;
                        string str2;
                        string str3;
                        string str4;
                        string str5;
                        str1 = (string)dataReader[i];
                        str2 = (string)dataReader["AREACODE"];
                        str3 = (string)dataReader["SCCODE"];
                        str4 = (string)dataReader["BLOCKEXT"];
                        str5 = (string)dataReader["SCOUT_AREA"];

                    }
                }
            }
            return ListCode;
        }

        public void Close()
        {
            if (m_oraConnection != null)
                m_oraConnection.Close();
        }

        public void GetRecords(string strSQL, ref List<ORACLE_COLUMN_INFO> listColumns)
        {
            OracleDataReader dataReader;
            DoQuery(strSQL, out dataReader);
            while (dataReader.Read())
            {
                for (int i = 0; i < dataReader.FieldCount; i++)
                {
                    ORACLE_COLUMN_INFO columnInfo = new ORACLE_COLUMN_INFO();
                    columnInfo.ColValue = dataReader[i].ToString();
                    listColumns.Add(columnInfo);
                }
            }
        }

        public bool IsTableExisted(string strTable)
        {
            string strQuery = "select table_name from all_tables where table_name = :P_TABLENAME";
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader, new OracleParameter("P_TABLENAME", strTable.ToUpper()));
            return dataReader.HasRows;
        }

        public bool GetIntItem(string strColumn, string strTable, string strWhere, ref int nValue)
        {
            string strQuery = "select " + strColumn + " from " + strTable + " " + strWhere;
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            return dataReader.Read() && Int32.TryParse(dataReader[0].ToString(), out nValue);
        }

        public List<string> GetWellBlockDatasets()
        {
            List<string> blockList = new List<string>();

            string strQuery = "select substr(table_name,1, instr(table_name,'_LBI')-1) from all_tables where " +
                              "table_name like '%_LBI' order by table_name";
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            while (dataReader.Read())
            {
                string strTable = (string)dataReader[0];
                blockList.Add(strTable);
            }

            return blockList;
        }

        public List<int> GetLBNUMbyAreacode(int nAreacode)
        {
            List<int> blockList = new List<int>();
            foreach (string strBlkExt in GetLeaseBlkExtbyAreacode(nAreacode))
                blockList.Add(Int32.Parse(strBlkExt.Split(',')[0]));
            return blockList;
        }

        /// <summary>
        /// "LBNUM,LBEXT" of every block of the area (LBEXT empty when the block has none).
        /// </summary>
        public List<string> GetLeaseBlkExtbyAreacode(int nAreacode)
        {
            List<string> blockList = new List<string>();

            string strQuery = "select LBNUM, nvl(LBEXT, ' ') from rensanor.GULF_MEXICO_LBI where AREACODE = :P_AREA order by LBNUM, LBEXT";
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader, new OracleParameter("P_AREA", nAreacode.ToString("D5")));
            while (dataReader.Read())
            {
                blockList.Add(dataReader[0].ToString() + "," + dataReader[1].ToString().Trim());
            }

            return blockList;
        }
    }
}
