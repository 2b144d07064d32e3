// Stand-in for System.Data.OracleClient.OracleParameter (Oracle can't be had here): a named bind value
// (":NAME" in the command text), handed on to Npgsql.
namespace System.Data.OracleClient
{
    public sealed class OracleParameter
    {
        public OracleParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class OracleParameterCollection : System.Collections.Generic.List<OracleParameter>
    {
    }
}
