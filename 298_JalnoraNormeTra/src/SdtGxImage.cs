/*
 * Wraps a Jalnora.Elderen.WebIdeProxy.Objects.GxImage proxy object as a GeneXus user type, so that
 * generated code can load, version and save images through it. Every member first creates the
 * wrapped object if none is held. It then either forwards the call to that object or wraps the
 * result in a new Sdt wrapper that carries this instance's context. Sdt arguments are unwrapped
 * before forwarding by casting their ExternalInstance to the matching proxy type.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxImage : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Shared by all instances and created empty on the first JsonMap call. Nothing in this
		/// class adds entries, so every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The wrapped proxy object. It is null until first use, or after ExternalInstance is set
		/// to null, and the next access recreates it.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxImage GxImage_externalReference = null ;
		public SdtGxImage( )  
		{
		}

		/// <summary>
		/// Stores the context that every wrapper returned by this instance receives. initialize
		/// does nothing.
		/// </summary>
		public SdtGxImage( IGxContext context )  
		{
			this.context = context;	
			  initialize();
		}

		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		/// <summary>
		/// Fetches the image for a model and entity key into a new wrapper. This instance's proxy
		/// is only the object the Get call is made on, and the result is not stored here.
		/// </summary>
		public SdtGxImage get(  SdtGxKBModel gxTp_model ,
							  SdtGxEntityKey gxTp_key )
		{
			if (GxImage_externalReference == null)
			{
				GxImage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxImage();
			}
			SdtGxImage GxImage ;
			GxImage = new SdtGxImage(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxImage externalParm0 ;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1 ;
			// Throws InvalidCastException if the argument wraps some other type, and
			// NullReferenceException if the argument itself is null.
			externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2 ;
			externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance) ;
			externalParm0 = GxImage_externalReference.Get(externalParm1, externalParm2);
			GxImage.ExternalInstance = externalParm0;
			return GxImage  ;
		}

		/// <summary>
		/// Same path as get, except that the version id is passed through to GetVersion.
		/// </summary>
		public SdtGxImage getversion(  SdtGxKBModel gxTp_model ,
									 SdtGxEntityKey gxTp_key ,
									 int gxTp_versionId )
		{
			if (GxImage_externalReference == null)
			{
				GxImage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxImage();
			}
			SdtGxImage GxImage ;
			GxImage = new SdtGxImage(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxImage externalParm3 ;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm4 ;
			externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm5 ;
			externalParm5 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance) ;
			externalParm3 = GxImage_externalReference.GetVersion(externalParm4, externalParm5, gxTp_versionId);
			GxImage.ExternalInstance = externalParm3;
			return GxImage  ;
		}

		/// <summary>
		/// Saves the currently wrapped object through its GxKBObject base. If nothing is wrapped, a
		/// fresh proxy is created and saved.
		/// </summary>
		public void save()
		{
			if (GxImage_externalReference == null)
			{
				GxImage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxImage();
			}
			((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxImage_externalReference).Save();
		}

		public SdtGxKBObject asgxkbobject( )
		{
			if (GxImage_externalReference == null)
			{
				GxImage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxImage();
			}
			SdtGxKBObject AsgxkbobjectResult ;
			AsgxkbobjectResult = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm6 ;
			externalParm6 = GxImage_externalReference.asGxKBObject();
			AsgxkbobjectResult.ExternalInstance = externalParm6;
			return AsgxkbobjectResult  ;
		}

		/// <summary>
		/// Each read builds a new wrapper around the proxy's Properties, so two reads return
		/// distinct wrapper objects.
		/// </summary>
		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (GxImage_externalReference == null)
				{
					GxImage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxImage();
				}
				SdtPrireNorObject GxTv_SdtPrireNorObject_Properties;
				GxTv_SdtPrireNorObject_Properties = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm7 ;
				externalParm7 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxImage_externalReference).Properties;
				GxTv_SdtPrireNorObject_Properties.ExternalInstance = externalParm7;
				return GxTv_SdtPrireNorObject_Properties ;
			}
		}

		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if (GxImage_externalReference == null)
				{
					GxImage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxImage();
				}
				SdtPrireNorObjectDefinition GxTv_SdtPrireNorObjectDefinition_Definition;
				GxTv_SdtPrireNorObjectDefinition_Definition = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm8 ;
				externalParm8 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxImage_externalReference).Definition;
				GxTv_SdtPrireNorObjectDefinition_Definition.ExternalInstance = externalParm8;
				return GxTv_SdtPrireNorObjectDefinition_Definition ;
			}
		}

		public  Object ExternalInstance
		{
			get{
				if (GxImage_externalReference == null)
				{
					GxImage_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxImage();
				}
				return GxImage_externalReference;
			}

			// The cast throws InvalidCastException for any object that is not a GxImage proxy.
			// Null is accepted.
			set{
				GxImage_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxImage)(value);
			}
		}

		public  void initialize( )
		{
		}

	}
}
