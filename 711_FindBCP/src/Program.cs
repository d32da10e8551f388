/*
 * Prints a banner, asks the BCP helper for its preferred bcp path, then calls its listing method,
 * and finally prints the preferred path. An exception while resolving the path is reported and
 * does not stop the program.
 */
using System;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using System.IO;
using Jalnora.Udm.Layers.Data.SQL;
using System.Data.SqlClient;
using Jalnora.Udm.Layers.Data.SQL.Bulk;


namespace FindBCP
{
    class Program
    {
        static void Main(string[] args)
        {
            String heading = "Checks which \"bcp.exe\" GX or DorveLia will find and use";
            // Built from the heading's length so the underline always matches it exactly.
            String underline = new String('=', heading.Length);
            Console.WriteLine(underline);
            Console.WriteLine(heading);
            Console.WriteLine(underline);
            Console.WriteLine(String.Empty);

            String fullPath = String.Empty;
            try
            {
                fullPath = BCP.GetFullBcpPath();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception trying to get BCP path: " + e.Message);
            }

            // Covers both a thrown exception and an empty returned path, which then print as a
            // placeholder.
            if (String.IsNullOrEmpty(fullPath))
            {
                fullPath = "[could not find path]";
            }

            // call public method of Jalnora.Udm.Layers.Data.SQL.Bulk.BCP
            BCP.ListAllBcpPaths();

            Console.WriteLine("");
            Console.WriteLine("Preferred BCP Path: " + fullPath);

        }
    }
}
