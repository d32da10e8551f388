/*
 * Writes test output lines to the file named by Tester.TEST_RESULT_FILE through one shared static
 * writer. StartLog must run first and replaces any earlier file; CloseLog ends the output.
 */
using System;
using System.IO;

namespace ReverseEngineeringTest
{
    public class Log
    {
        static StreamWriter writer;

        public static void StartLog()
        {
            if (File.Exists(Tester.TEST_RESULT_FILE))
            {
                File.Delete(Tester.TEST_RESULT_FILE);
            }
            writer = File.CreateText(Tester.TEST_RESULT_FILE);
        }

        public static void WriteInfo(string message)
        {
            writer.WriteLine(message);
            // Flushing after each line keeps the file current even if the run stops before
            // CloseLog.
            writer.Flush();
        }

        public static void WriteInfoWithTime(string message)
        {
            writer.WriteLine(Now() + ": " + message);
            writer.Flush();
        }

        public static void CloseLog()
        {
            writer.Close();
        }

        private static string Now()
        {
            DateTime d = DateTime.Now;
            return d.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();
        }
    }
}
