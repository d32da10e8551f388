/*
 * Declares enumerations of build request and response kinds, response return codes, call-tree
 * depth, and generation and specification modes; none carries logic or explicit values.
 */
namespace Jalnora.Elderen.Common
{
    /// <summary>
    /// Members take implicit values from zero in declaration order, Nothing = 0 through AnalyzeDP =
    /// 11, so inserting or reordering members shifts the integer behind every later one.
    /// </summary>
    public enum BuildOption
    {
        Nothing, 
        Navigation, 
        SpecifyAll, 
        SpecifyOne, 
        GetSQLSentence, 
        GetRelatedAttributes, 
        CreateDB, 
        ImpactDB, 
        GenerateAll, 
        GenerateGroup, 
        GenerateRemaining, 
        AnalyzeDP
    }

    public enum BuildResponseOption
    {
        Nothing, 
        Done, 
        Exit, 
        DoneSpecObject, 
        AddSpecObject, 
        StartSpecObject, 
        SpecGensStart, 
        SpecGensEnd, 
        NotifyNGens, 
        AddGenObject, 
        DoneGenObject, 
        StartGenObject, 
        NewSpecObject, 
        RestartDaemon, 
        AcquireProtection, 
        ReleaseProtection
    }

    public enum BuildResponseOptionRetCode
    {
        SpecOK, 
        SpecOK_NoGen, 
        WithWarnings, 
        WithWarnings_NoGen, 
        WithErrors
    }

    public enum CallTreeType
    {
        StopOnMainObjects, 
        Full
    }

    public enum GenerationType
    {
        Check, 
        Force
    }

    public enum SpecificationType
    {
        Full, 
        Check
    }
}
