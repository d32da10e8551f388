/*
 * Defines Definition.Output, a data type with a single Type string, together with the REST wrapper
 * that forwards that string to the data object it holds.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.custom
{
	[XmlRoot(ElementName="Definition.Output")]
	[XmlType(TypeName="Definition.Output" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDefinition_Output : GxUserType
	{
		/// <summary>
		/// Starts Type as an empty string, so serialization never passes null before a value is
		/// assigned.
		/// </summary>
		public SdtDefinition_Output( )
		{
			/* Constructor for serialization */
			gxTv_SdtDefinition_Output_Type = "";
		}

		public SdtDefinition_Output(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Type is written unconditionally; there is no flag to suppress it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTpr_Type, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type" )]
		public string gxTpr_Type
		{
			get { 
					return gxTv_SdtDefinition_Output_Type; 
				}
			set { 
					gxTv_SdtDefinition_Output_Type = value;
					SetDirty("Type");
				}
		}


		/// <summary>
		/// Returns true because the only member is always written.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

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
			gxTv_SdtDefinition_Output_Type = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_SdtDefinition_Output_Type;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Type is a DataMember without EmitDefaultValue=false, so it appears in REST output even when
	/// empty.
	/// </summary>
	[DataContract(Name=@"Definition.Output", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDefinition_Output_RESTInterface : GxGenericCollectionItem<SdtDefinition_Output>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDefinition_Output_RESTInterface( ) : base()
		{	
		}

		public SdtDefinition_Output_RESTInterface( SdtDefinition_Output psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Type", Order=0)]
		public  string gxTpr_Type
		{
			get { 
					return sdt.gxTpr_Type;

				}
			set { 
					sdt.gxTpr_Type = value;
				}
		}

		#endregion

		#region Extra
		public SdtDefinition_Output sdt
		{
			get { 
				return (SdtDefinition_Output) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a data object before deserialization forwards Type into it; without it the
		/// setter would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtDefinition_Output() ;
			}
		}
		#endregion

	}
	#endregion
}
