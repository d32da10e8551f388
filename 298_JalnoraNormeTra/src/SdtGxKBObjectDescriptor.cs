/*
 * Wraps a WebIdeProxy object-descriptor so GeneXus code can look up a descriptor by GUID string,
 * test whether a type has one, and manage icons by URI. It can also list part names and read the
 * type id and name. @get and existsdescriptor call static proxy methods and never touch the held
 * instance. The other members work on that instance, creating a default one first if the field is
 * empty. @get returns a new wrapper, so icon and part calls meant for the looked-up descriptor
 * must go on that wrapper.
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
	public class SdtGxKBObjectDescriptor : GxUserType, IGxExternalObject
	{
		public SdtGxKBObjectDescriptor( )
		{
		}

		public SdtGxKBObjectDescriptor( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Static and never filled here; JsonMap therefore answers null for every key.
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

		/// <summary>
		/// Neither reads nor creates this wrapper's own proxy. The result of the static Get goes
		/// into a new wrapper with the same context. The cast on the argument changes nothing,
		/// since it is already a string.
		/// </summary>
		public  SdtGxKBObjectDescriptor @get( string gxTp_guid )
		{
			SdtGxKBObjectDescriptor returnclass = new SdtGxKBObjectDescriptor(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor externalParm15;
			string externalParm16 = (string)(gxTp_guid);
			externalParm15 = Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor.Get(externalParm16);
			returnclass.ExternalInstance = externalParm15;
			return returnclass;
		}

		/// <summary>
		/// Asks the held proxy, or a newly created default one, whether an icon exists at the given
		/// URI.
		/// </summary>
		public bool existsicon( string gxTp_uri )
		{
			if ( GxKBObjectDescriptor_externalReference == null )
			{
				GxKBObjectDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor();
			}
			bool returnValue = new bool();
			returnValue = GxKBObjectDescriptor_externalReference.ExistsIcon(gxTp_uri);
			return returnValue ;
		}

		public void saveicon( string gxTp_uri )
		{
			if ( GxKBObjectDescriptor_externalReference == null )
			{
				GxKBObjectDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor();
			}
			GxKBObjectDescriptor_externalReference.SaveIcon(gxTp_uri);
		}

		/// <summary>
		/// A static lookup by type string on the proxy class. The result is the same whichever
		/// descriptor this wrapper holds.
		/// </summary>
		public bool existsdescriptor( string gxTp_type )
		{
			bool returnValue = new bool();
			returnValue = Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor.Exists(gxTp_type);
			return returnValue ;
		}

		/// <summary>
		/// The proxy's List&lt;string&gt; goes through CollectionUtils.ConvertToInternal and then
		/// an as IList cast. If the conversion yields something that is not an IList, the
		/// collection receives a null inner list.
		/// </summary>
		public GxSimpleCollection<string> getparts( )
		{
			if ( GxKBObjectDescriptor_externalReference == null )
			{
				GxKBObjectDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor();
			}
			GxSimpleCollection<string> returnValue = new GxSimpleCollection<string>();
			System.Collections.Generic.List<string> externalParm17;
			externalParm17 = GxKBObjectDescriptor_externalReference.GetParts();
			returnValue.ExternalInstance = CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<string>), externalParm17) as IList;
			return returnValue ;
		}

		public string getname( string gxTp_type )
		{
			if ( GxKBObjectDescriptor_externalReference == null )
			{
				GxKBObjectDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor();
			}
			string returnValue = "";
			returnValue = GxKBObjectDescriptor_externalReference.GetName(gxTp_type);
			return returnValue ;
		}

		/// <summary>
		/// Both strings go to the proxy in the given order, URI first, then type.
		/// </summary>
		public void saveiconfromtype( string gxTp_uri ,
		string gxTp_type )
		{
			if ( GxKBObjectDescriptor_externalReference == null )
			{
				GxKBObjectDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor();
			}
			GxKBObjectDescriptor_externalReference.SaveIconFromType(gxTp_uri, gxTp_type);
		}

		public string gxTpr_Typeid
		{
			get {
				if ( GxKBObjectDescriptor_externalReference == null )
				{
					GxKBObjectDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor();
				}
				string intValue = GxKBObjectDescriptor_externalReference.TypeId;
				return intValue ;
			}

		}

		public string gxTpr_Typename
		{
			get {
				if ( GxKBObjectDescriptor_externalReference == null )
				{
					GxKBObjectDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor();
				}
				string intValue = GxKBObjectDescriptor_externalReference.TypeName;
				return intValue ;
			}

		}

		#region IGxExternalObject
		/// <summary>
		/// Always returns an instance, creating a default descriptor if none was assigned. The
		/// setter throws on a value that is not a GxKBObjectDescriptor.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GxKBObjectDescriptor_externalReference == null )
				{
					GxKBObjectDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor();
				}
				return GxKBObjectDescriptor_externalReference ;
			}

			set {
				GxKBObjectDescriptor_externalReference = (Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor)(value);
			}

		}

		#endregion
		public void initialize( )
		{
		}

		protected Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor GxKBObjectDescriptor_externalReference=null ;
	}

}
