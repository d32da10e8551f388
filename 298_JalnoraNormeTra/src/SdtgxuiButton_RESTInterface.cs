/*
 * Adapts a gxuiButton SDT for DataContract REST serialization, exposing seventeen members in a
 * fixed Order from 0 to 16. Simple string and bool members forward straight to the wrapped
 * SdtgxuiButton held in sdt, and strings are trimmed on read. The nested Confirmation and Items
 * members are wrapped in their own REST types on read. They are left out of the output when the
 * SDT reports that there is nothing to serialize. All state lives in the SDT, so this class must
 * not be read or written before sdt is set.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.NormeTra {
	[DataContract(Name="gxuiButton", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtgxuiButton_RESTInterface : GxGenericCollectionItem<SdtgxuiButton> ,  IRequiresSessionState {
		public SdtgxuiButton_RESTInterface( ) : base()
		{
		}

		public SdtgxuiButton_RESTInterface( SdtgxuiButton psdt ) : base(psdt)
		{
		}

		 [DataMember(Name="Id", Order=0)]
		 public  string gxTpr_Id
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Id);
			  }

			  set { 
					sdt.gxTpr_Id = value;
			  }

		 }

		 [DataMember(Name="Text", Order=1)]
		 public  string gxTpr_Text
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Text);
			  }

			  set { 
					sdt.gxTpr_Text = value;
			  }

		 }

		 [DataMember(Name="Tooltip", Order=2)]
		 public  string gxTpr_Tooltip
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Tooltip);
			  }

			  set { 
					sdt.gxTpr_Tooltip = value;
			  }

		 }

		 [DataMember(Name="Icon", Order=3)]
		 public  string gxTpr_Icon
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Icon);
			  }

			  set { 
					sdt.gxTpr_Icon = value;
			  }

		 }

		 [DataMember(Name="IconCls", Order=4)]
		 public  string gxTpr_Iconcls
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Iconcls);
			  }

			  set { 
					sdt.gxTpr_Iconcls = value;
			  }

		 }

		 [DataMember(Name="Cls", Order=5)]
		 public  string gxTpr_Cls
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Cls);
			  }

			  set { 
					sdt.gxTpr_Cls = value;
			  }

		 }

		 /// <summary>
		 /// Bool members are returned as they are; only string members go through RTrim.
		 /// </summary>
		 [DataMember(Name="EnableToggle", Order=6)]
		 public  bool gxTpr_Enabletoggle
		 {
			  get { 
					return sdt.gxTpr_Enabletoggle;
			  }

			  set { 
					sdt.gxTpr_Enabletoggle = value;
			  }

		 }

		 [DataMember(Name="Pressed", Order=7)]
		 public  bool gxTpr_Pressed
		 {
			  get { 
					return sdt.gxTpr_Pressed;
			  }

			  set { 
					sdt.gxTpr_Pressed = value;
			  }

		 }

		 [DataMember(Name="Disabled", Order=8)]
		 public  bool gxTpr_Disabled
		 {
			  get { 
					return sdt.gxTpr_Disabled;
			  }

			  set { 
					sdt.gxTpr_Disabled = value;
			  }

		 }

		 [DataMember(Name="Type", Order=9)]
		 public  string gxTpr_Type
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Type);
			  }

			  set { 
					sdt.gxTpr_Type = value;
			  }

		 }

		 [DataMember(Name="IsDropTarget", Order=10)]
		 public  bool gxTpr_Isdroptarget
		 {
			  get { 
					return sdt.gxTpr_Isdroptarget;
			  }

			  set { 
					sdt.gxTpr_Isdroptarget = value;
			  }

		 }

		 [DataMember(Name="RefreshData", Order=11)]
		 public  bool gxTpr_Refreshdata
		 {
			  get { 
					return sdt.gxTpr_Refreshdata;
			  }

			  set { 
					sdt.gxTpr_Refreshdata = value;
			  }

		 }

		 [DataMember(Name="Hidden", Order=12)]
		 public  bool gxTpr_Hidden
		 {
			  get { 
					return sdt.gxTpr_Hidden;
			  }

			  set { 
					sdt.gxTpr_Hidden = value;
			  }

		 }

		 [DataMember(Name="AskConfirmation", Order=13)]
		 public  bool gxTpr_Askconfirmation
		 {
			  get { 
					return sdt.gxTpr_Askconfirmation;
			  }

			  set { 
					sdt.gxTpr_Askconfirmation = value;
			  }

		 }

		 [DataMember(Name="Value", Order=14)]
		 public  string gxTpr_Value
		 {
			  get { 
					return StringUtil.RTrim(sdt.gxTpr_Value);
			  }

			  set { 
					sdt.gxTpr_Value = value;
			  }

		 }

		 [DataMember(Name="Confirmation", Order=15, EmitDefaultValue=false)]
		 public  Jalnora.NormeTra.SdtgxuiButton_Confirmation_RESTInterface gxTpr_Confirmation
		 {
			  get { 
					// Returns null when the SDT says the confirmation should not be serialized.
					// EmitDefaultValue=false then drops the "Confirmation" key from the output
					// instead of writing null.
					if (sdt.ShouldSerializegxTpr_Confirmation_Json())
					{
						// A fresh wrapper is built on each read around the SDT's current
						// confirmation object.
						return new Jalnora.NormeTra.SdtgxuiButton_Confirmation_RESTInterface(sdt.gxTpr_Confirmation) ;
					}
					else
					{
						return null ;
					}
			  }

			  set { 
					 // Replaces the SDT's confirmation with the object inside the incoming
					 // wrapper, so both refer to the same object afterwards.
					 sdt.gxTpr_Confirmation = value.sdt;
			  }

		 }

		[DataMember(Name="Items", Order=16, EmitDefaultValue=false)]
		public GxGenericCollection<Jalnora.NormeTra.SdtgxuiButton_RESTInterface> gxTpr_Items
		{
			get { 
				// Follows the same omission rule as Confirmation: a null result keeps "Items" out
				// of the JSON. Each item is a SdtgxuiButton_RESTInterface, so buttons can nest
				// recursively.
				if (sdt.ShouldSerializegxTpr_Items_GXBaseCollection_Json()) {
					return new GxGenericCollection<Jalnora.NormeTra.SdtgxuiButton_RESTInterface>(sdt.gxTpr_Items) ;
				} else {
					return null ;
				}
			}
			set { 
				// Loads the incoming items into the SDT's existing Items collection rather than
				// assigning a new one.
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}


		public SdtgxuiButton sdt
		{
			get { 
				return (SdtgxuiButton)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract deserialization fills the members, creating an empty
		/// SdtgxuiButton so each forwarding setter has a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiButton() ;
			}
		}
	}
}
