// Stand-in for System.Data.OracleClient.OracleCommand (Oracle can't be had here). The command text is
// Oracle's: what PostgreSQL can't take as a function (SYSDATE, seq.NEXTVAL, seq.CURRVAL) is rewritten
// here; the rest of Oracle's dialect (NVL, INSTR, TRUNC of a date, the catalogue views) is SQL in
// oracle_compat.sql. Readers are buffered, so several stay open on one connection as Oracle allows.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Npgsql;

namespace System.Data.OracleClient
{
    public sealed class OracleCommand : IDisposable
    {
        static readonly Regex s_literalOrWord = new Regex(@"'[^']*'|(?<seq>[A-Za-z_][\w$#.]*)\.(?<op>NEXTVAL|CURRVAL)\b|\bSYSDATE\b",
                                                          RegexOptions.IgnoreCase);

        readonly OracleParameterCollection m_parameters = new OracleParameterCollection();

        public OracleConnection Connection { get; set; }

        public string CommandText { get; set; }

        public OracleParameterCollection Parameters
        {
            get { return m_parameters; }
        }

        internal static string ToPostgres(string sql)
        {
            return s_literalOrWord.Replace(sql, m =>
            {
                if (m.Value.StartsWith("'"))
                    return m.Value;
                if (m.Groups["seq"].Success)
                    return m.Groups["op"].Value.ToLower() + "('" + m.Groups["seq"].Value + "')";
                return "LOCALTIMESTAMP(0)";
            });
        }

        NpgsqlCommand ToNpgsql()
        {
            NpgsqlCommand command = new NpgsqlCommand(ToPostgres(CommandText), Connection.Npgsql);
            foreach (OracleParameter parameter in m_parameters)
                command.Parameters.AddWithValue(parameter.ParameterName.TrimStart(':'), parameter.Value ?? DBNull.Value);
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (NpgsqlCommand command = ToNpgsql())
                return command.ExecuteNonQuery();
        }

        public OracleDataReader ExecuteReader()
        {
            using (NpgsqlCommand command = ToNpgsql())
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                string[] names = new string[reader.FieldCount];
                for (int i = 0; i < names.Length; i++)
                    names[i] = reader.GetName(i).ToUpper();
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[names.Length];
                    reader.GetValues(row);
                    rows.Add(row);
                }
                return new OracleDataReader(names, rows);
            }
        }

        public void Dispose() { }
    }
}
