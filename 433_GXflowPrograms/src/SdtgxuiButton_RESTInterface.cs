/*
 * Wraps a gxuiButton object so it can be serialized with WCF data contracts, forwarding each data
 * member to the wrapped object's matching gxTpr_ property. String getters pass values through
 * StringUtil.RTrim, and setters store input unchanged. Nested values are wrapped on the fly:
 * Confirmation goes in its own REST wrapper, and Items goes in a generic collection of this same
 * wrapper type, so a button tree serializes recursively. When the serializer builds an instance,
 * checkSdt runs first so that every setter has a wrapped object to write into.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Script.Serialization;
using GeneXus.Http.Server;

namespace GXflow.Programs
{
	/// <summary>
	/// The data-contract name and namespace, together with each member's Order, set the element
	/// names and their order in the serialized form.
	/// </summary>
	[DataContractAttribute(Name="gxuiButton", Namespace="GXflow")]
	public class SdtgxuiButton_RESTInterface : GxGenericCollectionItem<SdtgxuiButton>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiButton_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Hands the given button to the base class, and the sdt property below reads it back from
		/// there.
		/// </summary>
		public SdtgxuiButton_RESTInterface( SdtgxuiButton psdt ) : base(psdt)
		{	
		}

		[DataMemberAttribute(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id); 
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMemberAttribute(Name="Text", Order=1)]
		public  string gxTpr_Text
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Text); 
			}
			set { 
				 sdt.gxTpr_Text = value;
			}
		}

		[DataMemberAttribute(Name="Tooltip", Order=2)]
		public  string gxTpr_Tooltip
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Tooltip); 
			}
			set { 
				 sdt.gxTpr_Tooltip = value;
			}
		}

		[DataMemberAttribute(Name="Icon", Order=3)]
		public  string gxTpr_Icon
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Icon); 
			}
			set { 
				 sdt.gxTpr_Icon = value;
			}
		}

		[DataMemberAttribute(Name="IconCls", Order=4)]
		public  string gxTpr_Iconcls
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Iconcls); 
			}
			set { 
				 sdt.gxTpr_Iconcls = value;
			}
		}

		[DataMemberAttribute(Name="Cls", Order=5)]
		public  string gxTpr_Cls
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cls); 
			}
			set { 
				 sdt.gxTpr_Cls = value;
			}
		}

		[DataMemberAttribute(Name="EnableToggle", Order=6)]
		public bool gxTpr_Enabletoggle
		{
			get { 
				return sdt.gxTpr_Enabletoggle;
			}
			set { 
				sdt.gxTpr_Enabletoggle = value;
			}
		}

		[DataMemberAttribute(Name="Pressed", Order=7)]
		public bool gxTpr_Pressed
		{
			get { 
				return sdt.gxTpr_Pressed;
			}
			set { 
				sdt.gxTpr_Pressed = value;
			}
		}

		[DataMemberAttribute(Name="Disabled", Order=8)]
		public bool gxTpr_Disabled
		{
			get { 
				return sdt.gxTpr_Disabled;
			}
			set { 
				sdt.gxTpr_Disabled = value;
			}
		}

		[DataMemberAttribute(Name="Type", Order=9)]
		public  string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type); 
			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMemberAttribute(Name="IsDropTarget", Order=10)]
		public bool gxTpr_Isdroptarget
		{
			get { 
				return sdt.gxTpr_Isdroptarget;
			}
			set { 
				sdt.gxTpr_Isdroptarget = value;
			}
		}

		[DataMemberAttribute(Name="RefreshData", Order=11)]
		public bool gxTpr_Refreshdata
		{
			get { 
				return sdt.gxTpr_Refreshdata;
			}
			set { 
				sdt.gxTpr_Refreshdata = value;
			}
		}

		[DataMemberAttribute(Name="AskConfirmation", Order=12)]
		public bool gxTpr_Askconfirmation
		{
			get { 
				return sdt.gxTpr_Askconfirmation;
			}
			set { 
				sdt.gxTpr_Askconfirmation = value;
			}
		}

		[DataMemberAttribute(Name="Confirmation", Order=13)]
		public SdtgxuiButton_Confirmation_RESTInterface gxTpr_Confirmation
		{
			get { 
				// Each read builds a new wrapper around the button's current Confirmation object.
				return new SdtgxuiButton_Confirmation_RESTInterface(sdt.gxTpr_Confirmation);
			}
			set { 
				// The incoming wrapper must not be null, because its sdt is read directly; the
				// button then holds that wrapper's inner object itself.
				sdt.gxTpr_Confirmation = value.sdt;
			}
		}

		[DataMemberAttribute(Name="Items", Order=14)]
		public GxGenericCollection<SdtgxuiButton_RESTInterface> gxTpr_Items
		{
			get { 
				// Each read builds a fresh collection wrapper over the button's Items.
				return new GxGenericCollection<SdtgxuiButton_RESTInterface>(sdt.gxTpr_Items);
			}
			set { 
				// The button's existing Items reference is not replaced; instead, that collection
				// is passed to the incoming collection's LoadCollection.
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt object; the cast assumes it holds a SdtgxuiButton.
		/// </summary>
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
		/// Data-contract deserialization does not run constructors, so without this hook the
		/// setters above would dereference a null sdt.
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
