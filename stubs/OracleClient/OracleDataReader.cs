// Stand-in for System.Data.OracleClient.OracleDataReader (Oracle can't be had here): the rows of one
// query, read ahead, with Oracle's upper-case column names.
using System.Collections.Generic;

namespace System.Data.OracleClient
{
    /// <summary>
    /// Close and Dispose do nothing here, so Read and the indexers still work after them, whereas
    /// the real reader throws once it is closed.
    /// </summary>
    public sealed class OracleDataReader : IDisposable
    {
        readonly string[] m_names;
        readonly List<object[]> m_rows;
        int m_current = -1;

        internal OracleDataReader(string[] names, List<object[]> rows)
        {
            m_names = names;
            m_rows = rows;
        }

        public int FieldCount
        {
            get { return m_names.Length; }
        }

        public bool HasRows
        {
            get { return m_rows.Count > 0; }
        }

        public bool Read()
        {
            return ++m_current < m_rows.Count;
        }

        public object this[int i]
        {
            get { return m_rows[m_current][i]; }
        }

        public object this[string name]
        {
            get { return m_rows[m_current][GetOrdinal(name)]; }
        }

        public int GetOrdinal(string name)
        {
            int i = Array.FindIndex(m_names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new IndexOutOfRangeException(name);
            return i;
        }

        public void Close() { }

        public void Dispose() { }
    }
}
