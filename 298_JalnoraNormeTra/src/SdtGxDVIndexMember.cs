/*
 * Wraps a WebIdeProxy index-member object so GeneXus code can read its name, description and order
 * as read-only strings. The proxy instance lives in one field. Every accessor that finds the field
 * empty creates a default proxy there. The field can be replaced by assigning ExternalInstance.
 * JsonMap consults a static table that nothing here fills.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy.Parts;

namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxDVIndexMember : GxUserType, IGxExternalObject
	{
		public SdtGxDVIndexMember( )
		{
		}

		public SdtGxDVIndexMember( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created lazily by JsonMap. It is never filled here, so
		/// JsonMap returns null for any key.
		/// </summary>
		protected static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public string gxTpr_Name
		{
			get {
				// Reading a property before ExternalInstance is assigned does not fail. It builds
				// a fresh default proxy and reads that proxy's value.
				if ( GxDVIndexMember_externalReference == null )
				{
					GxDVIndexMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDVIndexMember();
				}
				string intValue = GxDVIndexMember_externalReference.Name;
				return intValue ;
			}

		}

		public string gxTpr_Description
		{
			get {
				if ( GxDVIndexMember_externalReference == null )
				{
					GxDVIndexMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDVIndexMember();
				}
				string intValue = GxDVIndexMember_externalReference.Description;
				return intValue ;
			}

		}

		public string gxTpr_Order
		{
			get {
				if ( GxDVIndexMember_externalReference == null )
				{
					GxDVIndexMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDVIndexMember();
				}
				string intValue = GxDVIndexMember_externalReference.Order;
				return intValue ;
			}

		}

		#region IGxExternalObject
		public Object ExternalInstance
		{
			get {
				if ( GxDVIndexMember_externalReference == null )
				{
					GxDVIndexMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDVIndexMember();
				}
				return GxDVIndexMember_externalReference ;
			}

			// The cast throws InvalidCastException for a value of any other type. Assigning null
			// clears the field, and the next read creates a new default proxy.
			set {
				GxDVIndexMember_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxDVIndexMember)(value);
			}

		}

		#endregion
		public void initialize( )
		{
		}

		protected Jalnora.Elderen.WebIdeProxy.Parts.GxDVIndexMember GxDVIndexMember_externalReference=null ;
	}

}
