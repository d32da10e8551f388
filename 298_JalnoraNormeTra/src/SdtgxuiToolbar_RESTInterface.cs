/*
 * Adapts SdtgxuiToolbar to JSON data-contract serialization, exposing its button list as a
 * collection of button REST wrappers along with SeparateAll and MaxButtons.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[GxUnWrappedJson()]
	[DataContract(Name=@"gxuiToolbar", Namespace="Jalnora.NormeTra")]
	public class SdtgxuiToolbar_RESTInterface : GxGenericCollectionItem<SdtgxuiToolbar>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiToolbar_RESTInterface( ) : base()	
		{
		}
		public SdtgxuiToolbar_RESTInterface( SdtgxuiToolbar psdt ) : base(psdt)	
		{
		}

        #region Json

		[DataMember(Name=@"Buttons" , Order=0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtgxuiButton_RESTInterface> gxTpr_Buttons
		{
			get { 
                // A null or empty button list yields null here, and EmitDefaultValue false then
                // leaves Buttons out of the JSON entirely.
                if (sdt.ShouldSerializegxTpr_Buttons_GXBaseCollection_Json())
					return new GxGenericCollection<SdtgxuiButton_RESTInterface>((IGxCollection)sdt.gxTpr_Buttons);
                else
                    return null;
			}
			set { 
				// Hands the toolbar's own list, which sdt.gxTpr_Buttons creates on demand, to
				// LoadCollection on the incoming value rather than assigning a new list.
				value.LoadCollection((IGxCollection)sdt.gxTpr_Buttons);
			}
		}

		[DataMember(Name=@"SeparateAll", Order=1)]
		public  bool gxTpr_Separateall
		{
			get { 
				return sdt.gxTpr_Separateall;
			}
			set { 
				 sdt.gxTpr_Separateall = value;
			}
		}

		[DataMember(Name=@"MaxButtons", Order=2)]
		public  short gxTpr_Maxbuttons
		{
			get { 
				return sdt.gxTpr_Maxbuttons;
			}
			set { 
				 sdt.gxTpr_Maxbuttons = value;
			}
		}

        #endregion



		public SdtgxuiToolbar sdt
		{
			get { 
				return (SdtgxuiToolbar)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped toolbar exists before members are set, since deserialization runs no
		/// constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiToolbar() ;
			}
		}
	}
}
