/*
 * Holds one DynFormDFElem record (identifiers, texts, integer sizes, boolean flags, an optional
 * metadata string and four child collections) and converts it to and from XML and JSON. There are
 * two XML paths. ToXml and FromXml go through the .NET XmlSerializer, which only sees the
 * attributed gxTpr_ properties. readxml and writexml walk a GXXMLReader or GXXMLWriter element by
 * element and use the protected fields directly. The collections are created lazily, either by
 * their getters or by readxml, and are emitted only when non-null. A separate null flag decides
 * whether the metadata string is written at all.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;

namespace GXflow.Programs
{
	/// <summary>
	/// Root element DynFormDFElem in namespace DynForm for XmlSerializer. The XmlInclude list lets
	/// the serializer handle the four item types stored in the child collections. Values are
	/// exposed through gxTpr_ properties over protected gxTv_ fields. readxml, writexml and ToJSON
	/// read and write those fields directly, bypassing the property setters and their side effects.
	/// </summary>
	[XmlRoot(ElementName = "DynFormDFElem")]
	[XmlType(TypeName = "DynFormDFElem", Namespace = "DynForm")]
	[XmlInclude(typeof(SdtDynFormRestrictionElementForm))]
	[XmlInclude(typeof(SdtDynFormDFElem_DFSubElemento))]
	[XmlInclude(typeof(SdtDynFormElementRule))]
	[XmlInclude(typeof(SdtDynFormFilterElementForm))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDynFormDFElem : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Lookup table for JsonMap, static so one instance is shared by all objects of this class;
		/// it is created on the first JsonMap call.
		/// </summary>
		static Hashtable mapper;
		/// <summary>
		/// Null flag for the metadata string: 1 means unset and 0 means a value was assigned
		/// through the setter or read by readxml. writexml uses it, together with the text, to
		/// decide whether DFElemMetadata is written. XmlSerializer reaches it through
		/// ShouldSerializegxTpr_Dfelemmetadata.
		/// </summary>
		protected short gxTv_SdtDynFormDFElem_Dfelemmetadata_N;
		/// <summary>
		/// Scratch flag for readxml. It is reset to 0 at the start of each loop pass and set to 1
		/// when any known child element is consumed in that pass; a pass that ends with 0 is
		/// treated as an error.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts readxml loop passes. When a pass matches nothing, its negated value becomes the
		/// return code, so the caller can see on which pass reading stopped.
		/// </summary>
		protected short nOutParmCount;
		/// <summary>
		/// Integer fields are written by writexml through StringUtil.Str with length 6 and 0
		/// decimals and then trimmed. readxml reads them back with NumberUtil.Val using '.' as the
		/// decimal separator and casts the result to int.
		/// </summary>
		protected int gxTv_SdtDynFormDFElem_Dfelemid;
		protected int gxTv_SdtDynFormDFElem_Dfelemver;
		protected int gxTv_SdtDynFormDFElem_Dfdomid;
		protected int gxTv_SdtDynFormDFElem_Dfelemlen;
		protected int gxTv_SdtDynFormDFElem_Dfelemwth;
		protected int gxTv_SdtDynFormDFElem_Dfelemcntdec;
		protected int gxTv_SdtDynFormDFElem_Dfelemcntrows;
		protected int gxTv_SdtDynFormDFElem_Dfelemcntcols;
		protected int gxTv_SdtDynFormDFElem_Dfelemmincntcharsugg;
		protected int gxTv_SdtDynFormDFElem_Dfelemmaxsuggres;
		protected int gxTv_SdtDynFormDFElem_Dfelemprtnumrowskip;
		protected int gxTv_SdtDynFormDFElem_Dfelemformpos;
		/// <summary>
		/// String fields start as empty strings in both constructors and in initialize. writexml
		/// right-trims them, so trailing spaces do not survive a writexml then readxml round trip.
		/// </summary>
		protected string gxTv_SdtDynFormDFElem_Dfelemname;
		protected string gxTv_SdtDynFormDFElem_Dfelemcaption;
		protected string gxTv_SdtDynFormDFElem_Dfelemdsc;
		protected string gxTv_SdtDynFormDFElem_Dfelemclsname;
		protected string gxTv_SdtDynFormDFElem_Dfdomdsp;
		protected string gxTv_SdtDynFormDFElem_Dfelemtype;
		protected string gxTv_SdtDynFormDFElem_Dfelemdsp;
		protected string gxTv_SdtDynFormDFElem_Dfelemdftval;
		protected string gxTv_SdtDynFormDFElem_Dfelemregexval;
		protected string gxTv_SdtDynFormDFElem_Dfelemfiletype;
		/// <summary>
		/// Kept as text rather than bool. readxml stores the raw element value and writexml writes
		/// it back right-trimmed, with none of the "true"/"1" conversion applied to the boolean
		/// fields.
		/// </summary>
		protected string gxTv_SdtDynFormDFElem_Dfelemisflt;
		/// <summary>
		/// Also raw text, like Dfelemisflt; no numeric parsing or formatting is applied on either
		/// XML path.
		/// </summary>
		protected string gxTv_SdtDynFormDFElem_Dfelemlblwth;
		protected string gxTv_SdtDynFormDFElem_Dfelemcmpwth;
		protected string gxTv_SdtDynFormDFElem_Dfelemprtname;
		protected string gxTv_SdtDynFormDFElem_Dfelemshwnbrlbl;
		protected string gxTv_SdtDynFormDFElem_Dfelembtnpos;
		/// <summary>
		/// Name of the element readxml started on. The loop ends when it reaches a non-start node
		/// carrying this same name.
		/// </summary>
		protected string sTagName;
		/// <summary>
		/// Boolean fields become true in readxml only for the exact texts "true" or "1"; any other
		/// content, including an empty element, gives false.
		/// </summary>
		protected bool gxTv_SdtDynFormDFElem_Dfelemforcesuggsel;
		protected bool gxTv_SdtDynFormDFElem_Dfelemdatesel;
		protected bool gxTv_SdtDynFormDFElem_Dfelemhaspmpt;
		protected bool gxTv_SdtDynFormDFElem_Dfelemisord;
		protected bool gxTv_SdtDynFormDFElem_Dfelemusebtns;
		protected bool gxTv_SdtDynFormDFElem_Dfelemallowins;
		protected bool gxTv_SdtDynFormDFElem_Dfelemallowupd;
		protected bool gxTv_SdtDynFormDFElem_Dfelemallowdlt;
		protected bool gxTv_SdtDynFormDFElem_Dfelemisvis;
		protected bool gxTv_SdtDynFormDFElem_Dfelemisvisprt;
		protected bool gxTv_SdtDynFormDFElem_Dfelemprtaddrows;
		protected bool gxTv_SdtDynFormDFElem_Dfelemiscolap;
		protected bool gxTv_SdtDynFormDFElem_Dfelemisgrp;
		protected bool gxTv_SdtDynFormDFElem_Dfelemisgrid;
		protected bool gxTv_SdtDynFormDFElem_Dfelemshwnbr;
		protected string gxTv_SdtDynFormDFElem_Dfelemloadprgname;
		protected string gxTv_SdtDynFormDFElem_Dfelemdscprgname;
		/// <summary>
		/// Optional text paired with the null flag above. Its empty-string value alone does not
		/// decide whether it is serialized.
		/// </summary>
		protected string gxTv_SdtDynFormDFElem_Dfelemmetadata;
		/// <summary>
		/// Written with Guid.ToString and parsed back by readxml with StringUtil.StrToGuid;
		/// initialize sets it to Guid.Empty.
		/// </summary>
		protected Guid gxTv_SdtDynFormDFElem_Dfelemguid;
		/// <summary>
		/// Each of the four collection fields starts null and stays null until a getter, a setter
		/// or readxml assigns it. Null means the collection is left out of writexml and ToJSON
		/// output. Merely reading a getter creates an empty collection, which then does appear in
		/// later output.
		/// </summary>
		[ObjectCollection(ItemType = typeof(SdtDynFormDFElem_DFSubElemento))]
		protected IGxCollection gxTv_SdtDynFormDFElem_Dfsubelementos = null;
		[ObjectCollection(ItemType = typeof(SdtDynFormFilterElementForm))]
		protected IGxCollection gxTv_SdtDynFormDFElem_Dffiltros = null;
		[ObjectCollection(ItemType = typeof(SdtDynFormElementRule))]
		protected IGxCollection gxTv_SdtDynFormDFElem_Dfrules = null;
		[ObjectCollection(ItemType = typeof(SdtDynFormRestrictionElementForm))]
		protected IGxCollection gxTv_SdtDynFormDFElem_Dfrestricciones = null;



		/// <summary>
		/// Parameterless constructor, needed by XmlSerializer, which FromXml relies on to create
		/// its temporary instance. It empties the strings and marks metadata unset. It does not
		/// assign context and does not call initialize, so Dfelemisvisprt stays false and
		/// Dfelemprtnumrowskip stays 0 here.
		/// </summary>
		public SdtDynFormDFElem()
		{
			gxTv_SdtDynFormDFElem_Dfelemname = "";
			gxTv_SdtDynFormDFElem_Dfelemcaption = "";
			gxTv_SdtDynFormDFElem_Dfelemdsc = "";
			gxTv_SdtDynFormDFElem_Dfelemclsname = "";
			gxTv_SdtDynFormDFElem_Dfdomdsp = "";
			gxTv_SdtDynFormDFElem_Dfelemtype = "";
			gxTv_SdtDynFormDFElem_Dfelemdsp = "";
			gxTv_SdtDynFormDFElem_Dfelemdftval = "";
			gxTv_SdtDynFormDFElem_Dfelemloadprgname = "";
			gxTv_SdtDynFormDFElem_Dfelemdscprgname = "";
			gxTv_SdtDynFormDFElem_Dfelemregexval = "";
			gxTv_SdtDynFormDFElem_Dfelemfiletype = "";
			gxTv_SdtDynFormDFElem_Dfelemisflt = "";
			gxTv_SdtDynFormDFElem_Dfelemlblwth = "";
			gxTv_SdtDynFormDFElem_Dfelemcmpwth = "";
			gxTv_SdtDynFormDFElem_Dfelemprtname = "";
			gxTv_SdtDynFormDFElem_Dfelemshwnbrlbl = "";
			gxTv_SdtDynFormDFElem_Dfelembtnpos = "";
			gxTv_SdtDynFormDFElem_Dfelemmetadata = "";

			// Marks the metadata unset, so its empty value is skipped by writexml and by
			// XmlSerializer until something assigns a value.
			gxTv_SdtDynFormDFElem_Dfelemmetadata_N = 1;
		}

		/// <summary>
		/// Stores the context before initialize runs. Collections created afterwards by the getters
		/// or by readxml are built with this context.
		/// </summary>
		public SdtDynFormDFElem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		/// <summary>
		/// Returns the entry stored under value in the shared static table, or null when the key is
		/// absent. The table is created on the first call.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes through XmlSerializer into a memory stream and returns the stream's text.
		/// Only the attributed public properties take part: the collections appear through the
		/// _GxObjectCollection properties, and DFElemMetadata appears only while its null flag is
		/// 0. When includeHeader is false, the XML declaration is omitted.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String xml;
			// Passing sNameSpace as the serializer's default namespace places elements that
			// declare no namespace of their own into it.
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.MemoryStream stream2 = stream;
			System.Xml.XmlWriter xmlWriter;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			xmlWriter = System.Xml.XmlWriter.Create(stream2, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Maps the empty prefix to sNameSpace, so the output declares a default xmlns instead
			// of generated prefixes.
			ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, ns);
			// Rewinds the stream before reading. Without this the reader would start at the end of
			// the written data and return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			xml = sr.ReadToEnd();
			stream.Close();
			return xml;
		}

		/// <summary>
		/// Loads this object from XML text produced by XmlSerializer. It deserializes into a
		/// separate instance first and only then copies every property onto this one.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			// Whitespace-only input counts as empty here, and the method returns with the object
			// unchanged.
			if (s.Trim().Length==0) return;
			SdtDynFormDFElem deserialized;
			// The default namespace is fixed to DynForm here; unlike ToXml, this method takes no
			// namespace argument.
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "DynForm");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			// If XmlSerializer rejects the text it throws at this point, before any copying. This
			// object is then left exactly as it was.
			deserialized = (SdtDynFormDFElem)serializer.Deserialize(reader);
			reader.Close();
			// Copying goes through the property setters and getters, which has two effects. First,
			// the metadata setter sets the null flag to 0 even when the source had no metadata.
			// Second, each collection getter on the deserialized instance creates an empty
			// collection when none was read. As a result, all four collections are non-null after
			// FromXml.
			SdtDynFormDFElem obj = this;
			obj.gxTpr_Dfelemid = deserialized.gxTpr_Dfelemid;
			obj.gxTpr_Dfelemver = deserialized.gxTpr_Dfelemver;
			obj.gxTpr_Dfelemguid = deserialized.gxTpr_Dfelemguid;
			obj.gxTpr_Dfelemname = deserialized.gxTpr_Dfelemname;
			obj.gxTpr_Dfelemcaption = deserialized.gxTpr_Dfelemcaption;
			obj.gxTpr_Dfelemdsc = deserialized.gxTpr_Dfelemdsc;
			obj.gxTpr_Dfelemclsname = deserialized.gxTpr_Dfelemclsname;
			obj.gxTpr_Dfdomid = deserialized.gxTpr_Dfdomid;
			obj.gxTpr_Dfdomdsp = deserialized.gxTpr_Dfdomdsp;
			obj.gxTpr_Dfelemtype = deserialized.gxTpr_Dfelemtype;
			obj.gxTpr_Dfelemdsp = deserialized.gxTpr_Dfelemdsp;
			obj.gxTpr_Dfelemlen = deserialized.gxTpr_Dfelemlen;
			obj.gxTpr_Dfelemwth = deserialized.gxTpr_Dfelemwth;
			obj.gxTpr_Dfelemcntdec = deserialized.gxTpr_Dfelemcntdec;
			obj.gxTpr_Dfelemcntrows = deserialized.gxTpr_Dfelemcntrows;
			obj.gxTpr_Dfelemcntcols = deserialized.gxTpr_Dfelemcntcols;
			obj.gxTpr_Dfelemforcesuggsel = deserialized.gxTpr_Dfelemforcesuggsel;
			obj.gxTpr_Dfelemdftval = deserialized.gxTpr_Dfelemdftval;
			obj.gxTpr_Dfelemdatesel = deserialized.gxTpr_Dfelemdatesel;
			obj.gxTpr_Dfelemhaspmpt = deserialized.gxTpr_Dfelemhaspmpt;
			obj.gxTpr_Dfelemloadprgname = deserialized.gxTpr_Dfelemloadprgname;
			obj.gxTpr_Dfelemdscprgname = deserialized.gxTpr_Dfelemdscprgname;
			obj.gxTpr_Dfelemmincntcharsugg = deserialized.gxTpr_Dfelemmincntcharsugg;
			obj.gxTpr_Dfelemmaxsuggres = deserialized.gxTpr_Dfelemmaxsuggres;
			obj.gxTpr_Dfelemisord = deserialized.gxTpr_Dfelemisord;
			obj.gxTpr_Dfelemusebtns = deserialized.gxTpr_Dfelemusebtns;
			obj.gxTpr_Dfelemallowins = deserialized.gxTpr_Dfelemallowins;
			obj.gxTpr_Dfelemallowupd = deserialized.gxTpr_Dfelemallowupd;
			obj.gxTpr_Dfelemallowdlt = deserialized.gxTpr_Dfelemallowdlt;
			obj.gxTpr_Dfelemregexval = deserialized.gxTpr_Dfelemregexval;
			obj.gxTpr_Dfelemfiletype = deserialized.gxTpr_Dfelemfiletype;
			obj.gxTpr_Dfelemisflt = deserialized.gxTpr_Dfelemisflt;
			obj.gxTpr_Dfelemlblwth = deserialized.gxTpr_Dfelemlblwth;
			obj.gxTpr_Dfelemcmpwth = deserialized.gxTpr_Dfelemcmpwth;
			obj.gxTpr_Dfelemisvis = deserialized.gxTpr_Dfelemisvis;
			obj.gxTpr_Dfelemisvisprt = deserialized.gxTpr_Dfelemisvisprt;
			obj.gxTpr_Dfelemprtname = deserialized.gxTpr_Dfelemprtname;
			obj.gxTpr_Dfelemprtaddrows = deserialized.gxTpr_Dfelemprtaddrows;
			obj.gxTpr_Dfelemprtnumrowskip = deserialized.gxTpr_Dfelemprtnumrowskip;
			obj.gxTpr_Dfelemiscolap = deserialized.gxTpr_Dfelemiscolap;
			obj.gxTpr_Dfelemisgrp = deserialized.gxTpr_Dfelemisgrp;
			obj.gxTpr_Dfelemisgrid = deserialized.gxTpr_Dfelemisgrid;
			obj.gxTpr_Dfelemformpos = deserialized.gxTpr_Dfelemformpos;
			obj.gxTpr_Dfelemshwnbr = deserialized.gxTpr_Dfelemshwnbr;
			obj.gxTpr_Dfelemshwnbrlbl = deserialized.gxTpr_Dfelemshwnbrlbl;
			obj.gxTpr_Dfelembtnpos = deserialized.gxTpr_Dfelembtnpos;
			obj.gxTpr_Dfelemmetadata = deserialized.gxTpr_Dfelemmetadata;
			// The collection objects themselves are taken over rather than copied item by item;
			// the deserialized instance is not used after this method.
			obj.gxTpr_Dffiltros = deserialized.gxTpr_Dffiltros;
			obj.gxTpr_Dfrules = deserialized.gxTpr_Dfrules;
			obj.gxTpr_Dfrestricciones = deserialized.gxTpr_Dfrestricciones;
			obj.gxTpr_Dfsubelementos = deserialized.gxTpr_Dfsubelementos;
		}

		/// <summary>
		/// Reads this object from oReader, which must be positioned on the opening tag of the
		/// element. A self-contained empty element (IsSimple not 0) returns 1 without advancing and
		/// without changing any field. Otherwise children are consumed until the matching closing
		/// tag, and the return value follows the loop outcome.
		/// </summary>
		public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// Remembered before the first Read so that the loop can recognise the matching closing
			// tag.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				// Moves past the opening tag; the result is the first error status checked by the
				// loop.
				GXSoapError = oReader.Read();
				nOutParmCount = 0;	
				// Continues while the current node is either a different name or a start element
				// (NodeType 1) and no Read has returned 0 or less. It therefore stops on the
				// closing tag named sTagName, or after a failure or an unknown element.
				while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0) )
				{
					// The checks below are separate ifs, not else-ifs. After one field is consumed
					// and Read advances, the next check already sees the following element. So
					// children appearing in this same order can all be consumed in a single pass,
					// while an element listed earlier than the one just read waits for the next
					// pass.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemId")  )
					{
						 // Parsed with '.' as the decimal separator and cast to int; for example,
						 // <DFElemId>42</DFElemId> stores 42.
						 gxTv_SdtDynFormDFElem_Dfelemid = (int)(NumberUtil.Val( oReader.Value, "."));
						// readOk is set only while the previous Read still reported success; the
						// Read that follows advances to the next node and refreshes the status.
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemVer")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemver = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemGUID")  )
					{
						 // StrToGuid parses the text produced by writexml from Guid.ToString.
						 gxTv_SdtDynFormDFElem_Dfelemguid = StringUtil.StrToGuid( oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemName")  )
					{
						 // Text values are stored exactly as read, without trimming.
						 gxTv_SdtDynFormDFElem_Dfelemname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCaption")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemcaption = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDsc")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemdsc = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemClsName")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemclsname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFDomId")  )
					{
						 gxTv_SdtDynFormDFElem_Dfdomid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFDomDsp")  )
					{
						 gxTv_SdtDynFormDFElem_Dfdomdsp = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemType")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemtype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDsp")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemdsp = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLen")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemlen = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemWth")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemwth = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntDec")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemcntdec = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntRows")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemcntrows = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntCols")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemcntcols = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemForceSuggSel")  )
					{
						 // Only the text "true" or "1" gives true; "false", "0" or an empty
						 // element give false.
						 gxTv_SdtDynFormDFElem_Dfelemforcesuggsel = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDftVal")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemdftval = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDateSel")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemdatesel = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemHasPmpt")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemhaspmpt = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLoadPrgName")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemloadprgname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDscPrgName")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemdscprgname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMinCntCharSugg")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemmincntcharsugg = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMaxSuggRes")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemmaxsuggres = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsOrd")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemisord = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemUseBtns")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemusebtns = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowIns")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemallowins = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowUpd")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemallowupd = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowDlt")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemallowdlt = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemRegexVal")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemregexval = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFileType")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemfiletype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsFlt")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemisflt = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLblWth")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemlblwth = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCmpWth")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemcmpwth = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsVis")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemisvis = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsVisPrt")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemisvisprt = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemPrtName")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemprtname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemPrtAddRows")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemprtaddrows = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemPrtNumRowSkip")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemprtnumrowskip = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsColap")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemiscolap = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsGrp")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemisgrp = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsGrid")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemisgrid = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormPos")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemformpos = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemShwNbr")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemshwnbr = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemShwNbrLbl")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelemshwnbrlbl = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemBtnPos")  )
					{
						 gxTv_SdtDynFormDFElem_Dfelembtnpos = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMetadata")  )
					{
						 // Reading this element, even with empty content, sets the null flag to 0.
						 // From then on, writexml emits DFElemMetadata again.
						 gxTv_SdtDynFormDFElem_Dfelemmetadata = oReader.Value;
						
						gxTv_SdtDynFormDFElem_Dfelemmetadata_N = 0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFiltros")  )
					{
						// Created on demand, so a DFFiltros element always leaves a collection
						// behind even when it holds no items.
						if ( gxTv_SdtDynFormDFElem_Dffiltros == null )
						{
							gxTv_SdtDynFormDFElem_Dffiltros = new GxObjectCollection(context, "DynFormFilterElementForm", "DynForm", "SdtDynFormFilterElementForm", "GXflow.Programs");
						}
						// Only a non-empty element is handed to the collection reader, which
						// consumes the Item children. An empty <DFFiltros/> leaves the new
						// collection empty while still counting as read.
						if ( oReader.IsSimple == 0 )
						{
							// The collection reader's result replaces GXSoapError and decides
							// whether readOk is set for this element.
							GXSoapError = gxTv_SdtDynFormDFElem_Dffiltros.readxmlcollection(oReader, "DFFiltros", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						// Advances to the next node after the collection so the following checks
						// look at a new element.
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFRules")  )
					{
						if ( gxTv_SdtDynFormDFElem_Dfrules == null )
						{
							gxTv_SdtDynFormDFElem_Dfrules = new GxObjectCollection(context, "DynFormElementRule", "DynForm", "SdtDynFormElementRule", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtDynFormDFElem_Dfrules.readxmlcollection(oReader, "DFRules", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFRestricciones")  )
					{
						if ( gxTv_SdtDynFormDFElem_Dfrestricciones == null )
						{
							gxTv_SdtDynFormDFElem_Dfrestricciones = new GxObjectCollection(context, "DynFormRestrictionElementForm", "DynForm", "SdtDynFormRestrictionElementForm", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtDynFormDFElem_Dfrestricciones.readxmlcollection(oReader, "DFRestricciones", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFSubElementos")  )
					{
						if ( gxTv_SdtDynFormDFElem_Dfsubelementos == null )
						{
							// Sub-elements use DFSubElemento as the item element name, unlike the
							// other three collections, which use Item.
							gxTv_SdtDynFormDFElem_Dfsubelementos = new GxObjectCollection(context, "DynFormDFElem.DFSubElemento", "DynForm", "SdtDynFormDFElem_DFSubElemento", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtDynFormDFElem_Dfsubelementos.readxmlcollection(oReader, "DFSubElementos", "DFSubElemento");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts this pass; the count becomes the error code if nothing matched in it.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that consumed nothing means the current element is not one this type
					// knows. The tag name and the raw XML are appended to context.sSOAPErrMsg, and
					// the return becomes minus the pass count, which also ends the loop. For
					// example, an unknown element met on the third pass makes readxml return -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			// The result is positive when the closing tag was reached normally, and 0 or negative
			// when a Read failed or an unknown element was met.
			return GXSoapError;
		}


		/// <summary>
		/// Same as the four-argument overload with sIncludeState true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes this object as one element named sName, with every scalar field as a child in a
		/// fixed order followed by the non-null collections. Blank names and namespaces fall back
		/// to DynFormDFElem and DynForm. The child order matches the check order in readxml, which
		/// lets readxml consume consecutive children in a single pass.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DynFormDFElem";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "DynForm";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker [*:nosend] means the enclosing
			// element already declared it. In that case no xmlns is written and the marker is
			// stripped, so "[*:nosend]DynForm" becomes "DynForm". Any other namespace is declared
			// on this element.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str with length 6 and 0 decimals gives a right-aligned field that Trim then strips,
			// so 42 is written as "42" without padding.
			oWriter.WriteElement("DFElemId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemid), 6, 0)));
			// When this element's namespace is not DynForm, each child is given its own
			// xmlns="DynForm" so the children stay in DynForm. When the namespace is DynForm, the
			// children inherit it and no attribute is repeated.
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemver), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			// Guid.ToString gives the hyphenated 36-character form, which readxml parses back with
			// StrToGuid.
			oWriter.WriteElement("DFElemGUID", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemguid.ToString()));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			// Right-trimming here drops trailing spaces from every string field written.
			oWriter.WriteElement("DFElemName", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemname));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemCaption", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemcaption));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemDsc", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemdsc));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemClsName", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemclsname));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFDomId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfdomid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFDomDsp", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfdomdsp));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemType", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemtype));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemDsp", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemdsp));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemLen", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemlen), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemWth", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemwth), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemCntDec", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemcntdec), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemCntRows", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemcntrows), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemCntCols", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemcntcols), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			// Booleans are converted with StringUtil.BoolToStr and right-trimmed; readxml accepts
			// only "true" or "1" as true when reading them back.
			oWriter.WriteElement("DFElemForceSuggSel", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemforcesuggsel)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemDftVal", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemdftval));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemDateSel", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemdatesel)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemHasPmpt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemhaspmpt)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemLoadPrgName", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemloadprgname));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemDscPrgName", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemdscprgname));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemMinCntCharSugg", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemmincntcharsugg), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemMaxSuggRes", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemmaxsuggres), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemIsOrd", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemisord)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemUseBtns", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemusebtns)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemAllowIns", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemallowins)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemAllowUpd", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemallowupd)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemAllowDlt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemallowdlt)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemRegexVal", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemregexval));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemFileType", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemfiletype));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemIsFlt", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemisflt));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemLblWth", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemlblwth));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemCmpWth", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemcmpwth));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemIsVis", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemisvis)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemIsVisPrt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemisvisprt)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemPrtName", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemprtname));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemPrtAddRows", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemprtaddrows)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemPrtNumRowSkip", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemprtnumrowskip), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemIsColap", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemiscolap)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemIsGrp", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemisgrp)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemIsGrid", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemisgrid)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemFormPos", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFElem_Dfelemformpos), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemShwNbr", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFElem_Dfelemshwnbr)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemShwNbrLbl", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemshwnbrlbl));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("DFElemBtnPos", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelembtnpos));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			// DFElemMetadata is left out only when it is blank after right-trimming and still
			// flagged unset (1). A value that was explicitly assigned, even an empty one, is
			// written. For example, after construction "" with flag 1 is skipped, but after
			// setting "" through the property, flag 0 makes it appear as an empty element.
			if (!(string.IsNullOrEmpty(StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemmetadata)) && (gxTv_SdtDynFormDFElem_Dfelemmetadata_N==1)))
			{
				oWriter.WriteElement("DFElemMetadata", StringUtil.RTrim( gxTv_SdtDynFormDFElem_Dfelemmetadata));
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "DynForm");
				}
			}
			// Collections are written only when non-null. The namespace passed down is
			// "[*:nosend]DynForm" when this element is already in DynForm, so the collection and
			// its items skip a repeated xmlns; otherwise it is plain DynForm, so they declare it
			// themselves.
			if ( gxTv_SdtDynFormDFElem_Dffiltros != null )
			{
				string sNameSpace1;
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sNameSpace1 = "[*:nosend]DynForm";
				}
				else
				{
					sNameSpace1 = "DynForm";
				}
				gxTv_SdtDynFormDFElem_Dffiltros.writexmlcollection(oWriter, "DFFiltros", sNameSpace1, "Item", sNameSpace1);
			}
			// Same namespace handling as DFFiltros, with Item as the element name for each rule.
			if ( gxTv_SdtDynFormDFElem_Dfrules != null )
			{
				string sNameSpace1;
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sNameSpace1 = "[*:nosend]DynForm";
				}
				else
				{
					sNameSpace1 = "DynForm";
				}
				gxTv_SdtDynFormDFElem_Dfrules.writexmlcollection(oWriter, "DFRules", sNameSpace1, "Item", sNameSpace1);
			}
			// Same namespace handling for DFRestricciones, again with Item elements.
			if ( gxTv_SdtDynFormDFElem_Dfrestricciones != null )
			{
				string sNameSpace1;
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sNameSpace1 = "[*:nosend]DynForm";
				}
				else
				{
					sNameSpace1 = "DynForm";
				}
				gxTv_SdtDynFormDFElem_Dfrestricciones.writexmlcollection(oWriter, "DFRestricciones", sNameSpace1, "Item", sNameSpace1);
			}
			if ( gxTv_SdtDynFormDFElem_Dfsubelementos != null )
			{
				string sNameSpace1;
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sNameSpace1 = "[*:nosend]DynForm";
				}
				else
				{
					sNameSpace1 = "DynForm";
				}
				// Sub-element items are written as DFSubElemento elements, matching the item name
				// readxml passes to readxmlcollection.
				gxTv_SdtDynFormDFElem_Dfsubelementos.writexmlcollection(oWriter, "DFSubElementos", sNameSpace1, "DFSubElemento", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Builds the JSON representation with state included, through the overload below.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds every scalar field as a JSON property under the same names used in XML.
		/// DFElemMetadata is included regardless of its null flag, unlike in writexml. Collections
		/// are added only when they are non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DFElemId", gxTv_SdtDynFormDFElem_Dfelemid, false);
			AddObjectProperty("DFElemVer", gxTv_SdtDynFormDFElem_Dfelemver, false);
			AddObjectProperty("DFElemGUID", gxTv_SdtDynFormDFElem_Dfelemguid, false);
			AddObjectProperty("DFElemName", gxTv_SdtDynFormDFElem_Dfelemname, false);
			AddObjectProperty("DFElemCaption", gxTv_SdtDynFormDFElem_Dfelemcaption, false);
			AddObjectProperty("DFElemDsc", gxTv_SdtDynFormDFElem_Dfelemdsc, false);
			AddObjectProperty("DFElemClsName", gxTv_SdtDynFormDFElem_Dfelemclsname, false);
			AddObjectProperty("DFDomId", gxTv_SdtDynFormDFElem_Dfdomid, false);
			AddObjectProperty("DFDomDsp", gxTv_SdtDynFormDFElem_Dfdomdsp, false);
			AddObjectProperty("DFElemType", gxTv_SdtDynFormDFElem_Dfelemtype, false);
			AddObjectProperty("DFElemDsp", gxTv_SdtDynFormDFElem_Dfelemdsp, false);
			AddObjectProperty("DFElemLen", gxTv_SdtDynFormDFElem_Dfelemlen, false);
			AddObjectProperty("DFElemWth", gxTv_SdtDynFormDFElem_Dfelemwth, false);
			AddObjectProperty("DFElemCntDec", gxTv_SdtDynFormDFElem_Dfelemcntdec, false);
			AddObjectProperty("DFElemCntRows", gxTv_SdtDynFormDFElem_Dfelemcntrows, false);
			AddObjectProperty("DFElemCntCols", gxTv_SdtDynFormDFElem_Dfelemcntcols, false);
			AddObjectProperty("DFElemForceSuggSel", gxTv_SdtDynFormDFElem_Dfelemforcesuggsel, false);
			AddObjectProperty("DFElemDftVal", gxTv_SdtDynFormDFElem_Dfelemdftval, false);
			AddObjectProperty("DFElemDateSel", gxTv_SdtDynFormDFElem_Dfelemdatesel, false);
			AddObjectProperty("DFElemHasPmpt", gxTv_SdtDynFormDFElem_Dfelemhaspmpt, false);
			AddObjectProperty("DFElemLoadPrgName", gxTv_SdtDynFormDFElem_Dfelemloadprgname, false);
			AddObjectProperty("DFElemDscPrgName", gxTv_SdtDynFormDFElem_Dfelemdscprgname, false);
			AddObjectProperty("DFElemMinCntCharSugg", gxTv_SdtDynFormDFElem_Dfelemmincntcharsugg, false);
			AddObjectProperty("DFElemMaxSuggRes", gxTv_SdtDynFormDFElem_Dfelemmaxsuggres, false);
			AddObjectProperty("DFElemIsOrd", gxTv_SdtDynFormDFElem_Dfelemisord, false);
			AddObjectProperty("DFElemUseBtns", gxTv_SdtDynFormDFElem_Dfelemusebtns, false);
			AddObjectProperty("DFElemAllowIns", gxTv_SdtDynFormDFElem_Dfelemallowins, false);
			AddObjectProperty("DFElemAllowUpd", gxTv_SdtDynFormDFElem_Dfelemallowupd, false);
			AddObjectProperty("DFElemAllowDlt", gxTv_SdtDynFormDFElem_Dfelemallowdlt, false);
			AddObjectProperty("DFElemRegexVal", gxTv_SdtDynFormDFElem_Dfelemregexval, false);
			AddObjectProperty("DFElemFileType", gxTv_SdtDynFormDFElem_Dfelemfiletype, false);
			AddObjectProperty("DFElemIsFlt", gxTv_SdtDynFormDFElem_Dfelemisflt, false);
			AddObjectProperty("DFElemLblWth", gxTv_SdtDynFormDFElem_Dfelemlblwth, false);
			AddObjectProperty("DFElemCmpWth", gxTv_SdtDynFormDFElem_Dfelemcmpwth, false);
			AddObjectProperty("DFElemIsVis", gxTv_SdtDynFormDFElem_Dfelemisvis, false);
			AddObjectProperty("DFElemIsVisPrt", gxTv_SdtDynFormDFElem_Dfelemisvisprt, false);
			AddObjectProperty("DFElemPrtName", gxTv_SdtDynFormDFElem_Dfelemprtname, false);
			AddObjectProperty("DFElemPrtAddRows", gxTv_SdtDynFormDFElem_Dfelemprtaddrows, false);
			AddObjectProperty("DFElemPrtNumRowSkip", gxTv_SdtDynFormDFElem_Dfelemprtnumrowskip, false);
			AddObjectProperty("DFElemIsColap", gxTv_SdtDynFormDFElem_Dfelemiscolap, false);
			AddObjectProperty("DFElemIsGrp", gxTv_SdtDynFormDFElem_Dfelemisgrp, false);
			AddObjectProperty("DFElemIsGrid", gxTv_SdtDynFormDFElem_Dfelemisgrid, false);
			AddObjectProperty("DFElemFormPos", gxTv_SdtDynFormDFElem_Dfelemformpos, false);
			AddObjectProperty("DFElemShwNbr", gxTv_SdtDynFormDFElem_Dfelemshwnbr, false);
			AddObjectProperty("DFElemShwNbrLbl", gxTv_SdtDynFormDFElem_Dfelemshwnbrlbl, false);
			AddObjectProperty("DFElemBtnPos", gxTv_SdtDynFormDFElem_Dfelembtnpos, false);
			AddObjectProperty("DFElemMetadata", gxTv_SdtDynFormDFElem_Dfelemmetadata, false);


			// A collection getter called earlier creates an empty collection, which then shows up
			// here as an empty property.
			if (gxTv_SdtDynFormDFElem_Dffiltros != null)
			{
				AddObjectProperty("DFFiltros", gxTv_SdtDynFormDFElem_Dffiltros, false);
			}
			if (gxTv_SdtDynFormDFElem_Dfrules != null)
			{
				AddObjectProperty("DFRules", gxTv_SdtDynFormDFElem_Dfrules, false);
			}
			if (gxTv_SdtDynFormDFElem_Dfrestricciones != null)
			{
				AddObjectProperty("DFRestricciones", gxTv_SdtDynFormDFElem_Dfrestricciones, false);
			}
			if (gxTv_SdtDynFormDFElem_Dfsubelementos != null)
			{
				AddObjectProperty("DFSubElementos", gxTv_SdtDynFormDFElem_Dfsubelementos, false);
			}
		}


		#endregion

		#region Properties

		/// <summary>
		/// Each scalar property is a plain get/set over its field. The XmlElement and SoapElement
		/// names are what ToXml and FromXml use, and they match the element names writexml and
		/// readxml use.
		/// </summary>
		[  XmlElement(ElementName = "DFElemId"   )]
		[  SoapElement(ElementName = "DFElemId" )]
		public int gxTpr_Dfelemid
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemid; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemid = value;
			}
		}

		[  XmlElement(ElementName = "DFElemVer"   )]
		[  SoapElement(ElementName = "DFElemVer" )]
		public int gxTpr_Dfelemver
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemver; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemver = value;
			}
		}

		/// <summary>
		/// Guid.Empty unless assigned. Through XmlSerializer it is read and written in the standard
		/// Guid text form.
		/// </summary>
		[  SoapElement(ElementName = "DFElemGUID" )]
		[  XmlElement(ElementName = "DFElemGUID"   )]
		public Guid gxTpr_Dfelemguid
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemguid; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemguid = value;
			}
		}

		[  SoapElement(ElementName = "DFElemName" )]
		[  XmlElement(ElementName = "DFElemName"   )]
		public string gxTpr_Dfelemname
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemname; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemname = value;
			}
		}

		[  SoapElement(ElementName = "DFElemCaption" )]
		[  XmlElement(ElementName = "DFElemCaption"   )]
		public string gxTpr_Dfelemcaption
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemcaption; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemcaption = value;
			}
		}

		[  XmlElement(ElementName = "DFElemDsc"   )]
		[  SoapElement(ElementName = "DFElemDsc" )]
		public string gxTpr_Dfelemdsc
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemdsc; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemdsc = value;
			}
		}

		[  SoapElement(ElementName = "DFElemClsName" )]
		[  XmlElement(ElementName = "DFElemClsName"   )]
		public string gxTpr_Dfelemclsname
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemclsname; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemclsname = value;
			}
		}

		[  XmlElement(ElementName = "DFDomId"   )]
		[  SoapElement(ElementName = "DFDomId" )]
		public int gxTpr_Dfdomid
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfdomid; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfdomid = value;
			}
		}

		[  XmlElement(ElementName = "DFDomDsp"   )]
		[  SoapElement(ElementName = "DFDomDsp" )]
		public string gxTpr_Dfdomdsp
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfdomdsp; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfdomdsp = value;
			}
		}

		[  SoapElement(ElementName = "DFElemType" )]
		[  XmlElement(ElementName = "DFElemType"   )]
		public string gxTpr_Dfelemtype
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemtype; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemtype = value;
			}
		}

		[  XmlElement(ElementName = "DFElemDsp"   )]
		[  SoapElement(ElementName = "DFElemDsp" )]
		public string gxTpr_Dfelemdsp
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemdsp; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemdsp = value;
			}
		}

		[  SoapElement(ElementName = "DFElemLen" )]
		[  XmlElement(ElementName = "DFElemLen"   )]
		public int gxTpr_Dfelemlen
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemlen; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemlen = value;
			}
		}

		[  XmlElement(ElementName = "DFElemWth"   )]
		[  SoapElement(ElementName = "DFElemWth" )]
		public int gxTpr_Dfelemwth
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemwth; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemwth = value;
			}
		}

		[  XmlElement(ElementName = "DFElemCntDec"   )]
		[  SoapElement(ElementName = "DFElemCntDec" )]
		public int gxTpr_Dfelemcntdec
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemcntdec; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemcntdec = value;
			}
		}

		[  SoapElement(ElementName = "DFElemCntRows" )]
		[  XmlElement(ElementName = "DFElemCntRows"   )]
		public int gxTpr_Dfelemcntrows
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemcntrows; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemcntrows = value;
			}
		}

		[  SoapElement(ElementName = "DFElemCntCols" )]
		[  XmlElement(ElementName = "DFElemCntCols"   )]
		public int gxTpr_Dfelemcntcols
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemcntcols; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemcntcols = value;
			}
		}

		[  XmlElement(ElementName = "DFElemForceSuggSel"   )]
		[  SoapElement(ElementName = "DFElemForceSuggSel" )]
		public bool gxTpr_Dfelemforcesuggsel
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemforcesuggsel; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemforcesuggsel = value;
			}
		}

		[  XmlElement(ElementName = "DFElemDftVal"   )]
		[  SoapElement(ElementName = "DFElemDftVal" )]
		public string gxTpr_Dfelemdftval
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemdftval; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemdftval = value;
			}
		}

		[  XmlElement(ElementName = "DFElemDateSel"   )]
		[  SoapElement(ElementName = "DFElemDateSel" )]
		public bool gxTpr_Dfelemdatesel
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemdatesel; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemdatesel = value;
			}
		}

		[  XmlElement(ElementName = "DFElemHasPmpt"   )]
		[  SoapElement(ElementName = "DFElemHasPmpt" )]
		public bool gxTpr_Dfelemhaspmpt
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemhaspmpt; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemhaspmpt = value;
			}
		}

		[  SoapElement(ElementName = "DFElemLoadPrgName" )]
		[  XmlElement(ElementName = "DFElemLoadPrgName"   )]
		public string gxTpr_Dfelemloadprgname
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemloadprgname; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemloadprgname = value;
			}
		}

		[  XmlElement(ElementName = "DFElemDscPrgName"   )]
		[  SoapElement(ElementName = "DFElemDscPrgName" )]
		public string gxTpr_Dfelemdscprgname
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemdscprgname; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemdscprgname = value;
			}
		}

		[  SoapElement(ElementName = "DFElemMinCntCharSugg" )]
		[  XmlElement(ElementName = "DFElemMinCntCharSugg"   )]
		public int gxTpr_Dfelemmincntcharsugg
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemmincntcharsugg; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemmincntcharsugg = value;
			}
		}

		[  XmlElement(ElementName = "DFElemMaxSuggRes"   )]
		[  SoapElement(ElementName = "DFElemMaxSuggRes" )]
		public int gxTpr_Dfelemmaxsuggres
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemmaxsuggres; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemmaxsuggres = value;
			}
		}

		[  SoapElement(ElementName = "DFElemIsOrd" )]
		[  XmlElement(ElementName = "DFElemIsOrd"   )]
		public bool gxTpr_Dfelemisord
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemisord; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemisord = value;
			}
		}

		[  XmlElement(ElementName = "DFElemUseBtns"   )]
		[  SoapElement(ElementName = "DFElemUseBtns" )]
		public bool gxTpr_Dfelemusebtns
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemusebtns; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemusebtns = value;
			}
		}

		[  XmlElement(ElementName = "DFElemAllowIns"   )]
		[  SoapElement(ElementName = "DFElemAllowIns" )]
		public bool gxTpr_Dfelemallowins
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemallowins; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemallowins = value;
			}
		}

		[  SoapElement(ElementName = "DFElemAllowUpd" )]
		[  XmlElement(ElementName = "DFElemAllowUpd"   )]
		public bool gxTpr_Dfelemallowupd
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemallowupd; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemallowupd = value;
			}
		}

		[  XmlElement(ElementName = "DFElemAllowDlt"   )]
		[  SoapElement(ElementName = "DFElemAllowDlt" )]
		public bool gxTpr_Dfelemallowdlt
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemallowdlt; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemallowdlt = value;
			}
		}

		[  XmlElement(ElementName = "DFElemRegexVal"   )]
		[  SoapElement(ElementName = "DFElemRegexVal" )]
		public string gxTpr_Dfelemregexval
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemregexval; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemregexval = value;
			}
		}

		[  SoapElement(ElementName = "DFElemFileType" )]
		[  XmlElement(ElementName = "DFElemFileType"   )]
		public string gxTpr_Dfelemfiletype
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemfiletype; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemfiletype = value;
			}
		}

		[  XmlElement(ElementName = "DFElemIsFlt"   )]
		[  SoapElement(ElementName = "DFElemIsFlt" )]
		public string gxTpr_Dfelemisflt
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemisflt; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemisflt = value;
			}
		}

		[  XmlElement(ElementName = "DFElemLblWth"   )]
		[  SoapElement(ElementName = "DFElemLblWth" )]
		public string gxTpr_Dfelemlblwth
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemlblwth; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemlblwth = value;
			}
		}

		[  SoapElement(ElementName = "DFElemCmpWth" )]
		[  XmlElement(ElementName = "DFElemCmpWth"   )]
		public string gxTpr_Dfelemcmpwth
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemcmpwth; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemcmpwth = value;
			}
		}

		[  SoapElement(ElementName = "DFElemIsVis" )]
		[  XmlElement(ElementName = "DFElemIsVis"   )]
		public bool gxTpr_Dfelemisvis
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemisvis; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemisvis = value;
			}
		}

		[  XmlElement(ElementName = "DFElemIsVisPrt"   )]
		[  SoapElement(ElementName = "DFElemIsVisPrt" )]
		public bool gxTpr_Dfelemisvisprt
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemisvisprt; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemisvisprt = value;
			}
		}

		[  XmlElement(ElementName = "DFElemPrtName"   )]
		[  SoapElement(ElementName = "DFElemPrtName" )]
		public string gxTpr_Dfelemprtname
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemprtname; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemprtname = value;
			}
		}

		[  XmlElement(ElementName = "DFElemPrtAddRows"   )]
		[  SoapElement(ElementName = "DFElemPrtAddRows" )]
		public bool gxTpr_Dfelemprtaddrows
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemprtaddrows; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemprtaddrows = value;
			}
		}

		[  XmlElement(ElementName = "DFElemPrtNumRowSkip"   )]
		[  SoapElement(ElementName = "DFElemPrtNumRowSkip" )]
		public int gxTpr_Dfelemprtnumrowskip
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemprtnumrowskip; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemprtnumrowskip = value;
			}
		}

		[  XmlElement(ElementName = "DFElemIsColap"   )]
		[  SoapElement(ElementName = "DFElemIsColap" )]
		public bool gxTpr_Dfelemiscolap
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemiscolap; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemiscolap = value;
			}
		}

		[  SoapElement(ElementName = "DFElemIsGrp" )]
		[  XmlElement(ElementName = "DFElemIsGrp"   )]
		public bool gxTpr_Dfelemisgrp
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemisgrp; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemisgrp = value;
			}
		}

		[  XmlElement(ElementName = "DFElemIsGrid"   )]
		[  SoapElement(ElementName = "DFElemIsGrid" )]
		public bool gxTpr_Dfelemisgrid
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemisgrid; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemisgrid = value;
			}
		}

		[  SoapElement(ElementName = "DFElemFormPos" )]
		[  XmlElement(ElementName = "DFElemFormPos"   )]
		public int gxTpr_Dfelemformpos
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemformpos; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemformpos = value;
			}
		}

		[  XmlElement(ElementName = "DFElemShwNbr"   )]
		[  SoapElement(ElementName = "DFElemShwNbr" )]
		public bool gxTpr_Dfelemshwnbr
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemshwnbr; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemshwnbr = value;
			}
		}

		[  SoapElement(ElementName = "DFElemShwNbrLbl" )]
		[  XmlElement(ElementName = "DFElemShwNbrLbl"   )]
		public string gxTpr_Dfelemshwnbrlbl
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemshwnbrlbl; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelemshwnbrlbl = value;
			}
		}

		[  XmlElement(ElementName = "DFElemBtnPos"   )]
		[  SoapElement(ElementName = "DFElemBtnPos" )]
		public string gxTpr_Dfelembtnpos
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelembtnpos; 
			}
			set { 
				gxTv_SdtDynFormDFElem_Dfelembtnpos = value;
			}
		}

		[  SoapElement(ElementName = "DFElemMetadata" )]
		[  XmlElement(ElementName = "DFElemMetadata"   )]
		public string gxTpr_Dfelemmetadata
		{
			get { 
				return gxTv_SdtDynFormDFElem_Dfelemmetadata; 
			}
			// Any assignment, including an empty string, sets the null flag to 0, so the value is
			// serialized from then on. On an existing object, only initialize sets the flag back
			// to 1.
			set { 
				gxTv_SdtDynFormDFElem_Dfelemmetadata_N = 0;
				gxTv_SdtDynFormDFElem_Dfelemmetadata = value;
			}
		}

		/// <summary>
		/// XmlSerializer calls a ShouldSerialize method named after a property to decide whether to
		/// emit it. ToXml therefore omits DFElemMetadata while the flag is 1.
		/// </summary>
		public bool ShouldSerializegxTpr_Dfelemmetadata()
		{
			return gxTv_SdtDynFormDFElem_Dfelemmetadata_N == 0 ;
		}

		/// <summary>
		/// The DFFiltros property XmlSerializer uses, as an array. Items are accepted under element
		/// name Item as SdtDynFormFilterElementForm, or under DynFormFilterElementForm as the
		/// nested compatibility subclass.
		/// </summary>
		[SoapElement(ElementName="DFFiltros" )]
		[XmlArray(ElementName="DFFiltros"  )]
		[XmlArrayItem(ElementName="DynFormFilterElementForm"  , Type= typeof(SdtDynFormDFElem.gxTv_SdtDynFormDFElem_Dffiltros_SdtDynFormFilterElementForm_80compatibility ), IsNullable=false, Namespace="DynForm")]
		[XmlArrayItem(ElementName="Item"  , Type= typeof(SdtDynFormFilterElementForm ), IsNullable=false, Namespace="DynForm")]
		public GxObjectCollection gxTpr_Dffiltros_GxObjectCollection
		{
			// The getter creates an empty collection on first access and casts the stored value to
			// GxObjectCollection. If a different IGxCollection implementation was assigned through
			// gxTpr_Dffiltros, this cast throws InvalidCastException.
			get {
				if ( gxTv_SdtDynFormDFElem_Dffiltros == null )
				{
					gxTv_SdtDynFormDFElem_Dffiltros = new GxObjectCollection(context, "DynFormFilterElementForm", "DynForm", "SdtDynFormFilterElementForm", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtDynFormDFElem_Dffiltros;
			}
			// Ends by storing value cast to GxObjectCollection, replacing whatever the field held;
			// a null value leaves the field null.
			set {
				if ( gxTv_SdtDynFormDFElem_Dffiltros == null )
				{
					gxTv_SdtDynFormDFElem_Dffiltros = new GxObjectCollection(context, "DynFormFilterElementForm", "DynForm", "SdtDynFormFilterElementForm", "GXflow.Programs");
				}
				gxTv_SdtDynFormDFElem_Dffiltros = (GxObjectCollection) value;
			}
		}

		/// <summary>
		/// Code-facing view of the same field, hidden from XmlSerializer and SOAP. The getter turns
		/// a null collection into an empty one, which writexml and ToJSON will then output. The
		/// setter stores any IGxCollection, including null.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Dffiltros
		{
			get {
				if ( gxTv_SdtDynFormDFElem_Dffiltros == null )
				{
					gxTv_SdtDynFormDFElem_Dffiltros = new GxObjectCollection(context, "DynFormFilterElementForm", "DynForm", "SdtDynFormFilterElementForm", "GXflow.Programs");
				}
				return gxTv_SdtDynFormDFElem_Dffiltros;
			}
			set {
				gxTv_SdtDynFormDFElem_Dffiltros = value;
			}
		}

		/// <summary>
		/// Drops the collection, so writexml and ToJSON leave DFFiltros out. The next getter call
		/// recreates it empty.
		/// </summary>
		public void gxTv_SdtDynFormDFElem_Dffiltros_SetNull()
		{
			gxTv_SdtDynFormDFElem_Dffiltros = null;
		}

		/// <summary>
		/// Checks the field directly, so unlike the getter it never creates the collection.
		/// </summary>
		public bool gxTv_SdtDynFormDFElem_Dffiltros_IsNull()
		{
			if (gxTv_SdtDynFormDFElem_Dffiltros == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same pattern as DFFiltros, for DFRules. Items map to SdtDynFormElementRule under Item,
		/// or to the compatibility subclass under DynFormElementRule.
		/// </summary>
		[SoapElement(ElementName="DFRules" )]
		[XmlArray(ElementName="DFRules"  )]
		[XmlArrayItem(ElementName="Item"  , Type= typeof(SdtDynFormElementRule ), IsNullable=false, Namespace="DynForm")]
		[XmlArrayItem(ElementName="DynFormElementRule"  , Type= typeof(SdtDynFormDFElem.gxTv_SdtDynFormDFElem_Dfrules_SdtDynFormElementRule_80compatibility ), IsNullable=false, Namespace="DynForm")]
		public GxObjectCollection gxTpr_Dfrules_GxObjectCollection
		{
			// Lazy creation and GxObjectCollection cast as in the DFFiltros getter.
			get {
				if ( gxTv_SdtDynFormDFElem_Dfrules == null )
				{
					gxTv_SdtDynFormDFElem_Dfrules = new GxObjectCollection(context, "DynFormElementRule", "DynForm", "SdtDynFormElementRule", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtDynFormDFElem_Dfrules;
			}
			set {
				if ( gxTv_SdtDynFormDFElem_Dfrules == null )
				{
					gxTv_SdtDynFormDFElem_Dfrules = new GxObjectCollection(context, "DynFormElementRule", "DynForm", "SdtDynFormElementRule", "GXflow.Programs");
				}
				gxTv_SdtDynFormDFElem_Dfrules = (GxObjectCollection) value;
			}
		}

		/// <summary>
		/// Getter creates an empty rules collection when null, with the same output side effect as
		/// the DFFiltros getter.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Dfrules
		{
			get {
				if ( gxTv_SdtDynFormDFElem_Dfrules == null )
				{
					gxTv_SdtDynFormDFElem_Dfrules = new GxObjectCollection(context, "DynFormElementRule", "DynForm", "SdtDynFormElementRule", "GXflow.Programs");
				}
				return gxTv_SdtDynFormDFElem_Dfrules;
			}
			set {
				gxTv_SdtDynFormDFElem_Dfrules = value;
			}
		}

		/// <summary>
		/// Removes the rules collection so it is omitted from writexml and ToJSON.
		/// </summary>
		public void gxTv_SdtDynFormDFElem_Dfrules_SetNull()
		{
			gxTv_SdtDynFormDFElem_Dfrules = null;
		}

		public bool gxTv_SdtDynFormDFElem_Dfrules_IsNull()
		{
			if (gxTv_SdtDynFormDFElem_Dfrules == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same pattern for DFRestricciones; its array item declarations name the GXflow namespace
		/// rather than DynForm.
		/// </summary>
		[SoapElement(ElementName="DFRestricciones" )]
		[XmlArray(ElementName="DFRestricciones"  )]
		[XmlArrayItem(ElementName="Item"  , Type= typeof(SdtDynFormRestrictionElementForm ), IsNullable=false, Namespace="GXflow")]
		[XmlArrayItem(ElementName="DynFormRestrictionElementForm"  , Type= typeof(SdtDynFormDFElem.gxTv_SdtDynFormDFElem_Dfrestricciones_SdtDynFormRestrictionElementForm_80compatibility ), IsNullable=false, Namespace="GXflow")]
		public GxObjectCollection gxTpr_Dfrestricciones_GxObjectCollection
		{
			get {
				if ( gxTv_SdtDynFormDFElem_Dfrestricciones == null )
				{
					gxTv_SdtDynFormDFElem_Dfrestricciones = new GxObjectCollection(context, "DynFormRestrictionElementForm", "DynForm", "SdtDynFormRestrictionElementForm", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtDynFormDFElem_Dfrestricciones;
			}
			set {
				if ( gxTv_SdtDynFormDFElem_Dfrestricciones == null )
				{
					gxTv_SdtDynFormDFElem_Dfrestricciones = new GxObjectCollection(context, "DynFormRestrictionElementForm", "DynForm", "SdtDynFormRestrictionElementForm", "GXflow.Programs");
				}
				gxTv_SdtDynFormDFElem_Dfrestricciones = (GxObjectCollection) value;
			}
		}

		/// <summary>
		/// Getter creates an empty restrictions collection when null, with the same output side
		/// effect.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Dfrestricciones
		{
			get {
				if ( gxTv_SdtDynFormDFElem_Dfrestricciones == null )
				{
					gxTv_SdtDynFormDFElem_Dfrestricciones = new GxObjectCollection(context, "DynFormRestrictionElementForm", "DynForm", "SdtDynFormRestrictionElementForm", "GXflow.Programs");
				}
				return gxTv_SdtDynFormDFElem_Dfrestricciones;
			}
			set {
				gxTv_SdtDynFormDFElem_Dfrestricciones = value;
			}
		}

		/// <summary>
		/// Removes the restrictions collection so it is omitted from output until a getter
		/// recreates it.
		/// </summary>
		public void gxTv_SdtDynFormDFElem_Dfrestricciones_SetNull()
		{
			gxTv_SdtDynFormDFElem_Dfrestricciones = null;
		}

		public bool gxTv_SdtDynFormDFElem_Dfrestricciones_IsNull()
		{
			if (gxTv_SdtDynFormDFElem_Dfrestricciones == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same pattern for DFSubElementos. Items are read and written as DFSubElemento, or as
		/// DynFormDFElem.DFSubElemento through the compatibility subclass, and the item
		/// declarations name no namespace.
		/// </summary>
		[SoapElement(ElementName="DFSubElementos" )]
		[XmlArray(ElementName="DFSubElementos"  )]
		[XmlArrayItem(ElementName="DynFormDFElem.DFSubElemento"  , Type= typeof(SdtDynFormDFElem.gxTv_SdtDynFormDFElem_Dfsubelementos_SdtDynFormDFElem_DFSubElemento_80compatibility ), IsNullable=false)]
		[XmlArrayItem(ElementName="DFSubElemento"  , Type= typeof(SdtDynFormDFElem_DFSubElemento ), IsNullable=false)]
		public GxObjectCollection gxTpr_Dfsubelementos_GxObjectCollection
		{
			get {
				if ( gxTv_SdtDynFormDFElem_Dfsubelementos == null )
				{
					gxTv_SdtDynFormDFElem_Dfsubelementos = new GxObjectCollection(context, "DynFormDFElem.DFSubElemento", "DynForm", "SdtDynFormDFElem_DFSubElemento", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtDynFormDFElem_Dfsubelementos;
			}
			set {
				if ( gxTv_SdtDynFormDFElem_Dfsubelementos == null )
				{
					gxTv_SdtDynFormDFElem_Dfsubelementos = new GxObjectCollection(context, "DynFormDFElem.DFSubElemento", "DynForm", "SdtDynFormDFElem_DFSubElemento", "GXflow.Programs");
				}
				gxTv_SdtDynFormDFElem_Dfsubelementos = (GxObjectCollection) value;
			}
		}

		/// <summary>
		/// Getter creates an empty sub-element collection when null, with the same output side
		/// effect.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Dfsubelementos
		{
			get {
				if ( gxTv_SdtDynFormDFElem_Dfsubelementos == null )
				{
					gxTv_SdtDynFormDFElem_Dfsubelementos = new GxObjectCollection(context, "DynFormDFElem.DFSubElemento", "DynForm", "SdtDynFormDFElem_DFSubElemento", "GXflow.Programs");
				}
				return gxTv_SdtDynFormDFElem_Dfsubelementos;
			}
			set {
				gxTv_SdtDynFormDFElem_Dfsubelementos = value;
			}
		}

		/// <summary>
		/// Removes the sub-element collection so writexml and ToJSON leave DFSubElementos out.
		/// </summary>
		public void gxTv_SdtDynFormDFElem_Dfsubelementos_SetNull()
		{
			gxTv_SdtDynFormDFElem_Dfsubelementos = null;
		}

		public bool gxTv_SdtDynFormDFElem_Dfsubelementos_IsNull()
		{
			if (gxTv_SdtDynFormDFElem_Dfsubelementos == null)
			{
				return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Resets every string to empty and metadata to unset. It then sets the non-zero defaults:
		/// Dfelemisvisprt true and Dfelemprtnumrowskip 1. Only the context constructor calls it
		/// here, so instances from the parameterless constructor keep false and 0 for those two
		/// unless the XML supplies them. Collections and numeric fields other than these are not
		/// touched, so calling it on a used object keeps its collections.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDynFormDFElem_Dfelemname = "";
			gxTv_SdtDynFormDFElem_Dfelemcaption = "";
			gxTv_SdtDynFormDFElem_Dfelemdsc = "";
			gxTv_SdtDynFormDFElem_Dfelemclsname = "";
			gxTv_SdtDynFormDFElem_Dfdomdsp = "";
			gxTv_SdtDynFormDFElem_Dfelemtype = "";
			gxTv_SdtDynFormDFElem_Dfelemdsp = "";
			gxTv_SdtDynFormDFElem_Dfelemdftval = "";
			gxTv_SdtDynFormDFElem_Dfelemloadprgname = "";
			gxTv_SdtDynFormDFElem_Dfelemdscprgname = "";
			gxTv_SdtDynFormDFElem_Dfelemregexval = "";
			gxTv_SdtDynFormDFElem_Dfelemfiletype = "";
			gxTv_SdtDynFormDFElem_Dfelemisflt = "";
			gxTv_SdtDynFormDFElem_Dfelemlblwth = "";
			gxTv_SdtDynFormDFElem_Dfelemcmpwth = "";
			gxTv_SdtDynFormDFElem_Dfelemprtname = "";
			gxTv_SdtDynFormDFElem_Dfelemshwnbrlbl = "";
			gxTv_SdtDynFormDFElem_Dfelembtnpos = "";
			gxTv_SdtDynFormDFElem_Dfelemmetadata = "";
			gxTv_SdtDynFormDFElem_Dfelemmetadata_N = 1;
			gxTv_SdtDynFormDFElem_Dfelemguid = Guid.Empty;
			gxTv_SdtDynFormDFElem_Dfelemisvisprt = true;
			gxTv_SdtDynFormDFElem_Dfelemprtnumrowskip = 1;
			sTagName = "";

		}

		/// <summary>
		/// Empty subclass used as an XmlArrayItem type, so XmlSerializer can map the alternative
		/// item element name DynFormFilterElementForm onto the same data as Item.
		/// </summary>
		public class gxTv_SdtDynFormDFElem_Dffiltros_SdtDynFormFilterElementForm_80compatibility : GXflow.Programs.SdtDynFormFilterElementForm
		{
			public gxTv_SdtDynFormDFElem_Dffiltros_SdtDynFormFilterElementForm_80compatibility()
			{
			}
		}

		/// <summary>
		/// Same role for rule items read or written under the element name DynFormElementRule.
		/// </summary>
		public class gxTv_SdtDynFormDFElem_Dfrules_SdtDynFormElementRule_80compatibility : GXflow.Programs.SdtDynFormElementRule
		{
			public gxTv_SdtDynFormDFElem_Dfrules_SdtDynFormElementRule_80compatibility()
			{
			}
		}

		/// <summary>
		/// Same role for restriction items under the element name DynFormRestrictionElementForm.
		/// </summary>
		public class gxTv_SdtDynFormDFElem_Dfrestricciones_SdtDynFormRestrictionElementForm_80compatibility : GXflow.Programs.SdtDynFormRestrictionElementForm
		{
			public gxTv_SdtDynFormDFElem_Dfrestricciones_SdtDynFormRestrictionElementForm_80compatibility()
			{
			}
		}

		/// <summary>
		/// Same role for sub-element items under the element name DynFormDFElem.DFSubElemento.
		/// </summary>
		public class gxTv_SdtDynFormDFElem_Dfsubelementos_SdtDynFormDFElem_DFSubElemento_80compatibility : GXflow.Programs.SdtDynFormDFElem_DFSubElemento
		{
			public gxTv_SdtDynFormDFElem_Dfsubelementos_SdtDynFormDFElem_DFSubElemento_80compatibility()
			{
			}
		}
	}
}
