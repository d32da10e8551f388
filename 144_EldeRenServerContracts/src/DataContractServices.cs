/*
 * Defines the serializable shapes exchanged with the server. Data contracts cover objects,
 * versions, models, revisions and errors. Message contracts carry knowledge base metadata in
 * headers and, for uploads and downloads, a stream in the body. Several types are built from a
 * live KBObject or KBVersion, copying its identity and computing a checksum through
 * TeamDevKBObjectHelper, or are rebuilt from XML whose element names come from private constants
 * resolved through UriHelper.GetXName. The stream-carrying contracts close their stream on
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Helpers;
using System.Xml.Linq;
using EldeRen.Server.Contracts.Resources;
using EldeRen.Server.Contracts;

namespace EldeRen.Server.Contracts
{
	[DataContract]
	public class EntityKeyData
	{
		[DataMember]
		public Guid Type;
		[DataMember]
		public int Id;
		[DataMember]
		public string Name;

		public EntityKeyData(Guid type, int id, string name)
		{
			Type = type;
			Id = id;
			Name = name;
		}
	}

	[DataContract]
	public class EntityHistoryData
	{
		[DataMember]
		public KBObjectData Object;
		[DataMember]
		public DateTime LastChange;
		[DataMember]
		public string Operation;
		[DataMember]
		public int Version;
		[DataMember]
		public string Username;
	}

	/// <summary>
	/// A plain serializable error payload, not derived from System.Exception, so it can cross the
	/// wire as data: a top message plus a list of server messages.
	/// </summary>
	[DataContract]
	public class DorveLiaException
	{
		[DataMember]
		public string Message;

		[DataMember]
		public List<ServerMessage> ServerMessages;

		/// <summary>
		/// Flattens the inner-exception chain. For ex "A" wrapping "B" wrapping "C", Message is
		/// "A", and errors "B" then "C" are appended after whatever serverMessages already held.
		/// The list passed in is the one stored and mutated, so it must be non-null whenever ex has
		/// an inner exception.
		/// </summary>
		public DorveLiaException(Exception ex, List<ServerMessage> serverMessages)
		{
			Message = ex.Message;
			ServerMessages = serverMessages;
			Exception innerException = ex.InnerException;
			while (innerException != null)
			{
				ServerMessages.Add(new ServerMessage(MessageType.Error, innerException.Message));
				innerException = innerException.InnerException;
			}
		}

		public DorveLiaException(string message, List<ServerMessage> serverMessages)
		{
			Message = message;
			ServerMessages = serverMessages;
		}
	}

	[DataContract]
	public class KBRevisionData
	{
		[DataMember]
		public string Comments;
		[DataMember]
		public string UserName;
		[DataMember]
		public DateTime Timestamp;

		/// <summary>
		/// The initializer only affects new instances; DataContractSerializer runs no constructors
		/// or field initializers when deserializing, so after a round trip Actions holds what the
		/// payload carried.
		/// </summary>
		[DataMember]
		public List<KBRevisionActionData> Actions = new List<KBRevisionActionData>();
	}

	[DataContract]
	public class KBRevisionActionData
	{
		[DataMember]
		public string ObjectType;
		[DataMember]
		public string ObjectName;
		[DataMember]
		public string Operation;
		[DataMember]
		public string UserName;
		[DataMember]
		public DateTime Timestamp;
	}

	/// <summary>
	/// Members marked MessageHeader travel as message headers, and this request declares no body
	/// member.
	/// </summary>
	[MessageContract]
	public class KnowledgeBaseRequest
	{
		[MessageHeader]
		public RemoteKBData RemoteKB;
		[MessageHeader]
		public DateTime Date;

		/// <summary>
		/// Creates RemoteKB up front so callers can set its properties without a null check.
		/// </summary>
		public KnowledgeBaseRequest()
		{
			RemoteKB = new RemoteKBData();
		}
	}

	/// <summary>
	/// Streamed file transfer: the Stream is the sole body member, as streamed WCF messages
	/// require, so all metadata travels in headers.
	/// </summary>
	[MessageContract]
	public class KnowledgeBaseInfo : IDisposable
	{
		[MessageHeader]
		public RemoteKBData RemoteKB;
		[MessageHeader]
		public string FileName;
		[MessageHeader]
		public long Length;
		[MessageHeader]
		public string Comments;
		[MessageHeader]
		public DateTime Date;
		[MessageHeader]
		public List<ServerMessage> Messages;
		[MessageBodyMember]
		public Stream FileByteStream;

		public KnowledgeBaseInfo()
		{
			RemoteKB = new RemoteKBData();
		}

		/// <summary>
		/// Closes the stream and clears the field, so a second Dispose does nothing; once a stream
		/// is assigned, this instance owns it.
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

	/// <summary>
	/// Upload counterpart to KnowledgeBaseInfo that adds the environment templates; the same
	/// header-plus-stream layout and Dispose rule apply.
	/// </summary>
	[MessageContract]
	public class PublishKBInfo : IDisposable
	{
		[MessageHeader]
		public RemoteKBData RemoteKB;
		[MessageHeader]
		public string FileName;
		[MessageHeader]
		public long Length;
		[MessageHeader]
		public List<ModelTemplateData> Environments;
		[MessageBodyMember]
		public Stream FileByteStream;

		public PublishKBInfo()
		{
			RemoteKB = new RemoteKBData();
		}

		public void Dispose()
		{
			if (FileByteStream != null)
			{
				FileByteStream.Close();
				FileByteStream = null;
			}
		}
	}

	[MessageContract]
	public class PublishKBResponse
	{
		[MessageHeader]
		public RemoteKBData RemoteKB;
		[MessageHeader]
		public List<ServerMessage> Messages;

		public PublishKBResponse()
		{
			RemoteKB = new RemoteKBData();
		}
	}

	/// <summary>
	/// DataMember sits on the properties, so the private backing fields are not serialized
	/// separately.
	/// </summary>
	[DataContract]
	public class RemoteKBData
	{
		string _kbName;
		string _version;
		int _versionId;
		Guid _kbGuid;
		DateTime _utcDateTime;

		[DataMember]
		public string KBName
		{
			get { return _kbName; }
			set { _kbName = value; }
		}

		[DataMember]
		public string Version
		{
			get { return _version; }
			set { _version = value; }
		}

		[DataMember]
		public int VersionID
		{
			get { return _versionId; }
			set { _versionId = value; }
		}

		[DataMember]
		public Guid KBGuid
		{
			get { return _kbGuid; }
			set { _kbGuid = value; }
		}

		[DataMember]
		public DateTime UtcDateTime
		{
			get { return _utcDateTime; }
			set { _utcDateTime = value; }
		}
	}

	[DataContract]
	public class KBObjectData
	{
		//Serialization
		private const string KBOBJECTDATA = "KBObjectData";
		private const string GUID = "Guid";
		private const string CHECKSUM = "Checksum";
		private const string NAME = "Name";
		private const string ID = "Id";
		private const string REPRESENTATION = "Representation";
		private const string KEY = "Key";
		private const string TYPE = "Type";

		[DataMember]
		public EntityKeyData Key;
		[DataMember]
		public string Name;
		[DataMember]
		public Guid Guid;
		[DataMember]
		public string Checksum;
		[DataMember]
		public string Representation;

		/// <summary>
		/// Copies identity from a live object and computes Checksum through TeamDevKBObjectHelper;
		/// Representation is not set here and stays null.
		/// </summary>
		public KBObjectData(KBObject obj)
		{
			this.Guid = obj.Guid;
			this.Key = new EntityKeyData(obj.Type, obj.Id, obj.Name);
			this.Name = obj.Name;
			this.Checksum = TeamDevKBObjectHelper.GetChecksum(obj);
		}

		/// <summary>
		/// Expects a root KBObjectData element holding Guid, Checksum, Name and Representation,
		/// plus a Key element with Id, Name and Type. A missing element makes Element return null,
		/// and .Value then throws NullReferenceException. Malformed Guid or Id text throws
		/// FormatException.
		/// </summary>
		public KBObjectData(string serialized)
		{
			var serializedXml = XDocument.Parse(serialized);
			var kbObject = serializedXml.Element(UriHelper.GetXName(KBOBJECTDATA));
			this.Guid = new Guid(kbObject.Element(UriHelper.GetXName(GUID)).Value);
			this.Checksum = kbObject.Element(UriHelper.GetXName(CHECKSUM)).Value;
			this.Name = kbObject.Element(UriHelper.GetXName(NAME)).Value;
			this.Representation = kbObject.Element(UriHelper.GetXName(REPRESENTATION)).Value;
			// The key has its own Name child, read separately from the top-level Name; for Id text
			// "12" the key becomes EntityKeyData(type, 12, name).
			var k = kbObject.Element(UriHelper.GetXName(KEY));
			var id = int.Parse(k.Element(UriHelper.GetXName(ID)).Value);
			var name = k.Element(UriHelper.GetXName(NAME)).Value;
			var entityKeyType = new Guid(k.Element(UriHelper.GetXName(TYPE)).Value);
			this.Key = new EntityKeyData(entityKeyType, id, name);
		}
	}
	/// <summary>
	/// Information of a top level type in Knowledge Base
	/// </summary>
	[DataContract]
	public class TypeDescriptorData
	{
		[DataMember]
		public System.Uri Uri;
		[DataMember]
		public string Name;
		[DataMember]
		public Guid Guid;
		[DataMember]
		public System.Uri ImageUri;
	}

	[CollectionDataContract]
	public class TypeDescriptorCollection : List<TypeDescriptorData>
	{
	}

	/// <summary>
	/// Parent is another KBModelData, so models serialize as a chain ending at a model whose Parent
	/// is null.
	/// </summary>
	[DataContract]
	public class KBModelData
	{
		[DataMember]
		public Uri Uri;
		[DataMember]
		public EntityKeyData Key;
		[DataMember]
		public string Name;
		[DataMember]
		public string Description;
		[DataMember]
		public KBModelData Parent;
	}

	[DataContract]
	public class KBVersionData
	{
		[DataMember]
		public System.Uri Uri;
		[DataMember]
		public Guid Type;
		[DataMember]
		public int Id;
		[DataMember]
		public string Name;
		[DataMember]
		public Guid Guid;
		[DataMember]
		public bool IsTrunk;
		[DataMember]
		public bool IsFrozen;
		[DataMember]
		public int ParentId;

		public KBVersionData(Guid type, int id, string name, Guid guid, bool isTrunk, bool isFrozen, int parentId)
		{
			this.Type = type;
			this.Id = id;
			this.Name = name;
			this.Guid = guid;
			this.IsTrunk = isTrunk;
			this.IsFrozen = isFrozen;
			this.ParentId = parentId;
		}

		/// <summary>
		/// Copies the same seven values as the field-by-field constructor; neither constructor sets
		/// Uri, which stays null.
		/// </summary>
		public KBVersionData(KBVersion version)
		{
			this.Type = version.Type;
			this.Id = version.Id;
			this.Name = version.Name;
			this.Guid = version.Guid;
			this.IsTrunk = version.IsTrunk;
			this.IsFrozen = version.IsFrozen;
			this.ParentId = version.ParentId;
		}
	}

	[DataContract]
	public class ModelTemplateData
	{
		[DataMember]
		public string Name;
		[DataMember]
		public string RelativePath;
		[DataMember]
		public string ModelTemplate;
	}

	/// <summary>
	/// Minimal object information to be transferred over the wire via RESTful Services
	/// </summary>
	public class KBObjectHeader
	{
		//Serialization
		const string KBOBJECTHEADER = "KBObjectHeader";
		const string ID = "Id";
		const string NAME = "Name";
		const string TYPE = "Type";
		const string TYPE_NAME = "TypeName";
		const string URI = "Uri";
		const string CHECKSUM = "Checksum";
		const string GUID = "Guid";

		public Uri Uri { get; set; }

		public int Id { get; set; }

		public Guid Type { get; set; }

		public string Name { get; set; }

		public string TypeName { get; set; }

		public string Checksum { get; set; }

		public Guid Guid { get; set; }

		/// <summary>
		/// Builds a header from a live object and computes Checksum via TeamDevKBObjectHelper; Uri
		/// is not set and stays null.
		/// </summary>
		public static KBObjectHeader Get(Jalnora.Architecture.Common.Objects.KBObject obj)
		{
			return new KBObjectHeader
			{
				Id = obj.Id,
				Name = obj.Name.ToString(),
				Type = obj.Type,
				TypeName = obj.TypeDescriptor.Name,
				Checksum = Jalnora.Architecture.Common.Helpers.TeamDevKBObjectHelper.GetChecksum(obj),
				Guid = obj.Guid
			};
		}

		/// <summary>
		/// This is a lazy iterator. The XML is parsed only when enumeration starts, parse errors
		/// surface then, and each new enumeration parses again. Descendants finds KBObjectHeader
		/// elements at any depth. Id, Uri, Type, TypeName and Checksum are filled in; Name and Guid
		/// keep their defaults.
		/// </summary>
		public static IEnumerable<KBObjectHeader> GetHeaders(string xml)
		{
			var doc = XDocument.Parse(xml);
			foreach (var objectXml in doc.Descendants(UriHelper.GetXName(KBOBJECTHEADER)))
			{
				var kbObjectHeader = new KBObjectHeader();
				kbObjectHeader.Id = int.Parse(objectXml.Element(UriHelper.GetXName(ID)).Value);
				// The Uri(string) constructor throws UriFormatException for relative text, so the
				// Uri element must hold an absolute URI.
				kbObjectHeader.Uri = new Uri(objectXml.Element(UriHelper.GetXName(URI)).Value);
				kbObjectHeader.Type = new Guid(objectXml.Element(UriHelper.GetXName(TYPE)).Value);
				kbObjectHeader.TypeName = objectXml.Element(UriHelper.GetXName(TYPE_NAME)).Value;
				kbObjectHeader.Checksum = objectXml.Element(UriHelper.GetXName(CHECKSUM)).Value;
				yield return kbObjectHeader;
			}
		}
	}

	public class KnowledgeBaseResource
	{
		public string Name { get; set; }

		public Uri Uri { get; set; }
	}

	#region Collections

	/// <summary>
	/// Collection wrappers, so that each list serializes as a named collection.
	/// </summary>
	[CollectionDataContract]
	public class KnowledgeBaseCollection : List<KnowledgeBaseResource>
	{ }

	[CollectionDataContract]
	public class KBObjectResourceCollection : List<Contracts.KBObjectHeader>
	{ }

	[CollectionDataContract]
	public class SearchResultCollection : List<Contracts.Resources.SearchResultHeader>
	{ }
	#endregion

	[CollectionDataContract]
	public class KBObjectHierarchicalResourceCollection : List<HierarchicalKBObjectHeader>
	{ }

	/// <summary>
	/// A header with a Children list, so headers form a tree; both factories start Children empty,
	/// so items can be added at once.
	/// </summary>
	public class HierarchicalKBObjectHeader : KBObjectHeader
	{
		/// <summary>
		/// Builds a grouping node from only a name and type; Id, Uri, Checksum and Guid stay at
		/// their defaults.
		/// </summary>
		public static HierarchicalKBObjectHeader GetHierarchicalHeader(string name, Guid type)
		{
			return new HierarchicalKBObjectHeader
			{
				Name = name,
				Type = type,
				Children = new KBObjectHierarchicalResourceCollection()
			};
		}

		/// <summary>
		/// Builds a node from a live object; unlike KBObjectHeader.Get, it sets neither Id nor
		/// Checksum.
		/// </summary>
		public static HierarchicalKBObjectHeader GetHierarchicalHeader(KBObject obj)
		{
			return new HierarchicalKBObjectHeader
			{
				Name = obj.Name.ToString(),
				Type = obj.Type,
				TypeName = obj.TypeDescriptor.Name,
				Guid = obj.Guid,
				Children = new KBObjectHierarchicalResourceCollection()
			};
		}

		public KBObjectHierarchicalResourceCollection Children
		{
			get; set;
		}
	}
}
