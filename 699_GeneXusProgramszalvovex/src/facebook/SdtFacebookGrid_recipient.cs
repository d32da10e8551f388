/*
 * Holds the recipient part of the grid payload as a single string id, which starts empty from
 * either constructor. ToJSON writes the id on every call, even when it is empty.
 * ShouldSerializeSdtJson always returns true, so a parent includes this part whenever it holds a
 * reference to it. The REST wrapper forwards id reads and writes to the wrapped instance, which
 * checkSdt creates before DataContract deserialization fills it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
	[XmlRoot(ElementName="FacebookGrid.recipient")]
	[XmlType(TypeName="FacebookGrid.recipient" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFacebookGrid_recipient : GxUserType
	{
		/// <summary>
		/// Static and shared across instances with no entries added here, so JsonMap returns null
		/// for any key.
		/// </summary>
		private static Hashtable mapper;
		public SdtFacebookGrid_recipient( )
		{
			gxTv_SdtFacebookGrid_recipient_Id = "";
		}

		public SdtFacebookGrid_recipient( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id")]
		public  string gxTpr_Id
		{
			get { 
				return gxTv_SdtFacebookGrid_recipient_Id; 
			}
			// Stores the value as given, including null; only the constructors and initialize set
			// the empty string.
			set { 
				gxTv_SdtFacebookGrid_recipient_Id = value;
				SetDirty("Id");
			}
		}



		public override void ToJSON()
		{
			ToJSON( true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// An empty id is still written, because no emptiness check guards this call;
			// includeState is ignored.
			AddObjectProperty("id", gxTpr_Id, false);
			return;
		}
		public override bool ShouldSerializeSdtJson()
		{
			// Always true, so the parent's serialization check for this part depends only on
			// whether its reference is non-null.
			return true;
		}

		#region Private variables

		#endregion

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtFacebookGrid_recipient_Id = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		#region GxUnknownProperties implementation


		#endregion GxUnknownProperties implementation

		#region GxSilentList
		#endregion GxSilentList

		#region Declaration Declaration
		protected string gxTv_SdtFacebookGrid_recipient_Id ;



		#endregion Declaration Declaration

	}
	#region REST Interface

	[DataContract(Name = @"FacebookGrid.recipient", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtFacebookGrid_recipient_RESTInterface : GxGenericCollectionItem<SdtFacebookGrid_recipient>, IRequiresSessionState
	{
		public SdtFacebookGrid_recipient_RESTInterface() : base()
		{	
		}

		public SdtFacebookGrid_recipient_RESTInterface( SdtFacebookGrid_recipient psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		/// <summary>
		/// Lacks EmitDefaultValue=false, so the id member is emitted even when it is empty.
		/// </summary>
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id; 

			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}



		#endregion

		public SdtFacebookGrid_recipient sdt
		{
			get { 
				return (SdtFacebookGrid_recipient)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this supplies the wrapped instance
		/// before the id setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookGrid_recipient() ;
			}
		}
	}
	#endregion
}
