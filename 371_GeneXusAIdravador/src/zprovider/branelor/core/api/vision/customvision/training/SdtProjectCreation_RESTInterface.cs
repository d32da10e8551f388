/*
 * Exposes a ProjectCreation object to data-contract (REST/JSON) serialization by wrapping an
 * SdtProjectCreation and forwarding every member to it. Scalar members pass straight through. The
 * nested settings and error members are wrapped in their own REST interface types on read,
 * unwrapped on write, and left out when the wrapped object says they should not be serialized. A
 * deserialization hook makes sure a wrapped object exists before any setter runs.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[DataContract(Name = @"ProjectCreation", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtProjectCreation_RESTInterface : GxGenericCollectionItem<SdtProjectCreation>, IRequiresSessionState
	{
		public SdtProjectCreation_RESTInterface( ) : base()
		{
		}

		public SdtProjectCreation_RESTInterface( SdtProjectCreation psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Order fixes the position of each member in the serialized output, from id at 0 to error
		/// at 8.
		/// </summary>
		[DataMember( Name = "id", Order = 0 )]

		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}

			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember( Name = "name", Order = 1 )]

		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name = "description", Order = 2 )]

		public  string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description;
			}

			set { 
				sdt.gxTpr_Description = value;
			}
		}

		/// <summary>
		/// Each read builds a fresh wrapper around the current settings object. When the wrapped
		/// object's ShouldSerializegxTpr_Settings_Json is false the getter returns null, and
		/// EmitDefaultValue=false then drops the member entirely.
		/// </summary>
		[DataMember( Name = "settings", Order = 3, EmitDefaultValue=false )]

		public SdtProjectCreation_settings_RESTInterface gxTpr_Settings
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Settings_Json())
					return new SdtProjectCreation_settings_RESTInterface(sdt.gxTpr_Settings);
				else
					return null ;
			}

			set { 
				sdt.gxTpr_Settings = value.sdt;
			}
		}

		[DataMember( Name = "created", Order = 4 )]

		public  string gxTpr_Created
		{
			get { 
				return sdt.gxTpr_Created;
			}

			set { 
				sdt.gxTpr_Created = value;
			}
		}

		[DataMember( Name = "lastModified", Order = 5 )]

		public  string gxTpr_Lastmodified
		{
			get { 
				return sdt.gxTpr_Lastmodified;
			}

			set { 
				sdt.gxTpr_Lastmodified = value;
			}
		}

		[DataMember( Name = "thumbnailUri", Order = 6 )]

		public  string gxTpr_Thumbnailuri
		{
			get { 
				return sdt.gxTpr_Thumbnailuri;
			}

			set { 
				sdt.gxTpr_Thumbnailuri = value;
			}
		}

		[DataMember( Name = "drModeEnabled", Order = 7 )]

		public  bool gxTpr_Drmodeenabled
		{
			get { 
				return sdt.gxTpr_Drmodeenabled;
			}

			set { 
				sdt.gxTpr_Drmodeenabled = value;
			}
		}

		[DataMember( Name = "error", Order = 8, EmitDefaultValue=false )]

		public SdtProjectCreation_error_RESTInterface gxTpr_Error
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtProjectCreation_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null ;
			}

			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt slot; every forwarding property reads and writes
		/// through it.
		/// </summary>
		public SdtProjectCreation sdt
		{
			get { 
				return (SdtProjectCreation)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so without this hook sdt would
		/// be null when the first setter forwards to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProjectCreation() ;
			}
		}
	}
}
