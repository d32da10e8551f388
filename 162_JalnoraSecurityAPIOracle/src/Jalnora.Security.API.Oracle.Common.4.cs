/*
 * Holds one authentication entry: a name, type, function, two flags, an impersonate string and
 * seven optional provider objects. It converts the entry to and from XML and JSON. readxml and
 * writexml walk the elements in a fixed order through the GeneXus XML reader and writer, and hand
 * each nested provider element to that object's own readxml or writexml. ToXml and FromXml instead
 * run the .NET XmlSerializer over the attributed gxTpr_ properties. The provider fields start null
 * and are created on demand by their getters or by readxml. Because writexml and ToJSON emit a
 * provider only when its field is non-null, merely reading a provider property changes their
 * output.
 */
namespace Jalnora.Security.API
{
	using System;
	using System.Collections;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Web.Security;
	using GeneXus.Services;
	using GeneXus.Search;
	[XmlSerializerFormatAttribute]
	[XmlRootAttribute(ElementName = "CacheRepository.Authentication")]
	[XmlType(TypeName = "CacheRepository.Authentication", Namespace = "jalnora.security")]
	[Serializable]
	[XmlInclude(typeof(SdtAuthenticationCustomSDT))]
	[XmlInclude(typeof(SdtAuthenticationFacebookSDT))]
	[XmlInclude(typeof(SdtAuthenticationGAMRemoteSDT))]
	[XmlInclude(typeof(SdtAuthenticationGoogleSDT))]
	[XmlInclude(typeof(SdtAuthenticationOpenIdSDT))]
	[XmlInclude(typeof(SdtAuthenticationTwitterSDT))]
	[XmlInclude(typeof(SdtAuthenticationWebServiceSDT))]
	public partial class SdtCacheRepository_Authentication : GxUserType
	{
		/// <summary>
		/// Static, so every instance shares one table; JsonMap creates it lazily on first use.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Per-pass flag in readxml: 1 once some known element was consumed in the current loop
		/// pass, 0 otherwise.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts readxml loop passes; its negation becomes the error code when a pass consumes
		/// nothing.
		/// </summary>
		protected short nOutParmCount;
		protected string gxTv_SdtCacheRepository_Authentication_Name;
		protected string gxTv_SdtCacheRepository_Authentication_Type;
		protected string gxTv_SdtCacheRepository_Authentication_Function;
		protected SdtAuthenticationWebServiceSDT gxTv_SdtCacheRepository_Authentication_Externalwebservice = null;
		protected bool gxTv_SdtCacheRepository_Authentication_Needusername;
		protected bool gxTv_SdtCacheRepository_Authentication_Redirtoauthenticate;
		protected SdtAuthenticationCustomSDT gxTv_SdtCacheRepository_Authentication_Custom = null;
		protected SdtAuthenticationOpenIdSDT gxTv_SdtCacheRepository_Authentication_Openid = null;
		protected SdtAuthenticationFacebookSDT gxTv_SdtCacheRepository_Authentication_Facebook = null;
		protected SdtAuthenticationTwitterSDT gxTv_SdtCacheRepository_Authentication_Twitter = null;
		protected SdtAuthenticationGoogleSDT gxTv_SdtCacheRepository_Authentication_Google = null;
		protected SdtAuthenticationGAMRemoteSDT gxTv_SdtCacheRepository_Authentication_Gamremote = null;
		protected string gxTv_SdtCacheRepository_Authentication_Impersonate;
		/// <summary>
		/// Name of the element readxml started on; the loop ends when the reader returns to a
		/// non-start node with this name.
		/// </summary>
		protected string sTagName;

		/// <summary>
		/// Used by XmlSerializer, which needs a public parameterless constructor; it sets the four
		/// strings to empty but does not set context or sTagName.
		/// </summary>
		public SdtCacheRepository_Authentication()
		{
			/* Constructor for serialization */
			gxTv_SdtCacheRepository_Authentication_Name = "";

			gxTv_SdtCacheRepository_Authentication_Type = "";

			gxTv_SdtCacheRepository_Authentication_Function = "";

			gxTv_SdtCacheRepository_Authentication_Impersonate = "";

		}

		/// <summary>
		/// Context must be assigned before anything that creates provider objects, since they are
		/// built with new ...(context).
		/// </summary>
		public SdtCacheRepository_Authentication(IGxContext context)
		{
			this.context = context;
			// Clears the strings, so a fresh instance holds empty strings rather than null.
			initialize();
		}

		#region Json
		/// <summary>
		/// Returns the table entry for value, or null when the key is absent.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// includeState and name are not read here; the output root and element names come from the
		/// class and property XML attributes.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			// The serializer's default namespace is sNameSpace, so the same object can be emitted
			// under different namespaces.
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
			// With includeHeader false, the <?xml ...?> declaration is left out.
			writerSettings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, writerSettings);
			XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
			// Maps the empty prefix to sNameSpace, so elements carry a default xmlns rather than a
			// generated prefix.
			xmlSerializerNamespaces.Add(String.Empty, sNameSpace);
			ser.Serialize(xmlWriter, this, xmlSerializerNamespaces);
			// Rewinds the memory stream so the reader starts from the first serialized byte.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			string XMLString = sr.ReadToEnd();
			stream.Close();
			return XMLString;
		}

		/// <summary>
		/// Replaces every field with the parsed values. The namespace is always jalnora.security
		/// and name is not used.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns early and leaves every field as it was.
			if (s.Trim().Length == 0) return;
			SdtCacheRepository_Authentication obj;
			// Unlike ToXml, the namespace here is fixed, so XML produced by ToXml with another
			// namespace is not parsed by this call.
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			// The serializer builds a separate instance through the parameterless constructor; its
			// values are copied over below and the instance is then dropped.
			obj = (Jalnora.Security.API.SdtCacheRepository_Authentication)(ser.Deserialize(sr));
			sr.Close();

			// Provider values are read through the obj getters, which create an empty provider for
			// any element absent from the input, so after this call none of the seven provider
			// fields is null.
			gxTv_SdtCacheRepository_Authentication_Name = obj.gxTpr_Name;
			gxTv_SdtCacheRepository_Authentication_Type = obj.gxTpr_Type;
			gxTv_SdtCacheRepository_Authentication_Function = obj.gxTpr_Function;
			gxTv_SdtCacheRepository_Authentication_Needusername = obj.gxTpr_Needusername;
			gxTv_SdtCacheRepository_Authentication_Redirtoauthenticate = obj.gxTpr_Redirtoauthenticate;
			// Reference assignment: this object and the discarded obj share the same provider
			// instances.
			gxTv_SdtCacheRepository_Authentication_Externalwebservice = obj.gxTpr_Externalwebservice;
			gxTv_SdtCacheRepository_Authentication_Custom = obj.gxTpr_Custom;
			gxTv_SdtCacheRepository_Authentication_Openid = obj.gxTpr_Openid;
			gxTv_SdtCacheRepository_Authentication_Facebook = obj.gxTpr_Facebook;
			gxTv_SdtCacheRepository_Authentication_Twitter = obj.gxTpr_Twitter;
			gxTv_SdtCacheRepository_Authentication_Google = obj.gxTpr_Google;
			gxTv_SdtCacheRepository_Authentication_Gamremote = obj.gxTpr_Gamremote;
			gxTv_SdtCacheRepository_Authentication_Impersonate = obj.gxTpr_Impersonate;
		}

		/// <summary>
		/// Returns a positive value on success and a negative value on an unrecognized element;
		/// messages are appended to context.sSOAPErrMsg.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError;

			GXSoapError = 1;
			// The tag name is captured before reading further, so the loop condition can recognize
			// the matching end node.
			sTagName = oReader.Name;
			// A simple (empty) root element skips the loop, returns 1 and leaves all fields
			// unchanged.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Continues while the last read succeeded and the reader is not yet on this
				// element's closing node; a start node with the same name, NodeType 1, does not
				// end the loop.
				while ((GXSoapError > 0) && (StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1))
				{
					// The field checks below are separate ifs, not else-ifs. After one field is
					// read and Read() advances, the next check can consume the following element
					// in the same pass. For example, Name followed by Type is handled in one pass,
					// while Type followed by Name takes two.
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "Name") == 0)
					{
						gxTv_SdtCacheRepository_Authentication_Name = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Type") == 0)
					{
						gxTv_SdtCacheRepository_Authentication_Type = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Function") == 0)
					{
						gxTv_SdtCacheRepository_Authentication_Function = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "NeedUserName") == 0)
					{
						// Only the values "true" or "1" give true; anything else, including an
						// empty element, gives false.
						gxTv_SdtCacheRepository_Authentication_Needusername = StringUtil.StrCmp(oReader.Value, "true") == 0 || StringUtil.StrCmp(oReader.Value, "1") == 0 ? true : false;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "RedirToAuthenticate") == 0)
					{
						gxTv_SdtCacheRepository_Authentication_Redirtoauthenticate = StringUtil.StrCmp(oReader.Value, "true") == 0 || StringUtil.StrCmp(oReader.Value, "1") == 0 ? true : false;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ExternalWebService") == 0)
					{
						// The provider is created even when the element is empty, so after an
						// empty element the IsNull check for that provider reports false.
						if (gxTv_SdtCacheRepository_Authentication_Externalwebservice == null)
						{
							gxTv_SdtCacheRepository_Authentication_Externalwebservice = new SdtAuthenticationWebServiceSDT(context);
						}
						// A self-closing element without attributes is not passed to the child,
						// which keeps the default values of a freshly created object.
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							GXSoapError = gxTv_SdtCacheRepository_Authentication_Externalwebservice.readxml(oReader, "ExternalWebService");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						// Advances past the child element, whose own readxml stops on its closing
						// node. If the child returned a non-positive value, readOk stays 0 for
						// this provider.
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Custom") == 0)
					{
						if (gxTv_SdtCacheRepository_Authentication_Custom == null)
						{
							gxTv_SdtCacheRepository_Authentication_Custom = new SdtAuthenticationCustomSDT(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							GXSoapError = gxTv_SdtCacheRepository_Authentication_Custom.readxml(oReader, "Custom");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "OpenId") == 0)
					{
						if (gxTv_SdtCacheRepository_Authentication_Openid == null)
						{
							gxTv_SdtCacheRepository_Authentication_Openid = new SdtAuthenticationOpenIdSDT(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							GXSoapError = gxTv_SdtCacheRepository_Authentication_Openid.readxml(oReader, "OpenId");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Facebook") == 0)
					{
						if (gxTv_SdtCacheRepository_Authentication_Facebook == null)
						{
							gxTv_SdtCacheRepository_Authentication_Facebook = new SdtAuthenticationFacebookSDT(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							GXSoapError = gxTv_SdtCacheRepository_Authentication_Facebook.readxml(oReader, "Facebook");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Twitter") == 0)
					{
						if (gxTv_SdtCacheRepository_Authentication_Twitter == null)
						{
							gxTv_SdtCacheRepository_Authentication_Twitter = new SdtAuthenticationTwitterSDT(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							GXSoapError = gxTv_SdtCacheRepository_Authentication_Twitter.readxml(oReader, "Twitter");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Google") == 0)
					{
						if (gxTv_SdtCacheRepository_Authentication_Google == null)
						{
							gxTv_SdtCacheRepository_Authentication_Google = new SdtAuthenticationGoogleSDT(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							GXSoapError = gxTv_SdtCacheRepository_Authentication_Google.readxml(oReader, "Google");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "GAMRemote") == 0)
					{
						if (gxTv_SdtCacheRepository_Authentication_Gamremote == null)
						{
							gxTv_SdtCacheRepository_Authentication_Gamremote = new SdtAuthenticationGAMRemoteSDT(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							GXSoapError = gxTv_SdtCacheRepository_Authentication_Gamremote.readxml(oReader, "GAMRemote");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "Impersonate") == 0)
					{
						gxTv_SdtCacheRepository_Authentication_Impersonate = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counted once per pass, whether or not anything was read.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched no known element is treated as an error, since the
					// reader would otherwise not advance.
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// Example: an unknown element reached at the start of the second pass
						// gives nOutParmCount 2, so -2 is returned and the loop stops because the
						// code is no longer positive.
						GXSoapError = (short)((-1 * nOutParmCount));
					}
				}
			}
			// Returns the result of the last reader or child call, or the negative pass count on
			// error.
			return GXSoapError;
		}

		/// <summary>
		/// Defaults sIncludeState to true; the four-argument overload below does not read that
		/// flag.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the fields in the same order that readxml tests them, so its output can be read
		/// back in a single pass for the simple fields.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sNameSpace2;
			// RTrim makes a whitespace-only name count as empty, and the class's own element name
			// is then used.
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "CacheRepository.Authentication";
			}
			oWriter.WriteStartElement(sName);
			// A "[*:nosend]" prefix (10 characters) means the parent already declared this
			// namespace. The prefix is stripped, and xmlns is not written again. For example,
			// "[*:nosend]jalnora.security" is 27 characters, so Right(..., 17) leaves
			// "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace,10), "[*:nosend]") == 0)
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// Strings are right-trimmed on output, so "abc  " is written as "abc" and reads back
			// without the trailing spaces.
			oWriter.WriteElement("Name", StringUtil.RTrim(gxTv_SdtCacheRepository_Authentication_Name));
			// When the outer namespace differs, xmlns is written after each simple field so that
			// field is placed in jalnora.security.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Type", StringUtil.RTrim(gxTv_SdtCacheRepository_Authentication_Type));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Function", StringUtil.RTrim(gxTv_SdtCacheRepository_Authentication_Function));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("NeedUserName", StringUtil.RTrim(StringUtil.BoolToStr( gxTv_SdtCacheRepository_Authentication_Needusername)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RedirToAuthenticate", StringUtil.RTrim(StringUtil.BoolToStr( gxTv_SdtCacheRepository_Authentication_Redirtoauthenticate)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Each provider is written only when its field is non-null. Reading
			// gxTpr_Externalwebservice first creates an empty instance, which then appears here as
			// an element.
			if (gxTv_SdtCacheRepository_Authentication_Externalwebservice != null)
			{
				// When this element is already in jalnora.security, the nosend marker stops the
				// child from repeating the xmlns declaration.
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace2 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace2 = "jalnora.security";
				}
				gxTv_SdtCacheRepository_Authentication_Externalwebservice.writexml(oWriter, "ExternalWebService", sNameSpace2);
			}
			if (gxTv_SdtCacheRepository_Authentication_Custom != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace2 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace2 = "jalnora.security";
				}
				gxTv_SdtCacheRepository_Authentication_Custom.writexml(oWriter, "Custom", sNameSpace2);
			}
			if (gxTv_SdtCacheRepository_Authentication_Openid != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace2 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace2 = "jalnora.security";
				}
				gxTv_SdtCacheRepository_Authentication_Openid.writexml(oWriter, "OpenId", sNameSpace2);
			}
			if (gxTv_SdtCacheRepository_Authentication_Facebook != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace2 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace2 = "jalnora.security";
				}
				gxTv_SdtCacheRepository_Authentication_Facebook.writexml(oWriter, "Facebook", sNameSpace2);
			}
			if (gxTv_SdtCacheRepository_Authentication_Twitter != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace2 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace2 = "jalnora.security";
				}
				gxTv_SdtCacheRepository_Authentication_Twitter.writexml(oWriter, "Twitter", sNameSpace2);
			}
			if (gxTv_SdtCacheRepository_Authentication_Google != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace2 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace2 = "jalnora.security";
				}
				gxTv_SdtCacheRepository_Authentication_Google.writexml(oWriter, "Google", sNameSpace2);
			}
			if (gxTv_SdtCacheRepository_Authentication_Gamremote != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace2 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace2 = "jalnora.security";
				}
				gxTv_SdtCacheRepository_Authentication_Gamremote.writexml(oWriter, "GAMRemote", sNameSpace2);
			}
			// Written after the providers, matching the position of its check at the end of
			// readxml's pass.
			oWriter.WriteElement("Impersonate", StringUtil.RTrim(gxTv_SdtCacheRepository_Authentication_Impersonate));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Delegates with includeState true; the overload below does not use that flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The five simple values are always added. The providers are added only when non-null,
		/// under the same element names that writexml uses.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTv_SdtCacheRepository_Authentication_Name, false);
			AddObjectProperty("Type", gxTv_SdtCacheRepository_Authentication_Type, false);
			AddObjectProperty("Function", gxTv_SdtCacheRepository_Authentication_Function, false);
			AddObjectProperty("NeedUserName", gxTv_SdtCacheRepository_Authentication_Needusername, false);
			AddObjectProperty("RedirToAuthenticate", gxTv_SdtCacheRepository_Authentication_Redirtoauthenticate, false);
			if (gxTv_SdtCacheRepository_Authentication_Externalwebservice != null)
			{
				AddObjectProperty("ExternalWebService", gxTv_SdtCacheRepository_Authentication_Externalwebservice, false);
			}
			if (gxTv_SdtCacheRepository_Authentication_Custom != null)
			{
				AddObjectProperty("Custom", gxTv_SdtCacheRepository_Authentication_Custom, false);
			}
			if (gxTv_SdtCacheRepository_Authentication_Openid != null)
			{
				AddObjectProperty("OpenId", gxTv_SdtCacheRepository_Authentication_Openid, false);
			}
			if (gxTv_SdtCacheRepository_Authentication_Facebook != null)
			{
				AddObjectProperty("Facebook", gxTv_SdtCacheRepository_Authentication_Facebook, false);
			}
			if (gxTv_SdtCacheRepository_Authentication_Twitter != null)
			{
				AddObjectProperty("Twitter", gxTv_SdtCacheRepository_Authentication_Twitter, false);
			}
			if (gxTv_SdtCacheRepository_Authentication_Google != null)
			{
				AddObjectProperty("Google", gxTv_SdtCacheRepository_Authentication_Google, false);
			}
			if (gxTv_SdtCacheRepository_Authentication_Gamremote != null)
			{
				AddObjectProperty("GAMRemote", gxTv_SdtCacheRepository_Authentication_Gamremote, false);
			}
			AddObjectProperty("Impersonate", gxTv_SdtCacheRepository_Authentication_Impersonate, false);
		}


		#region Properties

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Name")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCacheRepository_Authentication_Name; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Name = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Type")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtCacheRepository_Authentication_Type; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Type = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Function")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "Function")]
		public string gxTpr_Function
		{
			get {
				return gxTv_SdtCacheRepository_Authentication_Function; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Function = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "ExternalWebService")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "ExternalWebService")]
		public SdtAuthenticationWebServiceSDT gxTpr_Externalwebservice
		{
			// Lazy creation means this getter never returns null, but each call on an unset field
			// adds a provider that ToJSON, writexml and ToXml will then output; the IsNull method
			// below tests without creating.
			get {
				if (gxTv_SdtCacheRepository_Authentication_Externalwebservice == null)
				{
					gxTv_SdtCacheRepository_Authentication_Externalwebservice = new SdtAuthenticationWebServiceSDT(context);
				}
				return gxTv_SdtCacheRepository_Authentication_Externalwebservice; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Externalwebservice = value;
			}
		}
		/// <summary>
		/// Clearing the field removes the ExternalWebService element from later XML and JSON output
		/// until the getter or readxml creates it again.
		/// </summary>
		public void gxTv_SdtCacheRepository_Authentication_Externalwebservice_SetNull()
		{
			gxTv_SdtCacheRepository_Authentication_Externalwebservice = null;
		}

		/// <summary>
		/// Checks the field directly, so unlike the getter it does not create an instance.
		/// </summary>
		public bool gxTv_SdtCacheRepository_Authentication_Externalwebservice_IsNull()
		{
			if (gxTv_SdtCacheRepository_Authentication_Externalwebservice == null)
			{
				return true ;
			}
			return false ;
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "NeedUserName")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "NeedUserName")]
		public bool gxTpr_Needusername
		{
			get {
				return gxTv_SdtCacheRepository_Authentication_Needusername; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Needusername = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "RedirToAuthenticate")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "RedirToAuthenticate")]
		public bool gxTpr_Redirtoauthenticate
		{
			get {
				return gxTv_SdtCacheRepository_Authentication_Redirtoauthenticate; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Redirtoauthenticate = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Custom")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "Custom")]
		public SdtAuthenticationCustomSDT gxTpr_Custom
		{
			get {
				if (gxTv_SdtCacheRepository_Authentication_Custom == null)
				{
					gxTv_SdtCacheRepository_Authentication_Custom = new SdtAuthenticationCustomSDT(context);
				}
				return gxTv_SdtCacheRepository_Authentication_Custom; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Custom = value;
			}
		}
		public void gxTv_SdtCacheRepository_Authentication_Custom_SetNull()
		{
			gxTv_SdtCacheRepository_Authentication_Custom = null;
		}

		public bool gxTv_SdtCacheRepository_Authentication_Custom_IsNull()
		{
			if (gxTv_SdtCacheRepository_Authentication_Custom == null)
			{
				return true ;
			}
			return false ;
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "OpenId")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "OpenId")]
		public SdtAuthenticationOpenIdSDT gxTpr_Openid
		{
			get {
				if (gxTv_SdtCacheRepository_Authentication_Openid == null)
				{
					gxTv_SdtCacheRepository_Authentication_Openid = new SdtAuthenticationOpenIdSDT(context);
				}
				return gxTv_SdtCacheRepository_Authentication_Openid; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Openid = value;
			}
		}
		public void gxTv_SdtCacheRepository_Authentication_Openid_SetNull()
		{
			gxTv_SdtCacheRepository_Authentication_Openid = null;
		}

		public bool gxTv_SdtCacheRepository_Authentication_Openid_IsNull()
		{
			if (gxTv_SdtCacheRepository_Authentication_Openid == null)
			{
				return true ;
			}
			return false ;
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Facebook")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "Facebook")]
		public SdtAuthenticationFacebookSDT gxTpr_Facebook
		{
			get {
				if (gxTv_SdtCacheRepository_Authentication_Facebook == null)
				{
					gxTv_SdtCacheRepository_Authentication_Facebook = new SdtAuthenticationFacebookSDT(context);
				}
				return gxTv_SdtCacheRepository_Authentication_Facebook; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Facebook = value;
			}
		}
		public void gxTv_SdtCacheRepository_Authentication_Facebook_SetNull()
		{
			gxTv_SdtCacheRepository_Authentication_Facebook = null;
		}

		public bool gxTv_SdtCacheRepository_Authentication_Facebook_IsNull()
		{
			if (gxTv_SdtCacheRepository_Authentication_Facebook == null)
			{
				return true ;
			}
			return false ;
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Twitter")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "Twitter")]
		public SdtAuthenticationTwitterSDT gxTpr_Twitter
		{
			get {
				if (gxTv_SdtCacheRepository_Authentication_Twitter == null)
				{
					gxTv_SdtCacheRepository_Authentication_Twitter = new SdtAuthenticationTwitterSDT(context);
				}
				return gxTv_SdtCacheRepository_Authentication_Twitter; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Twitter = value;
			}
		}
		public void gxTv_SdtCacheRepository_Authentication_Twitter_SetNull()
		{
			gxTv_SdtCacheRepository_Authentication_Twitter = null;
		}

		public bool gxTv_SdtCacheRepository_Authentication_Twitter_IsNull()
		{
			if (gxTv_SdtCacheRepository_Authentication_Twitter == null)
			{
				return true ;
			}
			return false ;
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Google")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "Google")]
		public SdtAuthenticationGoogleSDT gxTpr_Google
		{
			get {
				if (gxTv_SdtCacheRepository_Authentication_Google == null)
				{
					gxTv_SdtCacheRepository_Authentication_Google = new SdtAuthenticationGoogleSDT(context);
				}
				return gxTv_SdtCacheRepository_Authentication_Google; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Google = value;
			}
		}
		public void gxTv_SdtCacheRepository_Authentication_Google_SetNull()
		{
			gxTv_SdtCacheRepository_Authentication_Google = null;
		}

		public bool gxTv_SdtCacheRepository_Authentication_Google_IsNull()
		{
			if (gxTv_SdtCacheRepository_Authentication_Google == null)
			{
				return true ;
			}
			return false ;
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "GAMRemote")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "GAMRemote")]
		public SdtAuthenticationGAMRemoteSDT gxTpr_Gamremote
		{
			get {
				if (gxTv_SdtCacheRepository_Authentication_Gamremote == null)
				{
					gxTv_SdtCacheRepository_Authentication_Gamremote = new SdtAuthenticationGAMRemoteSDT(context);
				}
				return gxTv_SdtCacheRepository_Authentication_Gamremote; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Gamremote = value;
			}
		}
		public void gxTv_SdtCacheRepository_Authentication_Gamremote_SetNull()
		{
			gxTv_SdtCacheRepository_Authentication_Gamremote = null;
		}

		public bool gxTv_SdtCacheRepository_Authentication_Gamremote_IsNull()
		{
			if (gxTv_SdtCacheRepository_Authentication_Gamremote == null)
			{
				return true ;
			}
			return false ;
		}

		[System.Xml.Serialization.XmlElementAttribute(ElementName = "Impersonate")]
		[System.Xml.Serialization.SoapElementAttribute(ElementName = "Impersonate")]
		public string gxTpr_Impersonate
		{
			get {
				return gxTv_SdtCacheRepository_Authentication_Impersonate; 
			}
			set {
				gxTv_SdtCacheRepository_Authentication_Impersonate = value;
			}
		}

		#endregion

		/// <summary>
		/// Resets the strings and sTagName but leaves the booleans and the provider fields as they
		/// are.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtCacheRepository_Authentication_Name = "";
			gxTv_SdtCacheRepository_Authentication_Type = "";
			gxTv_SdtCacheRepository_Authentication_Function = "";
			gxTv_SdtCacheRepository_Authentication_Impersonate = "";
			sTagName = "";
			return  ;
		}
	}

}
