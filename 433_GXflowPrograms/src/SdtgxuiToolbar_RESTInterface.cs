/*
 * Exposes an SdtgxuiToolbar held by the base class as a data contract named gxuiToolbar, with each
 * member reading and writing straight through to the wrapped object.
 */
using System;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
	[DataContract(Name=@"gxuiToolbar", Namespace="GXflow")]
	public class SdtgxuiToolbar_RESTInterface : GxGenericCollectionItem<SdtgxuiToolbar>, IRequiresSessionState
	{
		public SdtgxuiToolbar_RESTInterface( ) : base()
		{
		}

		public SdtgxuiToolbar_RESTInterface(SdtgxuiToolbar psdt) : base(psdt)
		{
		}

		[DataMemberAttribute(Name="Buttons", Order=0)]
		public GxGenericCollection<SdtgxuiButton_RESTInterface> gxTpr_Buttons
		{
			get {
				// Each get builds a new wrapper over the toolbar's buttons; set loads the incoming
				// items into that buttons collection.
				return new GxGenericCollection<SdtgxuiButton_RESTInterface>(sdt.gxTpr_Buttons);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Buttons);
			}
		}

		[DataMemberAttribute(Name="SeparateAll", Order=1)]
		public Boolean gxTpr_Separateall
		{
			get { 
				return sdt.gxTpr_Separateall;
			}
			set { 
				 sdt.gxTpr_Separateall = value;
			}
		}

		[DataMemberAttribute(Name="MaxButtons", Order=2)]
		public Nullable<short> gxTpr_Maxbuttons
		{
			get { 
				return sdt.gxTpr_Maxbuttons;
			}
			set { 
				// A missing MaxButtons value is stored as 0.
				sdt.gxTpr_Maxbuttons = (short)(value.HasValue ? value.Value : 0);
			}
		}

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
		/// The data contract serializer does not run constructors, so this creates the toolbar
		/// before members are set through sdt.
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
