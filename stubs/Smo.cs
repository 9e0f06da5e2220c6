// Stand-in for SMO and the SQL Server it manages (none runs here): a Server resolves a
// Server/Database/Table URN path against its own name, with no catalog and no connection.
using System;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common { }

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        private readonly string name;

        public Server() : this(Environment.MachineName) { }

        public Server(string name)
        {
            this.name = name;
        }

        public object GetSmoObject(string urn)
        {
            Match m = Regex.Match(urn.Trim(), @"^Server(\[@Name='([^']*)'\])?\s*/Database\[@Name='([^']*)'\]\s*/Table\[@Name='([^']*)' and @Schema='([^']*)'\]$");
            if (!m.Success || (m.Groups[1].Success && !string.Equals(m.Groups[2].Value, name, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("URN " + urn + " does not resolve on server " + name);
            return new Table { Database = m.Groups[3].Value, Name = m.Groups[4].Value, Schema = m.Groups[5].Value };
        }
    }

    public class Table
    {
        public string Database, Name, Schema;
    }
}
