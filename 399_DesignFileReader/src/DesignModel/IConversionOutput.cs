/*
 * Declares a sink for conversion messages: plain, warning and error lines, and exceptions.
 */
using System;

namespace DesignModel
{
    public interface IConversionOutput
    {
        void AddLine(string v);
        void AddWarningLine(string v);
        void AddErrorLine(string v);
        void LogException(Exception ex);
    }
}
