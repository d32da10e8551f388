/*
 * Wraps an SdtIncomingData_location as a data contract with the members latitude, address,
 * longitude and name in that order. The two coordinates are converted between numbers and text on
 * each read and write. Address and name pass through unchanged.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization ;
using GeneXus.Application;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
	#region Rest interface
	[DataContract(Name=@"IncomingData.location", Namespace="ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtIncomingData_location_RESTInterface : GxGenericCollectionItem<SdtIncomingData_location>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIncomingData_location_RESTInterface( ) : base()
		{	
		}

		public SdtIncomingData_location_RESTInterface( SdtIncomingData_location psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="latitude" , Order=0 )]
		public  string gxTpr_Latitude 
		{
			get { 
				// The getter formats the coordinate into a 10-character field with 5 decimals, and
				// LTrim then drops the left padding, so -34.9 becomes "-34.90000". The setter
				// parses the text with "." as the decimal separator.
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Latitude, 10, 5));				}
			set { 
				sdt.gxTpr_Latitude = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="address" , Order=1 )]
		public  string gxTpr_Address 
		{
			get { 
				return sdt.gxTpr_Address;				
			}
			set { 
				sdt.gxTpr_Address = value;
			}
		}

		[DataMember( Name="longitude" , Order=2 )]
		public  string gxTpr_Longitude 
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Longitude, 10, 5));				}
			set { 
				sdt.gxTpr_Longitude = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="name" , Order=3 )]
		public  string gxTpr_Name 
		{
			get { 
				return sdt.gxTpr_Name;				
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		#endregion

		public SdtIncomingData_location sdt
		{
			get { 
				return (SdtIncomingData_location)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run the constructor. A wrapped object is created
		/// here so that the property setters have something to write into during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIncomingData_location() ;
			}
		}
	}
	#endregion
}
