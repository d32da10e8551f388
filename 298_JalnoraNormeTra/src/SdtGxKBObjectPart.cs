/*
 * Wraps a GxKBObjectPart from WebIdeProxy, exposing its name and its owner's key to GeneXus code.
 * Like the other wrappers, it creates a default inner part on first access if none was assigned
 * through ExternalInstance. The owner key comes back in a new SdtGxEntityKey on each read.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using Jalnora.Elderen.WebIdeProxy;

namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxKBObjectPart : GxUserType, IGxExternalObject
	{
		private static Hashtable mapper;
		/// <summary>
		/// The wrapped part. It is null until ExternalInstance sets it or a member lazily creates a
		/// default one.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.GxKBObjectPart GxKBObjectPart_externalReference = null;
		public SdtGxKBObjectPart( )
		{
		}

		public SdtGxKBObjectPart( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public string gxTpr_Name
		{
			get {
				if (GxKBObjectPart_externalReference == null )
				{
					GxKBObjectPart_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectPart();
				}
				return GxKBObjectPart_externalReference.Name ;
			}

		}

		/// <summary>
		/// Builds a new SdtGxEntityKey around the inner part's OwnerKey on every read, passing this
		/// object's context along.
		/// </summary>
		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				if (GxKBObjectPart_externalReference == null )
				{
					GxKBObjectPart_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectPart();
				}
				SdtGxEntityKey intValue = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey intReturnValue;
				intReturnValue = GxKBObjectPart_externalReference.OwnerKey;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		public object ExternalInstance
		{
			get{
				if (GxKBObjectPart_externalReference == null )
				{
					GxKBObjectPart_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectPart();
				}
				return GxKBObjectPart_externalReference ;
			}

			// The cast throws InvalidCastException for a value of another type. Null is accepted
			// and makes the next read create a default part.
			set{
				GxKBObjectPart_externalReference = (Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
