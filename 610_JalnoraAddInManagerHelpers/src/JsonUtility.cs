/*
 * Escapes and unescapes text for embedding as JSON. Encode swaps each listed character for the
 * entry at the same index in _ParseStrings, doubles backslashes, then strips stray double quotes;
 * Decode maps a subset of those entries back. The two static arrays are paired by index.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.AddInManager.Helpers
{
    public static class JsonUtility
    {
        private static readonly char[] _ForbiddenChars;

        private static readonly string[] _ParseStrings;

        static JsonUtility()
        {
            // Index 3, the double quote, is never replaced through the table; ReplaceQuotes
            // handles quotes instead.
            _ForbiddenChars = new char[] { '<', '>', '%', '\"', '&', '\''};
            _ParseStrings = new string[] { "", "", "", "", "", "" };
        }

        public static string Encode(string json)
        {
            if (json == null)
                return null;

            string encodedJson = json;

            encodedJson = encodedJson.Replace(new string(_ForbiddenChars[0], 1), _ParseStrings[0]); // '<'
            encodedJson = encodedJson.Replace(new string(_ForbiddenChars[1], 1), _ParseStrings[1]); // '>'
            encodedJson = encodedJson.Replace(new string(_ForbiddenChars[2], 1), _ParseStrings[2]); // '%'
            encodedJson = encodedJson.Replace(new string(_ForbiddenChars[4], 1), _ParseStrings[4]); // '&'
            encodedJson = encodedJson.Replace(new string(_ForbiddenChars[5], 1), _ParseStrings[5]); // '''
            // Runs before ReplaceQuotes, which never touches backslashes.
            encodedJson = encodedJson.Replace(@"\", @"\\"); // para evitar que al decodificar aparezcan quotes de mas (ver caso de test SAN-677 en JsonUtilityTest.cs)
            encodedJson = ReplaceQuotes(encodedJson);

            return encodedJson;
        }

        public static string Decode(string json)
        {
            string decodedJson = json;

            // Only entries 0, 1, 2 and 4 are mapped back; the apostrophe entry, the doubled
            // backslashes and any removed quotes stay as Encode left them.
            decodedJson = decodedJson.Replace(_ParseStrings[0], new string(_ForbiddenChars[0], 1));
            decodedJson = decodedJson.Replace(_ParseStrings[1], new string(_ForbiddenChars[1], 1));
            decodedJson = decodedJson.Replace(_ParseStrings[2], new string(_ForbiddenChars[2], 1));
            decodedJson = decodedJson.Replace(_ParseStrings[4], new string(_ForbiddenChars[4], 1));

            return decodedJson;
        }

        private static string ReplaceQuotes(string json)
        {
            if (json == null)
                return null;

            string finalJson = json;

            // Quotes alternate between opening and closing. A quote in the closing position counts
            // only when followed by ':' or ',' or when it is the last character; otherwise it is
            // deleted and i stays put so the next character is checked. For the input "a"b":1 the
            // quote before b is removed, leaving "ab":1.
            bool nextIsBegining = true;
            for (int i = 0; i < finalJson.Length; )
            {
                if (finalJson[i] == '\"')
                {
                    if (nextIsBegining)
                    {
                        nextIsBegining = false;
                        i++; //nos saltamos los quotes de la apertura
                    }
                    else
                    {
                        if (finalJson.Length > (i + 1) && (finalJson[i + 1] != ':' && finalJson[i + 1] != ','))
                        {//si luego de las quotes de cierre del caracter NO hay un caracter separador entonces lo reemplazo
                            finalJson = finalJson.Remove(i, 1);
                        }
                        else
                        {
                            nextIsBegining = true;
                            i++; //nos saltamos los quotes de cierre
                        }
                    }
                }
                else
                {
                    i++;
                }
            }

            return finalJson;
        }
    }
}
