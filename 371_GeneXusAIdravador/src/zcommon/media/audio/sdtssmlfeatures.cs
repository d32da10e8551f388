/*
 * Holds three small integer SSML settings, speed, volume and pitch, as a GeneXus data type that
 * can travel as XML, SOAP or JSON. SdtSsmlFeatures stores the values.
 * SdtSsmlFeatures_RESTInterface wraps an instance for REST and forwards every property to it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zcommon.media.audio
{
	[XmlType(TypeName =  "SsmlFeatures" , Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "SsmlFeatures")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtSsmlFeatures : GxUserType
	{
		public SdtSsmlFeatures( )
		{
			/* Constructor for serialization */
		}

		public SdtSsmlFeatures(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The map is created empty on first use and nothing in this class fills it, so every
		/// lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the three values under lower-case keys; both overloads produce the same three
		/// keys.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("speed", gxTpr_Speed, false);
			AddObjectProperty("volume", gxTpr_Volume, false);
			AddObjectProperty("pitch", gxTpr_Pitch, false);
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "speed" )]
		[  XmlElement( ElementName = "speed"   )]
		public short gxTpr_Speed
		{
			get {
				return gxTv_SdtSsmlFeatures_Speed ;
			}
			// Each setter stores the value and also passes the property name to SetDirty.
			set {
				gxTv_SdtSsmlFeatures_Speed = value;
				SetDirty("Speed");
			}
		}




		[  SoapElement( ElementName = "volume" )]
		[  XmlElement( ElementName = "volume"   )]
		public short gxTpr_Volume
		{
			get {
				return gxTv_SdtSsmlFeatures_Volume ;
			}
			set {
				gxTv_SdtSsmlFeatures_Volume = value;
				SetDirty("Volume");
			}
		}




		[  SoapElement( ElementName = "pitch" )]
		[  XmlElement( ElementName = "pitch"   )]
		public short gxTpr_Pitch
		{
			get {
				return gxTv_SdtSsmlFeatures_Pitch ;
			}
			set {
				gxTv_SdtSsmlFeatures_Pitch = value;
				SetDirty("Pitch");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#endregion

		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		[XmlIgnore, SoapIgnore, NonSerialized]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Backing fields start at zero, since initialize sets nothing.
		/// </summary>
		protected short gxTv_SdtSsmlFeatures_Speed ;
		protected short gxTv_SdtSsmlFeatures_Volume ;
		protected short gxTv_SdtSsmlFeatures_Pitch ;

		#endregion


		public void initialize()
		{
		}
	}

	#region Rest interface
	/// <summary>
	/// Data-contract view of SdtSsmlFeatures for REST; every read and write goes straight to the
	/// wrapped instance.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"SsmlFeatures", Namespace = "DravaDor")]
	public class SdtSsmlFeatures_RESTInterface : GxGenericCollectionItem<SdtSsmlFeatures>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSsmlFeatures_RESTInterface() : base()
		{	
		}

		public SdtSsmlFeatures_RESTInterface( SdtSsmlFeatures psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The Order values fix the serialized member order as speed, volume, pitch.
		/// </summary>
		[DataMember(Name = "speed", Order = 0)]
		public short gxTpr_Speed
		{
			get {
				return sdt.gxTpr_Speed ; 
			}
			set { 
				sdt.gxTpr_Speed = value;
			}
		}

		[DataMember(Name = "volume", Order = 1)]
		public short gxTpr_Volume
		{
			get {
				return sdt.gxTpr_Volume ; 
			}
			set { 
				sdt.gxTpr_Volume = value;
			}
		}

		[DataMember(Name = "pitch", Order = 2)]
		public short gxTpr_Pitch
		{
			get {
				return sdt.gxTpr_Pitch ; 
			}
			set { 
				sdt.gxTpr_Pitch = value;
			}
		}
		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt slot; setting it replaces the wrapped instance.
		/// </summary>
		public SdtSsmlFeatures sdt
		{
			get { 
				return (SdtSsmlFeatures)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialization fills the members; without a wrapped instance here, the
		/// forwarding setters would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSsmlFeatures() ;
			}
		}
	}
	#endregion
}
