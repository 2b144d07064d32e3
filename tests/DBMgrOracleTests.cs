/*
 * Tests the DBMgrOracle catalogue queries, 2D dataset creation and record insertion, the shotpoint
 * directory extent and the area-code lookup against a live local database. xUnit builds a new
 * instance for each test, so each test gets its own m_db and its own Dispose. Dispose drops the T4
 * and T4S objects and deletes the rows these tests add, using "if exists" so that a test which
 * never made them still cleans up. Sql and Scalar are static so other test classes can reuse them
 * on their own connections.
 */
using System;
using System.Data.OracleClient;
using EgDbMgrCommon;
using Xunit;

namespace Backend.Tests
{
    // The database class the programs use, against the local database that db/create.sh makes.
    public class DBMgrOracleTests : IDisposable
    {
        /// <summary>
        /// One instance per test, so each test has its own connection object; Dispose closes its
        /// M_oraConnection.
        /// </summary>
        readonly DBMgrOracle m_db = new DBMgrOracle("intellex", "intellex", "egdb");

        /// <summary>
        /// Runs the text with ExecuteNonQuery and discards any result; callers put several
        /// statements, joined by semicolons, into one text.
        /// </summary>
        public static void Sql(DBMgrOracle db, string sql)
        {
            OracleCommand command = db.M_oraConnection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns column 0 of the first row, or null when the query returns no row; for example,
        /// the MAXLAT query below yields the decimal 28.75.
        /// </summary>
        public static object Scalar(DBMgrOracle db, string sql)
        {
            OracleCommand command = db.M_oraConnection.CreateCommand();
            command.CommandText = sql;
            OracleDataReader reader = command.ExecuteReader();
            return reader.Read() ? reader[0] : null;
        }

        public void Dispose()
        {
            // Dispose runs after every test in this class, so it removes objects that only one of
            // the tests creates.
            Sql(m_db, "drop table if exists intellex.t4_hdr; drop table if exists intellex.t4_pts; drop sequence if exists t4_hdr_seq; drop sequence if exists t4s_hdr_seq");
            // Removes the directory rows CreateNew2dDS and InsertShotpointDir2D add for both
            // datasets, and the pipearea row inserted by the area-code test.
            Sql(m_db, "delete from intellex.shotpoint_dir_2d where db_name in ('T4', 'T4S'); delete from pipearea where scout_area = 'EAST CAMERON'");
            m_db.M_oraConnection.Close();
        }

        [Fact]
        public void Datasets_ComeFromTheCatalogue()
        {
            // Every catalogue query must list the TEMPLATE dataset that the database setup
            // provides.
            Assert.Contains("TEMPLATE", m_db.GetWellDatasets());
            Assert.Contains("TEMPLATE", m_db.GetDirDatasets());
            Assert.Contains("TEMPLATE", m_db.GetDatasets("weh_cascomp"));
            Assert.Contains("TEMPLATE", m_db.Get2DDatasets());
            Assert.Equal("INTELLEX", m_db.Get2DDatasetOwner("template"));
            // GetMaxRefnum returns a string, and the empty template header table gives "0".
            Assert.Equal("0", m_db.GetMaxRefnum("template_well_hdr"));
        }

        [Fact]
        public void New2dDataset_TakesLinesPointsAndItsExtent()
        {
            // Copies the TEMPLATE layout into T4; the lower-case name is listed upper case
            // afterwards.
            Assert.True(m_db.CreateNew2dDS("TEMPLATE", "t4"));
            Assert.Contains("T4", m_db.Get2DDatasets());
            // A line with no header rows yet gets version 1.
            Assert.Equal(1, m_db.Get2DLinenumVersion("T4_HDR", "L1"));

            m_db.Insert2dRecordToTable("insert into INTELLEX.T4_HDR (REFNUM, LINE_NUMBER, VERSION, ENTRY_DATE) " +
                                       "values (INTELLEX.T4_HDR_SEQ.NEXTVAL, 'l1', 1, to_date(trunc(sysdate), 'dd-mm-yy'))");
            m_db.Insert2dRecordToTable("insert into INTELLEX.T4_PTS (REFNUM, POINT_NUM, LAT, LON) values (INTELLEX.T4_HDR_SEQ.CURRVAL, 1, 28.5, -91.25)");
            m_db.Insert2dRecordToTable("insert into INTELLEX.T4_PTS (REFNUM, POINT_NUM, LAT, LON) values (INTELLEX.T4_HDR_SEQ.CURRVAL, 2, 28.75, -91.5)");
            // With one row of version 1 for l1, the next version is 2.
            Assert.Equal(2, m_db.Get2DLinenumVersion("T4_HDR", "l1"));
            // the next version follows the highest, whatever order the rows come in
            m_db.Insert2dRecordToTable("insert into INTELLEX.T4_HDR (REFNUM, LINE_NUMBER, VERSION) values (INTELLEX.T4_HDR_SEQ.NEXTVAL, 'l2', 3)");
            // Versions 3 then 2 for l2 give 4, the highest plus one, not the last inserted plus
            // one.
            m_db.Insert2dRecordToTable("insert into INTELLEX.T4_HDR (REFNUM, LINE_NUMBER, VERSION) values (INTELLEX.T4_HDR_SEQ.NEXTVAL, 'l2', 2)");
            Assert.Equal(4, m_db.Get2DLinenumVersion("T4_HDR", "l2"));
            // Three NEXTVAL calls have numbered the headers 1 to 3, so the maximum is "3".
            Assert.Equal("3", m_db.GetMaxRefnum("INTELLEX.T4_HDR"));
            Assert.Equal("1", m_db.Get2DLineRefnum("select refnum from INTELLEX.T4_HDR where line_number like 'L1%'"));

            // The extent comes from the T4_PTS rows: of (28.5, -91.25) and (28.75, -91.5), the
            // maximum latitude is 28.75 and the minimum longitude is -91.5.
            Assert.True(m_db.InsertShotpointDir2D("t4", "public"));
            Assert.Equal(28.75m, Scalar(m_db, "select MAXLAT from INTELLEX.SHOTPOINT_DIR_2D where DB_NAME = 'T4'"));
            Assert.Equal(-91.5m, Scalar(m_db, "select MINLONG from INTELLEX.SHOTPOINT_DIR_2D where DB_NAME = 'T4'"));
            // CREATION_DATE is the day of the insert, with no time part.
            Assert.Equal(DateTime.Today, Scalar(m_db, "select CREATION_DATE from INTELLEX.SHOTPOINT_DIR_2D where DB_NAME = 'T4'"));

            // with no dataset to copy, only the sequence and the directory row
            Assert.True(m_db.CreateNew2dDS(null, "t4s"));
            // A null source dataset still makes T4S appear in the catalogue.
            Assert.Contains("T4S", m_db.Get2DDatasets());
        }

        [Fact]
        public void EgAreacode_FromScoutAreaAndBlock_ElseFromAreacode()
        {
            // The row covers scout area EAST CAMERON, blocks 1 to 200, with code EC, areacode 608
            // and a second code ECA.
            Sql(m_db, "insert into pipearea values ('EAST CAMERON', 1, 200, null, 'EC', '608', 'ECA')");
            // The name matches regardless of case, and block 50 lies inside 1–200, so the
            // scout-area code EC is returned.
            Assert.Equal("EC", m_db.GetEgAreacode("east cameron", 50, ""));
            // Given the areacode 608 and block 500, outside the range, the lookup yields the row's
            // other code, ECA.
            Assert.Equal("ECA", m_db.GetEgAreacode("608", 500, ""));
            // With no matching row the input itself comes back.
            Assert.Equal("XX", m_db.GetEgAreacode("XX", 1, ""));
        }
    }
}
