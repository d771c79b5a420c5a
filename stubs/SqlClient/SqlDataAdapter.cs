// Stand-in for System.Data.SqlClient.SqlDataAdapter (SQL Server): fills tables through SqlCommand.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Has neither a parameterless constructor nor a (string, SqlConnection) constructor, unlike
    /// the real class.
    /// </summary>
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlDataAdapter(string selectCommandText, string selectConnectionString)
            : this(new SqlCommand(selectCommandText, new SqlConnection(selectConnectionString)))
        {
        }
    }
}
