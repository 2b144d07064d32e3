/*
 * Wraps a single Oracle connection, opened by the constructor from the base class's user, password
 * and server, and answers dataset lookups, table cloning and well-record reads against it. Reads
 * go through DoQuery, which upper-cases the SQL and hands back an open OracleDataReader that the
 * caller walks. Writes go through DoExecuteNonQuery or through commands built in place; these
 * return false only when the connection is not open and let database errors reach the caller. A
 * dataset is a family of tables named <DS>_<suffix>, such as ABC_WELL_HDR or ABC_PTS. Datasets are
 * listed by cutting the suffix off table names, and cloned as empty copies of another dataset's
 * tables plus a sequence starting at 1. Well readers map one row into a struct through Text, Int
 * and Float, which turn database nulls into EgDbUtility's null values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using static EgDbMgrCommon.CommonType;
namespace EgDbMgrCommon
{
    /// <summary>
    /// Oracle flavour of DBMgrDatabase; StrUser, StrPassword and StrServer come from the base, and
    /// StrUser is upper-cased in place by several methods.
    /// </summary>
    public class DBMgrOracle : DBMgrDatabase
    {
        /// <summary>
        /// The one connection every query and command here uses; it is null when the constructor
        /// could not open it, and only Close and MakeOracleConnection check for that.
        /// </summary>
        private OracleConnection m_oraConnection; ///< The conn_oracle

        public DBMgrOracle(string user, string pwd, string serv)
            : base(user, pwd, serv)
        {
            // An open failure does not escape the constructor: the message is shown in a dialog
            // and the field is set to null, so a constructed object may have no connection.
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

        /// <summary>
        /// Concatenates the base credentials without escaping; user U, password P and server S give
        /// "Server=S;Uid=U;Pwd=P;".
        /// </summary>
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

        /// <summary>
        /// The whole SQL text is upper-cased, so literals and names written inside it change case,
        /// while bound parameter values keep theirs. The reader is returned open and is not closed
        /// here, and each parameter object is added to this command's collection.
        /// </summary>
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

            // instr gives the position of '_WELL_HDR' and substr keeps what comes before it: for
            // ABC_WELL_HDR instr is 4 and substr(name,1,3) is ABC. all_tables spans every visible
            // schema, so the same dataset name can be listed once per owner.
            string strQuery = "select substr(table_name,1, instr(table_name,'_WELL_HDR')-1) from all_tables where " +
                              "table_name like '%_WELL_HDR' order by table_name";
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            while (dataReader.Read())
            {
                wellList.Add((string)dataReader[0]);
            }

            return wellList;
        }

        public List<string> GetDirDatasets()
        {
            List<string> dirList = new List<string>();

            // Same cut as GetWellDatasets, on the _WDIR_HDR suffix: XYZ_WDIR_HDR lists as XYZ.
            string strQuery = "select substr(table_name,1, instr(table_name,'_WDIR_HDR')-1) from all_tables where " +
                              "table_name like '%_WDIR_HDR' order by table_name";
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            while (dataReader.Read())
            {
                dirList.Add((string)dataReader[0]);
            }

            return dirList;
        }

        public List<string> Get2DDatasets()
        {
            string strQuery = "select owner, object_name from all_objects where " +
                              "object_name like '%SHOTPOINT_DIR_2D' and object_type in ('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') " +
                              "order by owner";

            // Only the first row is read, so the alphabetically first owner of a SHOTPOINT_DIR_2D
            // object decides the schema; if no such object exists, reading column 0 throws.
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            dataReader.Read();
            string strOwner = (string)dataReader[0];

            List<string> datasetList = new List<string>();
            // Lists every distinct db_name registered in that owner's SHOTPOINT_DIR_2D; the owner
            // name is put into the text, not bound.
            string strSql = "select distinct db_name from " + strOwner + ".SHOTPOINT_DIR_2D";


            OracleDataReader dataReader2;
            DoQuery(strSql, out dataReader2);
            while (dataReader2.Read())
            {
                datasetList.Add((string)dataReader2[0]);
            }

            return datasetList;
        }

        public string Get2DDatasetOwner(string strDS)
        {
            string strQuery = "select owner, object_name from all_objects where " +
                              "object_name like '%SHOTPOINT_DIR_2D' and object_type in ('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') " +
                              "order by owner";

            OracleDataReader dataReader;
            // Finds the schema the same way as Get2DDatasets, from the first owner in name order.
            DoQuery(strQuery, out dataReader);
            dataReader.Read();
            string strOwner = (string)dataReader[0];

            string strName = "";
            // Upper-cased because the value is bound as a parameter, which DoQuery's upper-casing
            // does not reach, and it is compared with db_name using =.
            strDS = strDS.ToUpper();

            string strSql = "select owner from " + strOwner + ".SHOTPOINT_DIR_2D where db_name = :P_DBNAME";
            OracleDataReader dataReader2;
            DoQuery(strSql, out dataReader2, new OracleParameter("P_DBNAME", strDS));
            // If several rows match, the last one read wins; with none, the empty string is
            // returned.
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
            // Runs the caller's SQL as given, apart from DoQuery's upper-casing, and keeps column
            // 0 of the last row as text; it returns null when there are no rows.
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
            // The pattern becomes "%" plus the upper-cased table name, so any object ending in
            // that name counts; the first owner in name order is used.
            DoQuery(strQuery, out dataReader, new OracleParameter("P_PATTERN", ("%" + strTable).ToUpper()));
            dataReader.Read();
            string strOwner = (string)dataReader[0];


            string strSql = "select VERSION from " + strOwner + "." + strTable + " where LINE_NUMBER like :P_LINENUM";
            OracleDataReader dataReader2;
            // LIKE with a trailing % matches line numbers that start with strLineNum, so line "10"
            // also picks up the rows of "100" and "10A".
            DoQuery(strSql, out dataReader2, new OracleParameter("P_LINENUM", (strLineNum + "%").ToUpper()));
            while (dataReader2.Read())
            {
                int nRowVersion = 0;
                // A VERSION that is null or not an integer parses as 0 and so cannot raise the
                // maximum.
                Int32.TryParse(dataReader2[0].ToString(), System.Globalization.NumberStyles.Integer, null, out nRowVersion);
                nVersion = Math.Max(nVersion, nRowVersion);
            }

            // Returns the next version to use: stored versions 1 and 3 give 4, and no matching
            // rows give 1.
            nVersion++;
            return nVersion;
        }


        /// <summary>
        /// Computes the lat/lon bounding box of &lt;DbName&gt;_PTS and writes it into the existing
        /// SHOTPOINT_DIR_2D row matched by the login user, db name and access. It adds no row, and
        /// it returns true once the UPDATE has run, even if that UPDATE matched no row. It returns
        /// false when the connection is not open.
        /// </summary>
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
                // The owner is taken from the first object, in owner order, whose name starts with
                // the upper-cased db name.
                DoQuery(strQuery, out dataReader, new OracleParameter("P_PATTERN", strDbName + "%"));
                dataReader.Read();
                string strOwner = (string)dataReader[0];

                // The lower-case "_pts" becomes _PTS when DoQuery upper-cases the text.
                string strSql = "select min(lat), max(lat), min(lon), max(lon) from " +
                                strOwner + "." + strDbName + "_pts";

                OracleDataReader dataReader2;
                DoQuery(strSql, out dataReader2);
                // An aggregate query without GROUP BY yields one row, so this body runs once and
                // returns from inside the loop; the final return false is reached only if no row
                // comes back.
                while (dataReader2.Read())
                {
                    double lat_min = 0;
                    double lat_max = 0;
                    double lon_min = 0;
                    double lon_max = 0;
                    // On an empty points table min and max are null, ToString gives "", and
                    // TryParse leaves the bound at 0. Parsing uses the current culture, because
                    // the provider is null.
                    double.TryParse(dataReader2[0].ToString(), System.Globalization.NumberStyles.Float, null, out lat_min);
                    double.TryParse(dataReader2[1].ToString(), System.Globalization.NumberStyles.Float, null, out lat_max);
                    double.TryParse(dataReader2[2].ToString(), System.Globalization.NumberStyles.Float, null, out lon_min);
                    double.TryParse(dataReader2[3].ToString(), System.Globalization.NumberStyles.Float, null, out lon_max);

                    // A second owner lookup: the schema holding SHOTPOINT_DIR_2D, which may differ
                    // from the schema holding the points table found above.
                    string strQuery2 = "select owner, object_name from all_objects where " +
                              "object_name like '%SHOTPOINT_DIR_2D' and object_type in ('VIEW', 'TABLE', 'SYNONYM', 'SNAPSHOT') " +
                              "order by owner";

                    OracleDataReader dataReader3;
                    DoQuery(strQuery2, out dataReader3);


                    dataReader3.Read();
                    string strOwner2 = (string)dataReader3[0];
                    strOwner2 = strOwner2.ToUpper();


                    OracleCommand oraCommand = m_oraConnection.CreateCommand();
                    {
                        // Writes back to the base property, so the user name stays upper-cased for
                        // every later call on this object, including GetConnectionStr.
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

                        oraCommand.CommandText = strQry;
                        oraCommand.Parameters.Add(new OracleParameter("P_MINLAT", lat_min));
                        oraCommand.Parameters.Add(new OracleParameter("P_MAXLAT", lat_max));
                        oraCommand.Parameters.Add(new OracleParameter("P_MINLONG", lon_min));
                        oraCommand.Parameters.Add(new OracleParameter("P_MAXLONG", lon_max));
                        oraCommand.Parameters.Add(new OracleParameter("P_OWNER", StrUser));
                        oraCommand.Parameters.Add(new OracleParameter("P_DBNAME", strDbName));
                        oraCommand.Parameters.Add(new OracleParameter("P_DBACCESS", strDbAccess));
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
                // Upper-cases the caller's whole statement, including quoted values inside it, so
                // mixed-case text is stored upper-cased.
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

        /// <summary>
        /// Builds a 2D dataset in steps. When strExistDS is given, it creates &lt;DS&gt;_HDR and
        /// &lt;DS&gt;_PTS in the SHOTPOINT_DIR_2D owner's schema as column-only copies. It then
        /// creates &lt;DS&gt;_HDR_SEQ in the login's own schema, since that name is unqualified,
        /// and registers the dataset in SHOTPOINT_DIR_2D.
        /// </summary>
        public bool CreateNew2dDS(string strExistDS, string strDS)
        {
            bool bReturn = true;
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

                // "where 1=2" selects no rows, so CREATE TABLE ... AS SELECT copies only the
                // column layout of the existing table.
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

            // Registration runs only if every earlier step returned true; since DoExecuteNonQuery
            // throws on SQL errors, false here can only mean the connection was closed.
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
                // The new row gets access 'PUBLIC', the upper-cased login user as owner, and a
                // creation_date derived from sysdate.
                strSql = "insert into " + strOwner + ".SHOTPOINT_DIR_2D (db_name, owner, db_access, creation_date) " +
                         "values (:P_DBNAME, :P_OWNER, 'PUBLIC', to_date(trunc(sysdate), 'dd-mm-yy'))";
                strSql = strSql.ToUpper();
                bReturn &= DoExecuteNonQuery(strSql, new OracleParameter("P_DBNAME", strDS), new OracleParameter("P_OWNER", StrUser));
            }

            return bReturn;
        }

        /// <summary>
        /// Unlike DoQuery, it runs the SQL exactly as given, with no upper-casing. It returns true
        /// after the statement succeeds and false only when the connection is not open, and it
        /// rethrows database errors.
        /// </summary>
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

            // Collects column names from every visible table whose name ends in WDIR_SURV, in any
            // schema, with duplicates removed by distinct.
            string strQuery = "select distinct column_name from all_tab_columns where table_name like '%WDIR_SURV'";

            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            while (dataReader.Read())
            {
                strColList.Add((string)dataReader[0]);
            }
            return strColList;
        }

        /// <summary>
        /// Rebuilds one table &lt;DS&gt;_&lt;Prefix&gt; as an empty copy of
        /// &lt;ExistDS&gt;_&lt;Prefix&gt;, plus a sequence &lt;DS&gt;_&lt;Prefix&gt;_SEQ starting
        /// at 1. It returns false without changing anything when the source table is not in the
        /// login's own schema (user_tables).
        /// </summary>
        public bool CreateCloneDS(string strExistDS, string strDS, string Prefix)
        {
            bool bReturn = false;
            string strSql = "";
            OracleDataReader dataReader;
            strSql = "select table_name from user_tables where table_name like :P_TABLENAME";
            // The pattern has no %, but each '_' in LIKE matches any one character, so ABC_WELL
            // also matches a table named ABCXWELL.
            DoQuery(strSql, out dataReader, new OracleParameter("P_TABLENAME", strExistDS.ToUpper() + "_" + Prefix.ToUpper()));
            if (!dataReader.HasRows)
                return bReturn;

            // For strDS "new" and Prefix "well_hdr" the sequence is NEW_WELL_HDR_SEQ.
            string seqName = strDS.ToUpper() + "_" + Prefix.ToUpper() + "_SEQ";
            strSql = "select sequence_name from user_sequences where sequence_name like :P_SEQNAME";
            DoQuery(strSql, out dataReader, new OracleParameter("P_SEQNAME", seqName));
            if (dataReader.HasRows)
            {
                strSql = "drop sequence " + seqName;
                // bReturn is still false here, and false & anything stays false, so the drop's
                // result is not kept; only the assignment from the CREATE TABLE below sets the
                // result.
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

                // Target and source are unqualified, so both resolve in the login's schema.
                strSql = "Create table " + strDS.ToUpper() + "_" + Prefix.ToUpper() + " as select * from " +
                                                        strExistDS.ToUpper() + "_" + Prefix.ToUpper() + " where 1=2";
                bReturn = DoExecuteNonQuery(strSql);
            }

            strSql = "create sequence " + seqName + " start with 1";
            // The result is the CREATE TABLE's success combined with the sequence's.
            bReturn &= DoExecuteNonQuery(strSql);

            return bReturn;
        }

        /// <summary>
        /// For each prefix it drops any existing &lt;DS&gt;_&lt;prefix&gt; and commits. It then
        /// clones the table from the first dataset GetDatasets finds with that suffix, and makes
        /// sure &lt;DS&gt;_&lt;prefix&gt;_SEQ exists. A prefix with no source dataset is reported
        /// in a dialog and skipped; the loop goes on with the next prefix.
        /// </summary>
        public bool CreateCloneDS(string strExistDS, string strDS, List<string> listDSPrefix)
        {
            bool bReturn = true;
            string strSql = "";
            OracleDataReader dataReader;
            int i, nLength = listDSPrefix.Count;
            for (i = 0; i < nLength; i++)
            {
                string strPrefix = listDSPrefix[i];
                string strTable = strDS.ToUpper() + "_" + strPrefix.ToUpper();
                bool bExisting = false;
                strSql = "select table_name from user_tables where table_name = :P_TABLENAME";
                DoQuery(strSql, out dataReader, new OracleParameter("P_TABLENAME", strTable));
                // The query uses = rather than LIKE, so only the exact upper-cased name counts.
                if (dataReader.HasRows)
                {
                    dataReader.Dispose();
                    strSql = "drop table " + strDS.ToUpper() + "_" + strPrefix.ToUpper();
                    bReturn &= DoExecuteNonQuery(strSql);
                    strSql = "commit ";
                    bReturn &= DoExecuteNonQuery(strSql);
                    bExisting = true;
                }

                // GetDatasets searches all schemas in name order, while the single-prefix overload
                // needs the source in the login's own schema; a first match owned by someone else
                // makes that clone return false.
                List<string> DSList = GetDatasets(strPrefix.ToUpper());
                if (DSList.Count > 0)  //Clone structure
                {
                    string strAvailDS = DSList[0];
                    // The clone's result goes into bExisting, not bReturn, so a failed clone does
                    // not lower this method's return value.
                    bExisting = CreateCloneDS(strAvailDS, strDS.ToUpper(), strPrefix.ToUpper());
                    strSql = "commit ";
                    bReturn &= DoExecuteNonQuery(strSql);
                }
                else
                {
                    MessageBox.Show("Need Info to create " + strTable, "Error");
                }
                // True when the table had existed and was dropped, or when the clone succeeded;
                // only then is a missing sequence created.
                if (bExisting == true)
                {
                    string seqName = strDS.ToUpper() + "_" + strPrefix.ToUpper() + "_SEQ";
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

        /// <summary>
        /// Drops &lt;DS&gt;_&lt;Prefix&gt; when it exists in the login's schema and recreates it as
        /// an empty copy of &lt;ExistDS&gt;_&lt;Prefix&gt;; the return value reflects only the
        /// CREATE TABLE.
        /// </summary>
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
            // Matches table names ending in "_" plus the prefix, upper-cased; the '_' in the
            // pattern is itself a one-character wildcard.
            DoQuery(strQuery, out dataReader, new OracleParameter("P_PATTERN", ("%_" + strPrefix).ToUpper()));

            while (dataReader.Read())
            {
                string strTable = (string)dataReader[0];
                // Cuts off the prefix and its separating underscore: ABC_WELL_HDR (12 characters)
                // with prefix WELL_HDR (8) keeps Substring(0, 12-8-1) = "ABC".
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
            // NVL turns the max of an empty table into 0, so the caller gets "0" rather than null;
            // the table name is concatenated into the text.
            string strQuery = "SELECT NVL(max(refnum),0) from " + strTable;
            DoQuery(strQuery, out dataReader);
            while (dataReader.Read())
            {
                strRefnum = dataReader[0].ToString();

            }
            return strRefnum;
        }

        public bool InsertRecordToTable(string strSQL)
        {
            // Upper-cases the statement before checking the connection; apart from that order it
            // behaves like Insert2dRecordToTable.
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

        /// <summary>
        /// Resolves an area code in three stages, each tried only when the previous one found
        /// nothing. First it looks up SCCODE by scout area with the block inside
        /// MINBLOCK..MAXBLOCK, then ACODE by AREACODE, then ACODE by SCCODE. If all three find
        /// nothing, the input is returned unchanged. In every stage the last row read wins.
        /// </summary>
        public string GetEgAreacode(string szAreacode, int blk, string Ext)
        {
            OracleDataReader dataReader;
            string returnCode = szAreacode;
            // blk is written into the SQL as an integer literal, so area "gc" with block 640 runs
            // with P_AREA "GC" and "640 between MINBLOCK and MAXBLOCK".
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
                    // Only this stage uses the trimmed code; the first and third stages bind
                    // szAreacode with its spaces, upper-cased.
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
                // Database errors are rethrown, so no fallback stage runs after a failed query.
                throw ex;
            }
            return returnCode;
        }

        public List<EG_AREACODE_STRUCT> GetEgAreacodeLookup()
        {
            List<EG_AREACODE_STRUCT> ListCode = new List<EG_AREACODE_STRUCT>();
            {
                // Reads every pipearea row ordered by SCOUT_AREA, one struct per row.
                string strSQL = "select * from pipearea order by SCOUT_AREA";
                OracleDataReader dataReader;
                DoQuery(strSQL, out dataReader);
                while (dataReader.Read())
                {
                    EG_AREACODE_STRUCT eCode = new EG_AREACODE_STRUCT();
                    // A null or non-numeric MINBLOCK or MAXBLOCK leaves 0, since TryParse sets its
                    // out value to 0 on failure; null text columns become "" through
                    // DBNull.ToString().
                    Int32.TryParse(dataReader["MINBLOCK"].ToString(), out eCode.MINBLOCK);
                    Int32.TryParse(dataReader["MAXBLOCK"].ToString(), out eCode.MAXBLOCK);
                    eCode.AREACODE = dataReader["AREACODE"].ToString();
                    eCode.SCCODE = dataReader["SCCODE"].ToString();
                    eCode.BLOCKEXT = dataReader["BLOCKEXT"].ToString();
                    eCode.SCOUT_AREA = dataReader["SCOUT_AREA"].ToString();
                    ListCode.Add(eCode);
                }
            }
            return ListCode;
        }

        public void Close()
        {
            // Closes without nulling the field, so MakeOracleConnection can reopen the same
            // connection later.
            if (m_oraConnection != null)
                m_oraConnection.Close();
        }

        /// <summary>
        /// Flattens the result row by row into the caller's list without clearing it first. Two
        /// rows of three columns add six entries, and the second row starts at index 3, so the
        /// caller needs the column count to split the rows again.
        /// </summary>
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
            // Exact, upper-cased name in any visible schema; a table that exists but is not
            // visible to the login counts as absent.
            DoQuery(strQuery, out dataReader, new OracleParameter("P_TABLENAME", strTable.ToUpper()));
            return dataReader.HasRows;
        }

        public bool GetIntItem(string strColumn, string strTable, string strWhere, ref int nValue)
        {
            // strWhere is appended after a space, so it must carry its own WHERE keyword or be
            // empty.
            string strQuery = "select " + strColumn + " from " + strTable + " " + strWhere;
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            // Only the first row is used. If a row is read but its value does not parse, TryParse
            // sets nValue to 0 even though false is returned; with no row, nValue is left as it
            // was.
            return dataReader.Read() && Int32.TryParse(dataReader[0].ToString(), out nValue);
        }

        public List<string> GetWellBlockDatasets()
        {
            List<string> blockList = new List<string>();

            // Same cut as GetWellDatasets, on the _LBI suffix.
            string strQuery = "select substr(table_name,1, instr(table_name,'_LBI')-1) from all_tables where " +
                              "table_name like '%_LBI' order by table_name";
            OracleDataReader dataReader;
            DoQuery(strQuery, out dataReader);
            while (dataReader.Read())
            {
                blockList.Add((string)dataReader[0]);
            }

            return blockList;
        }

        public List<int> GetLBNUMbyAreacode(int nAreacode)
        {
            List<int> blockList = new List<int>();
            // Keeps the number before the comma; a block with extensions A and B appears as
            // "640,A" and "640,B", so 640 is added twice. Int32.Parse throws on text that is not a
            // whole number.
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

            // nvl swaps a null LBEXT for a space, which the Trim below turns into an empty
            // extension.
            string strQuery = "select LBNUM, nvl(LBEXT, ' ') from rensanor.GULF_MEXICO_LBI where AREACODE = :P_AREA order by LBNUM, LBEXT";
            OracleDataReader dataReader;
            // The area code is bound as five-digit text: 7 becomes "00007".
            DoQuery(strQuery, out dataReader, new OracleParameter("P_AREA", nAreacode.ToString("D5")));
            while (dataReader.Read())
            {
                blockList.Add(dataReader[0].ToString() + "," + dataReader[1].ToString().Trim());
            }

            return blockList;
        }

        public bool UseLocalPath { get; set; }

        /// <summary>
        /// Opens the connection again when it was closed; false when there is none.
        /// </summary>
        public bool MakeOracleConnection()
        {
            if (m_oraConnection == null)
                return false;
            // Open here throws on failure, instead of showing the dialog the constructor uses.
            if (m_oraConnection.State != ConnectionState.Open)
                m_oraConnection.Open();
            return m_oraConnection.State == ConnectionState.Open;
        }

        /// <summary>
        /// Drops the tables <DS>_<prefix> of the login's schema that exist, and their sequences, as CreateCloneDS finds them.
        /// </summary>
        public void DropOOSADataset(string strDataset, List<string> listPrefix)
        {
            foreach (string strPrefix in listPrefix)
            {
                string strTable = (strDataset + "_" + strPrefix).ToUpper();
                OracleDataReader dataReader;
                DoQuery("select table_name from user_tables where table_name = :P_TABLENAME", out dataReader,
                        new OracleParameter("P_TABLENAME", strTable));
                // The results of the drops are ignored, and missing tables or sequences are
                // skipped, so this also works on a partly created dataset.
                if (dataReader.HasRows)
                    DoExecuteNonQuery("drop table " + strTable);
                DoQuery("select sequence_name from user_sequences where sequence_name = :P_SEQNAME", out dataReader,
                        new OracleParameter("P_SEQNAME", strTable + "_SEQ"));
                if (dataReader.HasRows)
                    DoExecuteNonQuery("drop sequence " + strTable + "_SEQ");
            }
        }

        /// <summary>
        /// Creates the scout table set <DS>_<prefix> (OOSA_IO.GetDSPrefix), empty, cloned from a dataset that has it.
        /// </summary>
        public bool Create_OOSA_Dataset(string strDataset)
        {
            // The prefixes come from OOSA_IO for the UPDATE_SCOUT load type, and each one goes
            // through the list overload of CreateCloneDS.
            return CreateCloneDS("TEMPLATE", strDataset, new OOSA_IO().GetDSPrefix(LoadType.UPDATE_SCOUT));
        }

        public bool GetStringItem(string strColumn, string strTable, string strWhere, ref string strValue)
        {
            OracleDataReader dataReader;
            // Returns the first row's column 0 as text, "" for a null value; with no row, strValue
            // keeps its old value and false is returned.
            DoQuery("select " + strColumn + " from " + strTable + " " + strWhere, out dataReader);
            if (!dataReader.Read())
                return false;
            strValue = dataReader[0].ToString();
            return true;
        }

        /// <summary>
        /// Whether <DS><suffix> has a row whose column holds the value; false when there is no such table.
        /// </summary>
        public bool IsStringItemExisted(string strColumn, string strValue, string strDataset, string strSuffix)
        {
            // strSuffix is joined directly, so it must carry its own underscore, as in "ABC" +
            // "_WELL_HDR". The existence check comes first so that a missing table gives false
            // rather than an error.
            if (!IsTableExisted(strDataset + strSuffix))
                return false;
            OracleDataReader dataReader;
            // The value is bound, so DoQuery's upper-casing does not reach it, and the comparison
            // keeps the caller's case.
            DoQuery("select " + strColumn + " from " + strDataset + strSuffix + " where " + strColumn + " = :P_VALUE", out dataReader,
                    new OracleParameter("P_VALUE", strValue));
            return dataReader.HasRows;
        }

        /// <summary>
        /// Deletes the rows of REFNUM from the tables <DS>_<prefix> of the group ("WEH" or "WELL"), in the list's order.
        /// </summary>
        public void DeleteExistingRecord(List<string> listPrefix, string strDataset, string strKeyTable, int nRefnum)
        {
            foreach (string strPrefix in listPrefix)
            {
                // With key table "WELL", prefixes such as "WELL_HDR" and "WELL_LOC" are deleted
                // from, while "WEH_HDR" is skipped. An error on one table is rethrown, and the
                // remaining prefixes are not processed.
                if (strPrefix.StartsWith(strKeyTable + "_"))
                    DoExecuteNonQuery("delete from " + strDataset + "_" + strPrefix + " where REFNUM = :P_REFNUM",
                                      new OracleParameter("P_REFNUM", nRefnum));
            }
        }

        // A column as the scout loader keeps it: dates yyyymmdd, missing values as EgDbUtility's null values.
        static string Text(OracleDataReader dataReader, string strColumn)
        {
            object obj = dataReader[strColumn];
            if (obj is DBNull)
                return EgDbUtility.NullText;
            // A DateTime is written as eight digits, year then month then day, and its time of day
            // is dropped.
            return obj is DateTime ? ((DateTime)obj).ToString("yyyyMMdd") : obj.ToString();
        }

        static int Int(OracleDataReader dataReader, string strColumn)
        {
            object obj = dataReader[strColumn];
            // Convert.ToInt32 rounds a fractional NUMBER to the nearest even integer, so 2.5
            // becomes 2, and throws OverflowException beyond the Int32 range.
            return obj is DBNull ? EgDbUtility.NullInt : Convert.ToInt32(obj);
        }

        static float Float(OracleDataReader dataReader, string strColumn)
        {
            object obj = dataReader[strColumn];
            // Single precision keeps about seven significant digits, so a coordinate of
            // 28.123456789 comes back as roughly 28.12346.
            return obj is DBNull ? EgDbUtility.NullFloat : Convert.ToSingle(obj);
        }

        OracleDataReader WellQuery(string strDataset, string strTable, string strAPI)
        {
            OracleDataReader dataReader;
            // Joins the child table to <DS>_WELL_HDR on REFNUM, so the child needs no WELL_ID
            // column of its own; t.* keeps only the child's columns. For WELL_HDR itself this is a
            // self-join that returns the header row.
            DoQuery("select t.* from " + strDataset + "_" + strTable + " t, " + strDataset + "_WELL_HDR h " +
                    "where t.REFNUM = h.REFNUM and h.WELL_ID = :P_API", out dataReader, new OracleParameter("P_API", strAPI));
            return dataReader;
        }

        /// <summary>
        /// The <DS>_WEH_HDR row of the well.
        /// </summary>
        public WEH_HDR_STRUCT Get_WEH_Records(string strDataset, string strAPI)
        {
            WEH_HDR_STRUCT s = new WEH_HDR_STRUCT();
            OracleDataReader r;
            // The WEH header carries its own WELL_ID, so it is queried directly rather than
            // through WellQuery.
            DoQuery("select * from " + strDataset + "_WEH_HDR where WELL_ID = :P_API", out r, new OracleParameter("P_API", strAPI));
            // Only the first matching row is read; with none, s keeps the values it was created
            // with, not EgDbUtility's null values.
            if (r.Read())
            {
                s.REFNUM = Int(r, "REFNUM");
                s.WELL_ID = Text(r, "WELL_ID");
                s.SEQNUM = Int(r, "SEQNUM");
                s.WELLKEY = Text(r, "WELLKEY");
                s.FIELD_DESC = Text(r, "FIELD_DESC");
                s.PERMIT_NUM = Text(r, "PERMIT_NUM");
                s.TD_DATE = Text(r, "TD_DATE");
                s.SUSP_DATE = Text(r, "SUSP_DATE");
                s.PROP_TVD = Int(r, "PROP_TVD");
                s.ATD_OH = Int(r, "ATD_OH");
                s.ATD_ST1 = Int(r, "ATD_ST1");
                s.ATD_ST2 = Int(r, "ATD_ST2");
                s.ATD_ST3 = Int(r, "ATD_ST3");
                s.ATD_ST4 = Int(r, "ATD_ST4");
                s.ATD_ST5 = Int(r, "ATD_ST5");
                s.ATD_ST6 = Int(r, "ATD_ST6");
                s.PLGBK_TD = Int(r, "PLGBK_TD");
                s.PROP_MD = Int(r, "PROP_MD");
                s.DEEPEST_MD = Int(r, "DEEPEST_MD");
                s.PRES_ATD = Int(r, "PRES_ATD");
                s.HORIZONTAL = Text(r, "HORIZONTAL");
                s.SUBSALT = Text(r, "SUBSALT");
                s.EXPLORATRY = Text(r, "EXPLORATRY");
                s.PLUG = Text(r, "PLUG");
            }
            return s;
        }

        /// <summary>
        /// The <DS>_WELL_HDR row of the well.
        /// </summary>
        public WELL_HDR_STRUCT Get_WELL_HDR_Records(string strDataset, string strAPI)
        {
            WELL_HDR_STRUCT s = new WELL_HDR_STRUCT();
            OracleDataReader r = WellQuery(strDataset, "WELL_HDR", strAPI);
            // Only the first row is mapped, even if several REFNUMs share the well id.
            if (r.Read())
            {
                s.REFNUM = Int(r, "REFNUM");
                s.WELL_ID = Text(r, "WELL_ID");
                s.WELL_TYPE = Text(r, "WELL_TYPE");
                s.WELL_NUMBER = Text(r, "WELL_NUMBER");
                s.OPERATOR_CODE = Int(r, "OPERATOR_CODE");
                s.MDEPTH = Int(r, "MDEPTH");
                s.TVD = Int(r, "TVD");
                s.DEPTH_UNIT = Text(r, "DEPTH_UNIT");
                s.COMP_DATE = Text(r, "COMP_DATE");
                s.SPUD_DATE = Text(r, "SPUD_DATE");
                s.RIGOPER = Text(r, "RIGOPER");
                s.RIGNAME = Text(r, "RIGNAME");
                s.FIELD_NAME = Text(r, "FIELD_NAME");
                s.SOURCE = Text(r, "SOURCE");
                s.REVISION_DATE = Text(r, "REVISION_DATE");
                s.ENTRY_DATE = Text(r, "ENTRY_DATE");
            }
            return s;
        }

        /// <summary>
        /// The <DS>_WELL_LOC row of the well (its surface X/Y are not kept: missing).
        /// </summary>
        public void Get_WELL_LOC_Records(string strDataset, string strAPI, out WELL_LOC_STRUCT s)
        {
            s = new WELL_LOC_STRUCT();
            // Set before the query, so both stay at the null value even when a row is found.
            s.SURF_X27 = s.SURF_Y27 = EgDbUtility.NullDouble;
            OracleDataReader r = WellQuery(strDataset, "WELL_LOC", strAPI);
            if (r.Read())
            {
                s.REFNUM = Int(r, "REFNUM");
                s.PRIORITY = Int(r, "PRIORITY");
                s.LOCATION_TYPE = Text(r, "LOCATION_TYPE");
                s.SOURCE = Text(r, "SOURCE");
                // The database columns SURF_LAT, SURF_LONG, BOTT_LAT and BOTT_LONG fill the
                // struct's *27 fields, with Float's precision.
                s.SURF_LAT27 = Float(r, "SURF_LAT");
                s.SURF_LONG27 = Float(r, "SURF_LONG");
                s.BOTT_LAT27 = Float(r, "BOTT_LAT");
                s.BOTT_LONG27 = Float(r, "BOTT_LONG");
            }
        }

        /// <summary>
        /// The <DS>_WELL_OFFSHORE row of the well.
        /// </summary>
        public void Get_WELL_OFFSHORE_Records(string strDataset, string strAPI, out WELL_OFFSHORE_STRUCT s)
        {
            s = new WELL_OFFSHORE_STRUCT();
            OracleDataReader r = WellQuery(strDataset, "WELL_OFFSHORE", strAPI);
            // As with the other readers, only the first row is taken, and with no row s keeps its
            // initial values.
            if (r.Read())
            {
                s.REFNUM = Int(r, "REFNUM");
                s.SURF_AREA = Text(r, "SURF_AREA");
                s.SURF_BLOCK = Int(r, "SURF_BLOCK");
                s.SURF_BEXT = Text(r, "SURF_BEXT");
                s.SURF_NS_OFFSET = Int(r, "SURF_NS_OFFSET");
                s.SURF_NS_TEXT = Text(r, "SURF_NS_TEXT");
                s.SURF_EW_OFFSET = Int(r, "SURF_EW_OFFSET");
                s.SURF_EW_TEXT = Text(r, "SURF_EW_TEXT");
                s.BOTT_AREA = Text(r, "BOTT_AREA");
                s.BOTT_BLOCK = Int(r, "BOTT_BLOCK");
                s.BOTT_BEXT = Text(r, "BOTT_BEXT");
                s.BOTT_NS_OFFSET = Int(r, "BOTT_NS_OFFSET");
                s.BOTT_NS_TEXT = Text(r, "BOTT_NS_TEXT");
                s.BOTT_EW_OFFSET = Int(r, "BOTT_EW_OFFSET");
                s.BOTT_EW_TEXT = Text(r, "BOTT_EW_TEXT");
                s.LEASE_NUMBER = Text(r, "LEASE_NUMBER");
                s.LEASE_TYPE = Text(r, "LEASE_TYPE");
                s.WATER_DEPTH = Int(r, "WATER_DEPTH");
                s.DRILLING_ELEVATION = Int(r, "DRILLING_ELEVATION");
                s.ELEVATION_DATUM = Text(r, "ELEVATION_DATUM");
                s.DEPTH_UNIT = Text(r, "DEPTH_UNIT");
                s.ELEVATION_UNIT = Text(r, "ELEVATION_UNIT");
            }
        }

        List<WEH_DRLG_INFO_STRUCT> DrlgRecords(string strDataset, int nRefnum, char chSource, bool bCorrections)
        {
            List<WEH_DRLG_INFO_STRUCT> listDrlg = new List<WEH_DRLG_INFO_STRUCT>();
            OracleDataReader r;
            // Rows come back in REC_SEQ order, and the list keeps that order after filtering.
            DoQuery("select * from " + strDataset + "_WEH_DRLG where REFNUM = :P_REFNUM order by REC_SEQ", out r,
                    new OracleParameter("P_REFNUM", nRefnum));
            while (r.Read())
            {
                WEH_DRLG_INFO_STRUCT s = new WEH_DRLG_INFO_STRUCT();
                s.REFNUM = Int(r, "REFNUM");
                s.REC_SEQ = Int(r, "REC_SEQ");
                s.SCOUT_DATE = Text(r, "SCOUT_DATE");
                s.ACTIVITY = Text(r, "ACTIVITY");
                s.PRESDEP = Int(r, "PRESDEP");
                s.HOLE_IND = Text(r, "HOLE_IND");
                // The stored value is divided by 10, so 95 gives 9.5; a null stays at the null
                // float.
                s.MUD_WT = r["MUD_WT"] is DBNull ? EgDbUtility.NullFloat : Convert.ToSingle(r["MUD_WT"]) / 10;
                s.REMARK = Text(r, "REMARK");
                s.Source = chSource;
                // Contains is case-sensitive, so only the exact "[EG_CORR]" tag selects a row; a
                // null remark becomes EgDbUtility.NullText before this test.
                if (!bCorrections || s.REMARK.Contains("[EG_CORR]"))
                    listDrlg.Add(s);
            }
            return listDrlg;
        }

        /// <summary>
        /// The drilling remarks of REFNUM in <DS>_WEH_DRLG (MUD_WT is kept in tenths), tagged with chSource.
        /// </summary>
        public List<WEH_DRLG_INFO_STRUCT> Get_DRLG_Records(string strDataset, int nRefnum, char chSource)
        {
            return DrlgRecords(strDataset, nRefnum, chSource, false);
        }

        /// <summary>
        /// The drilling remarks of REFNUM that are EG's corrections, marked [EG_CORR] in the remark.
        /// </summary>
        public List<WEH_DRLG_INFO_STRUCT> GetEG_CORR_Remarks(string strDataset, int nRefnum, char chSource)
        {
            return DrlgRecords(strDataset, nRefnum, chSource, true);
        }

        /// <summary>
        /// The field name a well is kept under: the scout file's field name, else its field description.
        /// </summary>
        public string Get_OOSA_FIELDNAME(string strFieldName, string strFieldDesc)
        {
            // Only null or NullText counts as missing; an empty field name is kept as it is.
            return strFieldName == null || strFieldName == EgDbUtility.NullText ? strFieldDesc : strFieldName;
        }

        /// <summary>
        /// The operator of the code in EGI_OPERATORS; empty when there is none.
        /// </summary>
        public string GetEGIOperator(int nOpCode)
        {
            OracleDataReader dataReader;
            DoQuery("select OPERATOR from EGI_OPERATORS where CODE = :P_CODE", out dataReader, new OracleParameter("P_CODE", nOpCode));
            // Only the first matching row is used.
            return dataReader.Read() ? dataReader[0].ToString() : "";
        }

        /// <summary>
        /// The operators of EGI_OPERATORS whose name holds the text, by name.
        /// </summary>
        public List<EGI_OPERATORS_STRUCT> GetEGI_OpCode(string strOpName)
        {
            List<EGI_OPERATORS_STRUCT> listOperators = new List<EGI_OPERATORS_STRUCT>();
            OracleDataReader dataReader;
            // Case-insensitive substring match on both sides. A null or blank name gives "%%",
            // which lists every operator whose name is not null, and any % or _ in the text acts
            // as a wildcard.
            DoQuery("select CODE, OPERATOR from EGI_OPERATORS where upper(OPERATOR) like :P_NAME order by OPERATOR", out dataReader,
                    new OracleParameter("P_NAME", "%" + (strOpName ?? "").Trim().ToUpper() + "%"));
            while (dataReader.Read())
            {
                EGI_OPERATORS_STRUCT eOperator = new EGI_OPERATORS_STRUCT();
                // Convert.ToInt32 throws on a null CODE, because DBNull cannot be converted.
                eOperator.CODE = Convert.ToInt32(dataReader[0]);
                eOperator.OPERATOR = dataReader[1].ToString();
                listOperators.Add(eOperator);
            }
            return listOperators;
        }
    }
}
