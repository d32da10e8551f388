/*
 * Wraps a WebIdeProxy entity-key object so GeneXus code can turn a key into a string and back,
 * compare and hash it, and read its id, type and type description. Each member creates a default
 * proxy if the field is empty, then delegates to it. Because deserialize works on the held proxy,
 * it and the property getters act on the same instance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;

namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxEntityKey : GxUserType, IGxExternalObject
	{
		public SdtGxEntityKey( )
		{
		}

		public SdtGxEntityKey( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Static and shared by all key wrappers. It is never filled here, so JsonMap returns null
		/// for any key.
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

		public  string serialize( )
		{
			if ( GxEntityKey_externalReference == null )
			{
				GxEntityKey_externalReference = new Jalnora.Elderen.WebIdeProxy.GxEntityKey();
			}
			string returnValue = "";
			returnValue = GxEntityKey_externalReference.Serialize();
			return returnValue ;
		}

		/// <summary>
		/// Runs Deserialize on this wrapper's own proxy, creating one first if needed, and returns
		/// its bool result unchanged. What a false result means is left to the proxy.
		/// </summary>
		public  bool deserialize( string gxTp_data )
		{
			if ( GxEntityKey_externalReference == null )
			{
				GxEntityKey_externalReference = new Jalnora.Elderen.WebIdeProxy.GxEntityKey();
			}
			bool returnValue = new bool();
			returnValue = GxEntityKey_externalReference.Deserialize(gxTp_data);
			return returnValue ;
		}

		/// <summary>
		/// Declared new, so it hides any inherited member of that name instead of overriding it.
		/// Calls made through a base-typed reference bind to the inherited one. The argument
		/// reaches the proxy's Equals exactly as given, with no ExternalInstance unwrapping.
		/// </summary>
		public new bool equals( object gxTp_obj )
		{
			if ( GxEntityKey_externalReference == null )
			{
				GxEntityKey_externalReference = new Jalnora.Elderen.WebIdeProxy.GxEntityKey();
			}
			bool returnValue = new bool();
			returnValue = GxEntityKey_externalReference.Equals(((object)gxTp_obj));
			return returnValue ;
		}

		/// <summary>
		/// Returns the proxy's GetHashCode, so the value depends on that type's own override, if
		/// any.
		/// </summary>
		public int gethashcode( )
		{
			if ( GxEntityKey_externalReference == null )
			{
				GxEntityKey_externalReference = new Jalnora.Elderen.WebIdeProxy.GxEntityKey();
			}
			int returnValue = new int();
			returnValue = GxEntityKey_externalReference.GetHashCode();
			return returnValue ;
		}

		/// <summary>
		/// Read-only, like the other getters here. Without an assigned instance, it reads from a
		/// newly created default key.
		/// </summary>
		public int gxTpr_Id
		{
			get {
				if ( GxEntityKey_externalReference == null )
				{
					GxEntityKey_externalReference = new Jalnora.Elderen.WebIdeProxy.GxEntityKey();
				}
				int intValue = GxEntityKey_externalReference.Id;
				return intValue ;
			}

		}

		public string gxTpr_Type
		{
			get {
				if ( GxEntityKey_externalReference == null )
				{
					GxEntityKey_externalReference = new Jalnora.Elderen.WebIdeProxy.GxEntityKey();
				}
				string intValue = GxEntityKey_externalReference.Type;
				return intValue ;
			}

		}

		public string gxTpr_Typedescription
		{
			get {
				if ( GxEntityKey_externalReference == null )
				{
					GxEntityKey_externalReference = new Jalnora.Elderen.WebIdeProxy.GxEntityKey();
				}
				string intValue = GxEntityKey_externalReference.TypeDescription;
				return intValue ;
			}

		}

		#region IGxExternalObject
		public Object ExternalInstance
		{
			get {
				if ( GxEntityKey_externalReference == null )
				{
					GxEntityKey_externalReference = new Jalnora.Elderen.WebIdeProxy.GxEntityKey();
				}
				return GxEntityKey_externalReference ;
			}

			// The cast throws for a non-GxEntityKey value. Null resets the field, and the next
			// access builds a default key.
			set {
				GxEntityKey_externalReference = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(value);
			}

		}

		#endregion
		public void initialize( )
		{
		}

		protected Jalnora.Elderen.WebIdeProxy.GxEntityKey GxEntityKey_externalReference=null ;
	}

}
