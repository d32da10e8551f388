/*
 * Wraps a domain object from the proxy library so GeneXus code can load it by model and key, save
 * it, convert it to and from the generic knowledge-base object, find its module, and read its data
 * type, properties and definition. The wrapped object lives in GxDomain_externalReference, and
 * every instance member creates a default one there if it is still null, so no call order is
 * needed. Loading and casting return new wrappers around the proxy's result, and this instance is
 * left as it was. The ExternalInstance property is the bridge other wrappers use to unwrap
 * arguments.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.XMLSchema;
using System.Runtime.Serialization;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// The contract name and namespace label serialized instances; the DataMember attributes below
	/// set element order and drop null members.
	/// </summary>
	[DataContract(Name="GxDomain.GxDomain", Namespace="Jalnora.NormeTra")]
	[Serializable]
	public class SdtGxDomain : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared across instances and created on first JsonMap call; no entries are added in this
		/// class.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxDomain GxDomain_externalReference = null;

		/// <summary>
		/// Leaves the context unset; the methods below build their results with the context
		/// constructor.
		/// </summary>
		public SdtGxDomain( )
		{

		}

		public SdtGxDomain(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			// With mapper empty, every name maps to null.
			return (string)mapper[value];
		}

		/// <summary>
		/// Returns a new wrapper with this instance's context. Model and key are unwrapped by
		/// casting their ExternalInstance, so a null argument throws NullReferenceException and a
		/// wrong wrapped type throws InvalidCastException.
		/// </summary>
		public  SdtGxDomain get( SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key )
		{
			if (  GxDomain_externalReference == null )
			{
				GxDomain_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDomain();
			}
			SdtGxDomain externalParm0 ;
			externalParm0 = new SdtGxDomain(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDomain externalParm1 ;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm2 ;
			externalParm2 = ( Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm3 ;
			externalParm3 = ( Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance) ;
			externalParm1 =  GxDomain_externalReference.Get( externalParm2, externalParm3) ;
			externalParm0.ExternalInstance = externalParm1;
			return externalParm0 ;
		}

		/// <summary>
		/// Same flow as get, passing the version number unchanged to the proxy's GetVersion.
		/// </summary>
		public  SdtGxDomain getversion( SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key ,  int gxTp_versionId )
		{
			if (  GxDomain_externalReference == null )
			{
				GxDomain_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDomain();
			}
			SdtGxDomain externalParm4 ;
			externalParm4 = new SdtGxDomain(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDomain externalParm5 ;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm6 ;
			externalParm6 = ( Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm7 ;
			externalParm7 = ( Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance) ;
			externalParm5 =  GxDomain_externalReference.GetVersion( externalParm6, externalParm7, (int)(gxTp_versionId)) ;
			externalParm4.ExternalInstance = externalParm5;
			return externalParm4 ;
		}

		/// <summary>
		/// Saves whatever object is wrapped; if nothing was loaded or assigned first, that is a
		/// freshly created default domain.
		/// </summary>
		public  void save( )
		{
			if (  GxDomain_externalReference == null )
			{
				GxDomain_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDomain();
			}
			 GxDomain_externalReference.Save() ;
		}

		/// <summary>
		/// Uses the proxy's static CastFromKbObject, so it never reads or creates this instance's
		/// reference; only the context is taken from here. A null argument throws
		/// NullReferenceException before the call.
		/// </summary>
		public  SdtGxDomain castfromkbobject( SdtGxKBObject gxTp_kbo )
		{
			SdtGxDomain externalParm8 ;
			externalParm8 = new SdtGxDomain(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDomain externalParm9 ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm10 ;
			externalParm10 = ( Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_kbo.ExternalInstance) ;
			externalParm9 =  Jalnora.Elderen.WebIdeProxy.Objects.GxDomain.CastFromKbObject(externalParm10) ;
			externalParm8.ExternalInstance = externalParm9;
			return externalParm8 ;
		}

		/// <summary>
		/// Reverse of castfromkbobject: the wrapped domain is exposed as a generic knowledge-base
		/// object in a new SdtGxKBObject.
		/// </summary>
		public  SdtGxKBObject asgxkbobject( )
		{
			if (  GxDomain_externalReference == null )
			{
				GxDomain_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDomain();
			}
			SdtGxKBObject externalParm11 ;
			externalParm11 = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm12 ;
			externalParm12 =  GxDomain_externalReference.asGxKBObject() ;
			externalParm11.ExternalInstance = externalParm12;
			return externalParm11 ;
		}

		/// <summary>
		/// Wraps the module returned by the proxy in a new SdtGxModule; a fresh wrapper is built on
		/// every call.
		/// </summary>
		public  SdtGxModule getmodule( )
		{
			if (  GxDomain_externalReference == null )
			{
				GxDomain_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDomain();
			}
			SdtGxModule externalParm13 ;
			externalParm13 = new SdtGxModule(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxModule externalParm14 ;
			externalParm14 =  GxDomain_externalReference.GetModule() ;
			externalParm13.ExternalInstance = externalParm14;
			return externalParm13 ;
		}

		/// <summary>
		/// Read-only pass-through of the proxy's DataTypeString; it may be null, in which case the
		/// serializer omits it.
		/// </summary>
		[DataMember( Name="DataTypeString", Order=0 , EmitDefaultValue=false)]
		public  string gxTpr_Datatypestring
		{
			get {
				if (  GxDomain_externalReference == null )
				{
					GxDomain_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDomain();
				}
				return  GxDomain_externalReference.DataTypeString ;
			}

		}

		/// <summary>
		/// Read-only; each read wraps the current Properties object in a new SdtPrireNorObject.
		/// </summary>
		[DataMember( Name="Properties", Order=1 , EmitDefaultValue=false)]
		public  SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (  GxDomain_externalReference == null )
				{
					GxDomain_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDomain();
				}
				SdtPrireNorObject externalParm15 ;
				externalParm15 = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm16 ;
				externalParm16 =  GxDomain_externalReference.Properties ;
				externalParm15.ExternalInstance = externalParm16;
				return externalParm15 ;
			}

		}

		/// <summary>
		/// Read-only and rebuilt on each read in the same way as Properties.
		/// </summary>
		[DataMember( Name="Definition", Order=2 , EmitDefaultValue=false)]
		public  SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if (  GxDomain_externalReference == null )
				{
					GxDomain_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDomain();
				}
				SdtPrireNorObjectDefinition externalParm17 ;
				externalParm17 = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm18 ;
				externalParm18 =  GxDomain_externalReference.Definition ;
				externalParm17.ExternalInstance = externalParm18;
				return externalParm17 ;
			}

		}

		/// <summary>
		/// The getter never yields null because it creates a default domain first. The setter
		/// casts, so a value of another type throws InvalidCastException, while null is accepted
		/// and replaced by a default on the next read.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (  GxDomain_externalReference == null )
				{
					GxDomain_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDomain();
				}
				return  GxDomain_externalReference ;
			}

			set {
				GxDomain_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxDomain)(value);
			}

		}

		/// <summary>
		/// Called from the context constructor; there is no setup for this type.
		/// </summary>
		public void initialize( )
		{
		}

	}
}
