/*
 * Holds the message templates for semantic errors found in design-styles sources. Each one is a
 * composite format string whose {0} and {1} placeholders take a token group, token, class or
 * design system object name. The fields are static but not readonly, so any code can replace a
 * message.
 */
using System;

namespace EldeRen.Design.Grammars.DesignStyles
{
    public class DesignStylesErrors
    {
        public DesignStylesErrors()
        {
        }

        public static String SEMANTIC_ERROR_01 = "The token group '{0}' is not valid. You may choose one of the following: [colors, spacing, fonts, fontsizes, zindex, borders, shadows, radius, opacity, times, timingfunction, mediaqueries, custom]";
        /// <summary>
        /// Format this one with the token name first and its group second.
        /// </summary>
        public static String SEMANTIC_ERROR_02 = "The token '{0}' does not exists in group '{1}'";
        public static String SEMANTIC_ERROR_03 = "The Design System Object '{0}' does not exists";
        public static String SEMANTIC_ERROR_04 = "The class '{0}' does not exists";
        public static String SEMANTIC_ERROR_05 = "A class can not be included on itself";
        public static String SEMANTIC_ERROR_06 = "The classes [{0}] are included on a cycle";
        public static String SEMANTIC_ERROR_07 = "A Design System Object can not be imported on itself";
        public static String SEMANTIC_ERROR_08 = "Importing '{0}' Design System produces a cycle";
        public static String SEMANTIC_ERROR_09 = "The Design System Object '{0}' is involved on a cycle";

    }
}
