using System.Collections.Generic;
namespace Jalnora.Architecture.UI.Framework.Services
{
    /// <summary>
    /// Provides information about the NormeTra used to store the KB
    /// </summary>
    public interface IDorveLia
    {        
        string ServerFriendlyName { get; }
        string ServerUrl { get; }
        IEnumerable<IDorveLiaKB> KBs { get; }
    }

    /// <summary>
    /// One knowledge base on the server, listed with its named versions.
    /// </summary>
    public interface IDorveLiaKB
    {
        string KBName { get; }
        IEnumerable<IDorveLiaKBVersion> Versions { get; }       
    }
}
