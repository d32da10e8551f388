/*
 * Defines the WCF message and data contracts for a file service. A file is sent or returned as a
 * FileTransfer: its FSProperties and its name/value FSAttribute list travel as message headers,
 * and the file content travels as a Stream body. FSFilter carries the properties used to select
 * files, and FSList returns properties for several files. IFSService ties these together as
 * upload, fetch and list operations.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Contracts
{
    //***************************************
    // Classes


    [MessageContract(WrapperName = "FSTransfer", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class FSTransfer
    {
        [MessageHeader(Namespace = ContractsConstants.NAMESPACE)]
        public FSProperties Properties = new FSProperties();

        [MessageHeader(Namespace = ContractsConstants.NAMESPACE)]
        [XmlArrayItem(Namespace = ContractsConstants.NAMESPACE)]
        [XmlArray(IsNullable = true)]
        public List<FSAttribute> Attributes = new List<FSAttribute>();

        /// <summary>
        /// Returns the first attribute whose Name equals attributeName, using ordinal
        /// case-sensitive comparison, or null when none matches; duplicates after the first are
        /// ignored.
        /// </summary>
        public FSAttribute GetAttribute(string attributeName)
        {
            return Attributes.Find(property => property.Name == attributeName);
        }
    }

    [MessageContract(WrapperName = "FSFilter", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class FSFilter
    {
        [MessageHeader(Namespace = ContractsConstants.NAMESPACE)]
        public FSProperties Properties { get; set; }
    }

    [MessageContract(WrapperName = "FSList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class FSList
    {
        [MessageHeader(Namespace = ContractsConstants.NAMESPACE)]
        [XmlArrayItem(Namespace = ContractsConstants.NAMESPACE)]
        [XmlArray(IsNullable = true)]
        public List<FSProperties> LsProperties { get; set; }
    }

    [DataContract]
    [XmlType(Namespace = ContractsConstants.NAMESPACE)]
    public class FSProperties
    {
        [DataMember]
        [XmlElement(Namespace = ContractsConstants.NAMESPACE)]
        public string Folder { get; set; }

        [DataMember]
        [XmlElement(Namespace = ContractsConstants.NAMESPACE)]
        public string Name { get; set; }

        [DataMember]
        [XmlElement(Namespace = ContractsConstants.NAMESPACE)]
        public string Extension { get; set; }

        /// <summary>
        /// Name comes from FileInfo.Name and so keeps the extension: for report.txt, Name is
        /// report.txt, Extension is .txt and Folder is the directory's full path.
        /// </summary>
        public static FSProperties Create(FileInfo info)
        {
            return new FSProperties {Folder = info.DirectoryName, Extension = info.Extension, Name = info.Name};
        }
    }

    [DataContract]
    [XmlType(Namespace = ContractsConstants.NAMESPACE)]
    public class FSAttribute
    {
        [DataMember]
        [XmlElement(Namespace = ContractsConstants.NAMESPACE, IsNullable = true, Order = 0)]
        public string Name;

        [DataMember]
        [XmlElement(Namespace = ContractsConstants.NAMESPACE, IsNullable = true, Order = 1)]
        public string Value;
    }

    [MessageContract(WrapperName = "FileTransfer", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class FileTransfer : FSTransfer, IDisposable
    {
        /// <summary>
        /// The stream is the only body member and everything else travels in headers inherited from
        /// FSTransfer, as WCF requires when a message body is streamed.
        /// </summary>
        [MessageBodyMember(Namespace = ContractsConstants.NAMESPACE, Order = 0)]
        public Stream FileByteStream;

        /// <summary>
        /// Closes the stream and clears the field, so repeated Dispose calls close it only once.
        /// </summary>
        public void Dispose()
        {
            if (FileByteStream != null)
            {
                FileByteStream.Close();
                FileByteStream = null;
            }
        }
    }

    //***************************************
    // Service contracts

    [ServiceContract]
    public interface IFSService
    {
        [OperationContract]
        void Put(FileTransfer transfer);

        [OperationContract]
        FileTransfer Get(FSFilter selector);

        [OperationContract]
        FSList List(FSFilter selector);
    }
}
