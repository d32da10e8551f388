namespace Jalnora.Generators
{
    /// <summary>
    /// Sink for engine messages; AddText is set apart from the line-based AddLine.
    /// </summary>
    public interface IEngineOutput
    {
        void AddLine(string v);
        void AddErrorLine(string message);
        void AddText(string v);
    }

    public interface IOutputTemplate
    {
        void AddLine(string line);
        void AddErrorLine(string line);
    }

}
