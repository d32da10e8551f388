/*
 * Adds a settable file-content stream to the simple transfer contract.
 */
using System.IO;

namespace EldeRen.Server.Contracts.DTO
{
    public interface IFileTransfer : ISimpleTransfer
    {
        Stream FileByteStream { get; set; }
         
    }
}
