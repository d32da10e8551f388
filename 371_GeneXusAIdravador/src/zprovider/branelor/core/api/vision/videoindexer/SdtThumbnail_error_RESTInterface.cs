/*
 * Wraps a SdtThumbnail_error for JSON exchange as an object named Thumbnail.error. The code and
 * message members read and write straight through to the wrapped object, which the base collection
 * item holds and the sdt property casts back to its concrete type.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
   [DataContract(Name = @"Thumbnail.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtThumbnail_error_RESTInterface : GxGenericCollectionItem<SdtThumbnail_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtThumbnail_error_RESTInterface() : base()
		{	
		}

		public SdtThumbnail_error_RESTInterface( SdtThumbnail_error psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code; 

			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}
		[DataMember(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message; 

			}
			set { 
				 sdt.gxTpr_Message = value;
			}
		}

		public SdtThumbnail_error sdt
		{
			get { 
				return (SdtThumbnail_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled during deserialization, so the code and message setters
		/// always have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtThumbnail_error() ;
			}
		}
		#endregion
	}
}
