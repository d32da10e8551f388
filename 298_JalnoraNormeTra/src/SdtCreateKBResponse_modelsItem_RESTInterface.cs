/*
 * Lets a SdtCreateKBResponse_modelsItem be serialized through data contracts. It forwards the
 * guid, name and type members to the wrapped object that the base collection item holds. Guid and
 * name pass through unchanged. Type is numeric in the wrapped object but is sent as a string.
 */
using System.Runtime.Serialization;

using System.Web.SessionState;

using GeneXus.Utils;

namespace Jalnora.NormeTra{
	[DataContract(Name=@"CreateKBResponse.modelsItem", Namespace="Jalnora.NormeTra")]
	public class SdtCreateKBResponse_modelsItem_RESTInterface : GxGenericCollectionItem<SdtCreateKBResponse_modelsItem>, System.Web.SessionState.IRequiresSessionState
	{
	    public SdtCreateKBResponse_modelsItem_RESTInterface() : base()
	    {
	    }

	    public SdtCreateKBResponse_modelsItem_RESTInterface( SdtCreateKBResponse_modelsItem psdt ) : base(psdt)
	    {
	    }

		#region Rest Properties
		[DataMember(Name="guid", Order=0)]
	 
		public  string gxTpr_Guid
		{
			get { 
				return sdt.gxTpr_Guid;

			}
			set { 
				sdt.gxTpr_Guid = value;
			}
		
		}

		[DataMember(Name="name", Order=1)]
	 
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		
		}

		[DataMember(Name="type", Order=2)]
	 
		public  string gxTpr_Type
		{
			get { 
				// The number is formatted by StringUtil.Str with width 10 and 5 decimals, then
				// left-trimmed, so the padding from the fixed width does not reach the output.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Type, 10, 5));

			}
			set { 
				// Incoming text is parsed back to a number with "." as the decimal separator,
				// whatever the current culture is.
				sdt.gxTpr_Type = NumberUtil.Val( value, ".");
			}
		
		}

		#endregion
		public SdtCreateKBResponse_modelsItem sdt
		{
			get { 
				return (SdtCreateKBResponse_modelsItem )Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// The data-contract serializer does not run constructors, so sdt can still be null here.
		/// Creating an empty item before any member is read gives the setters above an object to
		/// write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCreateKBResponse_modelsItem() ;
			}
		}
	}
}
