/*
 * Converts a camel or Pascal case name to lowercase dashed form and treats underscores as dashes.
 * The main loop copies characters one by one, but first lets traverseUpper consume any run of
 * capitals. That run is lowercased and gets a dash before it unless it starts the string or
 * follows a dash. MyHTTPValue becomes my-httpvalue.
 */
using Jalnora.Common.Helpers.StringTemplate;
using System;
using System.Text;

namespace SolneTo.SmartDevices.Extensions
{
    public class ToDashedCase : STFunctionBase
    {       
        public override string this[string key]
        {
            get { return toDashedCase(key); }
            set { throw new NotImplementedException(); }
        }

        private static string separators = "_";

        private static string toDashedCase(string str)
        {                      
            if (string.IsNullOrEmpty(str))
                return string.Empty;

         
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                traverseUpper(str, sb, ref i);
                // traverseUpper may move i to the end of the string; stopping here keeps the '\0'
                // that readChar returns past the end out of the result.
                if (i >= str.Length)
                    break;
                char c  = readChar(str, i);
                sb.Append(c);                
            }

            return sb.ToString();

        }

        private static void traverseUpper(string str, StringBuilder builder, ref int i)
        {            
            char c = readChar(str, i);
            if (Char.IsUpper(c))
            {
                // readChar maps underscores to dashes, so a capital after an underscore gets no
                // second dash: a_B gives a-b.
                if (i > 0 && readChar(str, i - 1) != '-')
                {
                    builder.Append('-');
                }
                while (char.IsUpper(c))
                {
                    builder.Append(char.ToLower(c));
                    i++;
                    c = readChar(str, i);
                }
            }         
        }

        private static char readChar(string str, int i)
        {
            // Past the end it returns '\0', which is not uppercase and so ends a capital run in
            // traverseUpper.
            if (i >= str.Length)
                return '\0';
            char c = str[i];
            if (separators.IndexOf(c) >= 0)
                return '-';
            return c;
        }
    }
}
