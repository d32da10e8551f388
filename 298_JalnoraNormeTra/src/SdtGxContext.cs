using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxContext : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by every instance and only created empty in JsonMap, so JsonMap returns null for
		/// every key: a Hashtable indexer gives null for a missing key and throws on a null key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtGxContext ( )
		{
		}

		/// <summary>
		/// The stored context is passed to each nested wrapper that a property creates. Instances
		/// built with the parameterless constructor pass along whatever context the base type
		/// holds.
		/// </summary>
		public SdtGxContext( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public  override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}
		/// <summary>
		/// Starts as null. Every getter, every setter and the ExternalInstance getter creates a new
		/// proxy GxContext on first use, so a fresh wrapper never hands out null.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.GxContext GxContext_externalReference = null ;

		public bool gxTpr_Issecureserver
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				return  GxContext_externalReference.IsSecureServer ;
			}

		}

		public SdtGxKbVersion gxTpr_Currentversion
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				// A new SdtGxKbVersion is built on every read, so two reads give two distinct
				// wrapper objects around whatever CurrentVersion holds at that moment. Compare
				// their wrapped values, not the wrappers.
				SdtGxKbVersion intValue = new SdtGxKbVersion(context) ;
				Jalnora.Elderen.WebIdeProxy.GxKbVersion externalParm0 = GxContext_externalReference.CurrentVersion;
				((SdtGxKbVersion)intValue).ExternalInstance = externalParm0;
				return  intValue ;
			}
			set {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				SdtGxKbVersion intValue = value;
				// The incoming SDT is unwrapped through its ExternalInstance and cast to the proxy
				// type. A null value fails here, before anything is stored.
				Jalnora.Elderen.WebIdeProxy.GxKbVersion externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKbVersion)(((SdtGxKbVersion)intValue).ExternalInstance);
				GxContext_externalReference.CurrentVersion = externalParm1;
				// The name passed to SetDirty matches the property suffix, for example
				// "Currentversion" for gxTpr_Currentversion; keep the two in step when renaming.
				SetDirty("Currentversion");
			}

		}

		public SdtGxKBModel gxTpr_Model
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				SdtGxKBModel intValue = new SdtGxKBModel(context) ;
				Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm2 = GxContext_externalReference.Model;
				((SdtGxKBModel)intValue).ExternalInstance = externalParm2;
				return  intValue ;
			}

		}

		public SdtKBEO gxTpr_Knowledgebase
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				SdtKBEO intValue = new SdtKBEO(context) ;
				Jalnora.Elderen.WebIdeProxy.KB externalParm3 = GxContext_externalReference.KnowledgeBase;
				((SdtKBEO)intValue).ExternalInstance = externalParm3;
				return  intValue ;
			}
			set {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				SdtKBEO intValue = value;
				Jalnora.Elderen.WebIdeProxy.KB externalParm4 = (Jalnora.Elderen.WebIdeProxy.KB)(((SdtKBEO)intValue).ExternalInstance);
				GxContext_externalReference.KnowledgeBase = externalParm4;
				SetDirty("Knowledgebase");
			}

		}

		/// <summary>
		/// ThreadId and IsSecureServer have getters only, so no SetDirty call is made for them.
		/// </summary>
		public int gxTpr_Threadid
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				return  GxContext_externalReference.ThreadId ;
			}

		}

		public bool gxTpr_Kbselected
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				return  GxContext_externalReference.KBSelected ;
			}
			set {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				GxContext_externalReference.KBSelected = value;
				SetDirty("Kbselected");
			}

		}

		public String gxTpr_Sessionid
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				return  GxContext_externalReference.SessionId ;
			}
			set {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				GxContext_externalReference.SessionId = value;
				SetDirty("Sessionid");
			}

		}

		public String gxTpr_Userid
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				return  GxContext_externalReference.UserId ;
			}
			set {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				GxContext_externalReference.UserId = value;
				SetDirty("Userid");
			}

		}

		public String gxTpr_Username
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				return  GxContext_externalReference.UserName ;
			}
			set {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				GxContext_externalReference.UserName = value;
				SetDirty("Username");
			}

		}

		/// <summary>
		/// Exposes the wrapped proxy object itself, so callers can hand it to other wrappers, as
		/// the Currentversion and Knowledgebase setters do with their arguments.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.GxContext)(this.GxContext_externalReference) == null )
				{
					GxContext_externalReference = new Jalnora.Elderen.WebIdeProxy.GxContext();
				}
				return GxContext_externalReference ;
			}

			set {
				// Assigned without a null check. Setting null only makes the next access create a
				// fresh proxy object, which loses the earlier state.
				GxContext_externalReference = (Jalnora.Elderen.WebIdeProxy.GxContext)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}

	}

}
