/*
 * Exposes one video record to a REST serializer under fixed JSON names by wrapping an
 * SdtVideoIndex_iVideo held in the base class. Every property reads and writes straight through to
 * that wrapped object, so the wrapper holds no field state of its own. The insights member is
 * nested in its own wrapper type and is written only when the wrapped object asks for it. Before
 * deserialization fills any member, checkSdt makes sure a wrapped object exists for the setters to
 * write into.
 */
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Http.Client;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Xml.XPath;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[DataContract(Name = @"VideoIndex.iVideo", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoIndex_iVideo_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the wrapped object to the base constructor. When deserialization starts, checkSdt
		/// supplies one if none exists.
		/// </summary>
		public SdtVideoIndex_iVideo_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps the given record, so the property setters below write into psdt.
		/// </summary>
		public SdtVideoIndex_iVideo_RESTInterface(SdtVideoIndex_iVideo psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// The Order values 0 to 20 fix the member order in the output. A new member needs the next
		/// unused Order value.
		/// </summary>
		[DataMember( Name = "accountId", Order = 0 )]
		public string gxTpr_Accountid
		{
			get { 
				return sdt.gxTpr_Accountid;

			}
			set { 
				sdt.gxTpr_Accountid = value;
			}
		}

		[DataMember( Name = "id", Order = 1 )]
		public string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;

			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember( Name = "state", Order = 2 )]
		public string gxTpr_State
		{
			get { 
				return sdt.gxTpr_State;

			}
			set { 
				sdt.gxTpr_State = value;
			}
		}

		[DataMember( Name = "privacyMode", Order = 3 )]
		public string gxTpr_Privacymode
		{
			get { 
				return sdt.gxTpr_Privacymode;

			}
			set { 
				sdt.gxTpr_Privacymode = value;
			}
		}

		/// <summary>
		/// The wire key comes from the DataMember Name, not the property name. Here
		/// processingProgress maps to gxTpr_Procprog.
		/// </summary>
		[DataMember( Name = "processingProgress", Order = 4 )]
		public string gxTpr_Procprog
		{
			get { 
				return sdt.gxTpr_Procprog;

			}
			set { 
				sdt.gxTpr_Procprog = value;
			}
		}

		[DataMember( Name = "failureCode", Order = 5 )]
		public string gxTpr_Failurecode
		{
			get { 
				return sdt.gxTpr_Failurecode;

			}
			set { 
				sdt.gxTpr_Failurecode = value;
			}
		}

		[DataMember( Name = "failureMessage", Order = 6 )]
		public string gxTpr_Failuremsg
		{
			get { 
				return sdt.gxTpr_Failuremsg;

			}
			set { 
				sdt.gxTpr_Failuremsg = value;
			}
		}

		/// <summary>
		/// A bool member always has a value. An absent flag therefore reads as false, never as
		/// null.
		/// </summary>
		[DataMember( Name = "isAdult", Order = 7 )]
		public bool gxTpr_Isadult
		{
			get { 
				return sdt.gxTpr_Isadult;

			}
			set { 
				sdt.gxTpr_Isadult = value;
			}
		}

		[DataMember( Name = "externalId", Order = 8 )]
		public string gxTpr_Externalid
		{
			get { 
				return sdt.gxTpr_Externalid;

			}
			set { 
				sdt.gxTpr_Externalid = value;
			}
		}

		[DataMember( Name = "externalUrl", Order = 9 )]
		public string gxTpr_Externalurl
		{
			get { 
				return sdt.gxTpr_Externalurl;

			}
			set { 
				sdt.gxTpr_Externalurl = value;
			}
		}

		[DataMember( Name = "metadata", Order = 10 )]
		public string gxTpr_Metadata
		{
			get { 
				return sdt.gxTpr_Metadata;

			}
			set { 
				sdt.gxTpr_Metadata = value;
			}
		}

		/// <summary>
		/// EmitDefaultValue=false leaves the insights key out of the output whenever the getter
		/// returns null.
		/// </summary>
		[DataMember( Name = "insights", Order = 11, EmitDefaultValue=false )]
		public SdtVideoIndex_iVideo_insights_RESTInterface gxTpr_Insights
		{
			get { 
				// Builds a new wrapper on every read when the wrapped record says insights should
				// be serialized. Otherwise it returns null, which drops the key.
				if ( sdt.ShouldSerializegxTpr_Insights_Json()) return new SdtVideoIndex_iVideo_insights_RESTInterface(sdt.gxTpr_Insights); else return null;

			}
			set { 
				// Stores the inner record of the given wrapper, so value must not be null.
				sdt.gxTpr_Insights = value.sdt;
			}
		}

		[DataMember( Name = "thumbnailId", Order = 12 )]
		public string gxTpr_Thumbid
		{
			get { 
				return sdt.gxTpr_Thumbid;

			}
			set { 
				sdt.gxTpr_Thumbid = value;
			}
		}

		[DataMember( Name = "publishedUrl", Order = 13 )]
		public string gxTpr_Puburl
		{
			get { 
				return sdt.gxTpr_Puburl;

			}
			set { 
				sdt.gxTpr_Puburl = value;
			}
		}

		[DataMember( Name = "publishedProxyUrl", Order = 14 )]
		public string gxTpr_Pubproxyurl
		{
			get { 
				return sdt.gxTpr_Pubproxyurl;

			}
			set { 
				sdt.gxTpr_Pubproxyurl = value;
			}
		}

		[DataMember( Name = "viewToken", Order = 15 )]
		public string gxTpr_Viewtoken
		{
			get { 
				return sdt.gxTpr_Viewtoken;

			}
			set { 
				sdt.gxTpr_Viewtoken = value;
			}
		}

		[DataMember( Name = "detectSourceLanguage", Order = 16 )]
		public bool gxTpr_Detsrclang
		{
			get { 
				return sdt.gxTpr_Detsrclang;

			}
			set { 
				sdt.gxTpr_Detsrclang = value;
			}
		}

		[DataMember( Name = "sourceLanguage", Order = 17 )]
		public string gxTpr_Srclang
		{
			get { 
				return sdt.gxTpr_Srclang;

			}
			set { 
				sdt.gxTpr_Srclang = value;
			}
		}

		[DataMember( Name = "language", Order = 18 )]
		public string gxTpr_Lang
		{
			get { 
				return sdt.gxTpr_Lang;

			}
			set { 
				sdt.gxTpr_Lang = value;
			}
		}

		[DataMember( Name = "indexingPreset", Order = 19 )]
		public string gxTpr_Idxpreset
		{
			get { 
				return sdt.gxTpr_Idxpreset;

			}
			set { 
				sdt.gxTpr_Idxpreset = value;
			}
		}

		[DataMember( Name = "linguisticModelId", Order = 20 )]
		public string gxTpr_Lingmodid
		{
			get { 
				return sdt.gxTpr_Lingmodid;

			}
			set { 
				sdt.gxTpr_Lingmodid = value;
			}
		}


		#region Wrapper method
		/// <summary>
		/// Typed view of the base class's Sdt. Every property above goes through this cast.
		/// </summary>
		public SdtVideoIndex_iVideo sdt
		{
			get { 
				return (SdtVideoIndex_iVideo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// OnDeserializing runs before any member setter. Without it, the setters would dereference
		/// a null sdt when the serializer creates the object without running a constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Creates a record only when none is present, so an existing wrapped object is kept
			// and filled in place.
			if (sdt == null)
			{
				sdt = new SdtVideoIndex_iVideo() ;
			}
		}
		#endregion
	}
}
