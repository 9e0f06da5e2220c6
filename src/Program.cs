using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace DirectURNAccess
{
    class Program
    {
        static void Main(string[] args)
        {
            Server server;
            Table table;

            // call Server.GetSmoObject()

            // Server must be set
            server = new Server("sqlhost1.example");

            // The Server name in the path matches the name given to the constructor.
            table = (Table)server.GetSmoObject(
                @"Server[@Name='sqlhost1.example']
              /Database[@Name='pubs']
              /Table[@Name='Authors' and @Schema='dbo']");

            // call GetSmoObject on a server without a name

            server = new Server();

            // A bare Server step with no name filter lets the path resolve against whichever
            // server this object connects to.
            table = (Table)server.GetSmoObject(
                @"Server
              /Database[@Name='pubs']
              /Table[@Name='Authors' and @Schema='dbo']");

            // GetSmoObject can be called from any object           

            // server instance
            Server otherServer = new Server("sqlhost2.example");

            // The path names sqlhost2.example, the name otherServer is given, so the call is made on it.
            table = (Table)otherServer.GetSmoObject(
                @"Server[@Name='sqlhost2.example']
              /Database[@Name='pubs']
              /Table[@Name='Authors' and @Schema='dbo']");
        }
    }
}
