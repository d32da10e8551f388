/*
 * Parses dates and times typed as text and checks calendar dates. ToYMD calls ToYLYMD, a small
 * state machine whose next state comes from nfrom_to_state by current state and FMT column. At
 * each step it reads a digit token with NextDateToken and either stores it as year, month or day
 * or skips a date delimiter, until state 7. ToYMD then widens short years with AdjustDate. ToTime
 * reads up to four numbers with NextTimeToken and applies an AM or PM marker, while ValidateDay
 * and HMSToSeconds check ranges.
 */
using System;

namespace Jalnora.Common.Helpers.Dates
{
    //=================================
    // Public class: Date handling
    //=================================
    public class ParserDateHelper
    {
        //=================================
        // Date Format Enumeration 
        //=================================
        public enum FMT
        {
            /// <summary>
            /// Members 0 to 4 are the column indexes of nfrom_to_state, so their order must match
            /// the table's columns.
            /// </summary>
            Ansi,
            MDY,
            MDY2,
            DMY,
            DMY2,
            // Year, month, day: the Ansi order.
            DTYMD = Ansi
        }

        // Ansi    YY/MM/dd
        // MDY     MM-dd-yyyy
        // MDY2    MM-dd-yy
        // DMY     dd-MM-yyyy
        // DMY2    dd-MM-yy

        private const int DEFAULT_YEAR_LIMIT = 40;

        //=================================
        // Public Interface: Day validation
        //=================================

        //=================================
        // Valida una date separada en ELA
        //=================================
        public static bool ValidateDay(short year, short month, short day)
        {
            if (year == 1 && month == 1 && day == 1) {
                // KB cero
                return true;
            }

            if (year < 1) {
                return false;
            }

            // Used as an exclusive bound: 30 lets February reach day 29 in leap years, and 29
            // stops it at 28. Example: 2024 is a leap year, but 1900 divides by 100 and not by
            // 400, so 1900-02-29 fails.
            short nLastFebruary;
            if ((((year % 4) == 0) && ((year % 100) != 0)) || ((year % 400) == 0)) {
                nLastFebruary = 30;
            }
            else {
                nLastFebruary = 29;
            }

            if (year >= 1)
            {
                if ((month > 0 && month < 13) && (day > 0 && day < 32))
                {
                    // Day 31 passes only in the seven 31-day months. Day 30 passes in any month
                    // but February, which is held to nLastFebruary.
                    if (day < 31 || month == 1 || month == 3 || month == 5 || month == 7 || month == 8 || month == 10 || month == 12)
                    {
                        return ((day < nLastFebruary) || ((month != 2)));
                    }
                }
            }
            return false;
        }

        //=================================
        // Checks if a character is any date delimiter
        //=================================
        private static bool IsDateDelimiter(char c) {
            return c == '-' || c == '.' || c == '/';
        }

        //=================================
        // Checks if a character is any time delimiter
        //=================================
        private static bool IsTimeDelimiter(char c) {
            return c == ':' || c == '.';
        }

        //=================================
        // State Machine: change state from some input
        //=================================
        private static short NextState(short state, FMT fmt)
        {
            // The FMT value picks the column and the state picks the row.
            Int16 ifmt = (Int16)fmt;
            return nfrom_to_state[state, ifmt];
        }

        //=================================
        // This function returns the first consecutive 
        // and delimited character sequence.
        // Max specifies maximum length.
        //=================================
        private static string NextDateToken(string exp, Int16 max, out Int16 number, out int length)
        {
            Int16 number1 = 0;
            int length1 = 0;
            int i = 0;

            // Get a number with a maximum of five digits.
            int maxloop;
            // The token is capped at 5 characters even when max is larger.
            if (max <= 5) {
                maxloop = max;
            }
            else {
                maxloop = 5;
            }
            
            // Up to max leading spaces are skipped and reported as number 0 with length 0;
            // otherwise up to max digits are read. With no digits the number is 0, because a
            // failed TryParse sets 0.
            if (exp.Length > 0 && exp[i] == ' ')
            {
                // Leading spaces are skipped and give no number.
                while (i < exp.Length && exp[i] == ' ' && maxloop > 0)
                {
                    ++i;
                    --maxloop;
                }
            }
            else
            {
                while (i < exp.Length && char.IsDigit(exp[i]) && maxloop > 0)
                {
                    ++i;
                    --maxloop;
                }

                string str1 = exp.Substring(0, i);
                length1 = str1.Length;
                Int16.TryParse(str1, out number1);
            }

            number = number1;
            length = length1;
            
            // Returns the text after the consumed characters; a delimiter is left for the caller
            // to skip.
            return exp.Substring(i);
        }

        private static string NextTimeToken(string exp, out Int16 number)
        {
            // -1 means no digits were found, and the text then comes back only stripped of leading
            // white space, which TrimStart does when given an empty array.
            number = -1;

            // Time フォーマット. 上記の関数とは異なります.
            exp = exp.TrimStart(new char[0]);

            int nIndex = 0;
            for (; nIndex < exp.Length && char.IsDigit(exp[nIndex]); ++nIndex)
            {
                ;
            }

            if (nIndex > 0)
            {
                string numStr = (nIndex == exp.Length)
                    ? exp
                    : exp.Substring(0, nIndex);

                // A run too long or too large for Int16 is logged and left as 0, the value
                // TryParse sets on failure.
                if (!Int16.TryParse(numStr, out number))
                {
                    Tracing.TraceManager.Info("Fails conversion of " + numStr + " to 'short' type", null);
                }
                // One separator after the digits is consumed, but a letter is kept so that an AM
                // or PM marker reaches ToTime.
                if (nIndex < exp.Length && !char.IsLetter(exp[nIndex]))
                {
                    ++nIndex;
                }
                exp = exp.Substring(nIndex);
            }
            return exp;
        }

        private static string ToYLYMD(string exp, FMT fmt, out Int16 year, out int yearSize, out Int16 month, out Int16 day)
        {
            int length1;
            Int16 number1;
            Int16 nMax = 4;

            // Kept so that the whole trimmed text can be returned when no date is found.
            string originalExp = exp.Trim();

            // Parts that are never read keep 1, and yearSize starts at 1, the length of "1".
            year = month = day = 1;
            yearSize = year.ToString().Length;
            Int16 nState = NextState(0, fmt);

            // Example for Ansi, whose states run 1, 2, 3, 4, 5 and then 7: "2023/05/17" sets year
            // 2023 with yearSize 4, skips '/', sets month 5, skips '/', sets day 17 and leaves an
            // empty string.
            do
            {
                // The year states 1 and 6 read up to 4 digits; the month and day states read up to
                // 2.
                if (nState == 1 || nState == 6)
                {
                    nMax = 4;
                }
                else
                {
                    nMax = 2;
                }
                // Every state reads a token first; at a delimiter this reads nothing and leaves
                // the delimiter in place.
                exp = NextDateToken(exp, nMax, out number1, out length1);
                // States 6, 2 and 4 come before the year, month and day. Each skips a delimiter if
                // one is there; otherwise the token just read is that part, and the state jumps
                // past it. So Ansi "20230517" still gives year 2023, month 5, day 17.
                if (nState == 6)
                {
                    if (exp.Length > 0 && IsDateDelimiter(exp[0]))
                    {
                        exp = exp.Substring(1);
                    }
                    else
                    {
                        year = number1;
                        yearSize = length1;
                        nState = 1;
                    }
                }
                else if (nState == 1)
                {
                    year = number1;
                    yearSize = length1;
                }
                else if (nState == 2)
                {
                    if ((exp.Length > 0) && IsDateDelimiter(exp[0]))
                    {
                        exp = exp.Substring(1);
                    }
                    else
                    {
                        month = number1;
                        nState = 3;
                    }
                }
                else if (nState == 3)
                {
                    month = number1;
                }
                else if (nState == 4)
                {
                    if (exp.Length > 0 && IsDateDelimiter(exp[0]))
                    {
                        exp = exp.Substring(1);
                    }
                    else
                    {
                        day = number1;
                        nState = 5;
                    }
                }
                else if (nState == 5)
                {
                    day = number1;
                }
                nState = NextState(nState, fmt);
            } while (nState != 7);

            // Si hay caracteres inválidos, entonces no hay fecha
            if (!string.IsNullOrEmpty(exp)) {
                char ch1 = exp[0];
                if (ch1 != ' ')
                {
                    if (ch1 == '-')
                    {
                        // Dato negativo
                        exp = exp.Substring(1);
                    }
                    else if (!char.IsDigit(exp[0]))
                    {
                        year = 0;
                        month = 0;
                        day = 0;
                    }
                }
            }

            // No hay fecha
            if (year == 0 && month == 0 && day == 0) {
                // Restores the trimmed input, so the caller gets all of its text back when no date
                // was read.
                exp = originalExp;
            }

            return exp;
        }

        //  Ajusta las fecha al rango 2000 - 2999
        private static void AdjustDate(int yearLimit, ref Int16 year)
        {
            // Example with yearLimit 40: 23 becomes 2023, 75 becomes 1975, and a three-digit 123
            // becomes 1123.
            if (year < yearLimit)
            {
                year = (Int16)(year + 2000);
                return;
            }
            if (year < 100)
            {
                year = (Int16)(year + 1900);
                return;
            }

            if (year < 1000)
            {
                year = (Int16)(year + 1000);
                return;
            }
        }
        //=================================
        // Calcula los segundos desde la hora (0-23)
        //=================================
        public static long HMSToSeconds(int hours, int minutes, int seconds)
        {
            // Returns -1 when a part is out of range; otherwise 1, 2 and 3 give 3600 + 120 + 3 =
            // 3723.
            long result = -1;
            if (hours > -1 && hours < 24 && minutes >= -1 && minutes < 60 && seconds > -1 && seconds < 60)
            {
                result = hours * 3600;
                result += minutes * 60;
                result += seconds;
            }
            return result;
        }

        //================================================
        //  Parse a date from the available expression.
        //================================================
        public static string ToYMD(string exp, FMT fmt, out Int16 year, out Int16 month, out Int16 day)
        {
            return ToYMD(exp, fmt, DEFAULT_YEAR_LIMIT, out year, out month, out day);
        }

        public static string ToYMD(string exp, FMT fmt, int yearLimit, out Int16 year, out Int16 month, out Int16 day)
        {
            int yearSize = 0;
            string result = ToYLYMD(exp, fmt, out year, out yearSize, out month, out day);

            // If nothing is assigned, assign presets and return the string
            if (year == 0 && month == 0 && day == 0) {
                year = day = month = 1;
                return result;
            }

            // Only years typed with fewer than 4 digits are widened. So "0075" stays year 75,
            // while "75" becomes 1975 with the default limit of 40.
            if (yearSize < 4) {
                AdjustDate(yearLimit, ref year);
            }

            return result;
        }

        //  Determinar el tiempo desde una expresión date.
        public static bool ToTime(string time, out short? hours, out short? minutes, out short? seconds, out short? milliseconds)
        {
            int iPos = 0; 
            Int16 number;
            // Minutes, seconds and milliseconds stay null unless their token had digits. Hours is
            // taken from the first token even when it is -1, which makes the result false.
            hours = minutes = seconds = milliseconds = null;
            do
            {
                ++iPos;
                time = NextTimeToken(time, out number);
                switch (iPos)
                {
                    case 1:
                            hours = number;
                        break;
                    case 2:
                        if (number >= 0)
                        {
                            minutes = number;
                        }
                        break;
                    case 3:
                        if (number >= 0)
                        {
                            seconds = number;
                        }
                        break;
                    case 4:
                        if (number >= 0)
                        {
                            milliseconds = number;
                        }
                        // After the fourth token, a leading A or a maps 12 to 0 and rejects hours
                        // over 12, while P or p adds 12 below 12 and rejects hours over 12.
                        // Example: "1:30 pm" gives hours 13 and minutes 30, with seconds and
                        // milliseconds null.
                        if (!string.IsNullOrEmpty(time))
                        {
                            time = time.TrimStart(new char[0]);
                            switch (time[0])
                            {
                                case 'A':
                                case 'a':
                                    if (hours == 12)
                                    {
                                        hours = 0;
                                    }
                                    else if (hours > 12)
                                    {
                                        hours = -1;
                                    }
                                    break;
                                case 'P':
                                case 'p':
                                    if (hours < 12)
                                    {
                                        hours = (short)(hours + 12);
                                    }
                                    else if (hours > 12)
                                    {
                                        hours = -1;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // -1 ends the loop after the fourth token.
                        iPos = -1;
                        break;
                     default:
                        Jalnora.Common.Tracing.TraceManager.Info("Wrong time from \"string\" format", null);
                        break;
                }
            } while (iPos > 0);
            // False only when hours is -1, which comes from missing leading digits or from an hour
            // over 12 paired with a marker.
            return hours != -1;
        }

        /// <summary>
        /// Rows are states 0 to 6 and columns are FMT values. Each cell gives the next state, and 7
        /// stops ToYLYMD.
        /// </summary>
        private static short[,] nfrom_to_state = new short[,] { { 1, 3, 5, 3, 5 }, { 2, 7, 7, 7, 7 }, { 3, 3, 3, 3, 3 }, { 4, 4, 6, 4, 6 }, { 5, 5, 5, 5, 5 }, { 7, 6, 2, 6, 2 }, { 7, 1, 1, 1, 1 } };
    }
}
