/*
 * A wrapped message contract that adds a file stream as the message body to the property and
 * message headers it takes from SimpleTransfer.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;

namespace EldeRen.Server.Contracts
{
    [MessageContract(WrapperName = "FileTransfer", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class FileTransfer: SimpleTransfer, IDisposable
    {
        [MessageBodyMember(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts", Order = 0)]
        public Stream FileByteStream;
        public void Dispose()
        {
            // Nulling the field after Close makes a second Dispose call do nothing.
            if (FileByteStream != null)
            {
                FileByteStream.Close();
                FileByteStream = null;
            }
        }
    }
}
