/*
 * Wraps a color-palette object from the proxy library so GeneXus code can load it by model and
 * key, view it as a generic knowledge-base object, and read its colors and documentation parts.
 * The single field GxColorPalette_externalReference holds the wrapped object, and every member
 * creates a default instance there if it is still null, so no call order is needed. Loading goes
 * through get or getversion, which unwrap the model and key wrappers, call the proxy, and return a
 * new wrapper holding the result instead of changing this one. Part properties likewise build a
 * fresh wrapper on each read.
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
	/// The contract name and namespace set how serialized instances are labelled; element order and
	/// the omission of null members come from the DataMember attributes on the properties.
	/// </summary>
	[DataContract(Name="GxColorPalette.GxColorPalette", Namespace="Jalnora.NormeTra")]
	[Serializable]
	public class SdtGxColorPalette : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by all instances; JsonMap creates it lazily, and nothing in this class adds
		/// entries to it.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette GxColorPalette_externalReference = null;

		/// <summary>
		/// Leaves the context unset; wrappers that this class builds itself always go through the
		/// context constructor instead.
		/// </summary>
		public SdtGxColorPalette( )
		{

		}

		public SdtGxColorPalette(IGxContext context)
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
			// Since mapper is created empty here, any name passed in returns null.
			return (string)mapper[value];
		}

		/// <summary>
		/// The result is a new wrapper sharing this instance's context; this instance's own
		/// reference is only touched to create a default one when it is null.
		/// </summary>
		public  SdtGxColorPalette get( SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key )
		{
			if (  GxColorPalette_externalReference == null )
			{
				GxColorPalette_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette();
			}
			SdtGxColorPalette externalParm0 ;
			externalParm0 = new SdtGxColorPalette(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette externalParm1 ;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm2 ;
			// A null argument throws NullReferenceException on the member access, and an argument
			// wrapping another type makes the cast throw InvalidCastException; the key on the next
			// step behaves the same way.
			externalParm2 = ( Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm3 ;
			externalParm3 = ( Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance) ;
			// The proxy's returned object becomes the wrapped instance of the new wrapper, so
			// callers read the loaded palette through externalParm0.
			externalParm1 =  GxColorPalette_externalReference.Get( externalParm2, externalParm3) ;
			externalParm0.ExternalInstance = externalParm1;
			return externalParm0 ;
		}

		/// <summary>
		/// Same flow as get, with the version number handed unchanged to the proxy's GetVersion.
		/// </summary>
		public  SdtGxColorPalette getversion( SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key ,  int gxTp_versionId )
		{
			if (  GxColorPalette_externalReference == null )
			{
				GxColorPalette_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette();
			}
			SdtGxColorPalette externalParm4 ;
			externalParm4 = new SdtGxColorPalette(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette externalParm5 ;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm6 ;
			externalParm6 = ( Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm7 ;
			externalParm7 = ( Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance) ;
			externalParm5 =  GxColorPalette_externalReference.GetVersion( externalParm6, externalParm7, (int)(gxTp_versionId)) ;
			externalParm4.ExternalInstance = externalParm5;
			return externalParm4 ;
		}

		/// <summary>
		/// Returns the palette as a generic knowledge-base object, wrapped in a new SdtGxKBObject
		/// that shares this instance's context.
		/// </summary>
		public  SdtGxKBObject asgxkbobject( )
		{
			if (  GxColorPalette_externalReference == null )
			{
				GxColorPalette_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette();
			}
			SdtGxKBObject externalParm8 ;
			externalParm8 = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm9 ;
			externalParm9 =  GxColorPalette_externalReference.asGxKBObject() ;
			externalParm8.ExternalInstance = externalParm9;
			return externalParm8 ;
		}

		/// <summary>
		/// Read-only. Each read wraps whatever Colors the palette currently returns in a new
		/// SdtGxThemeColorsPart, so two reads give two distinct wrapper objects.
		/// </summary>
		[DataMember( Name="Colors", Order=0 , EmitDefaultValue=false)]
		public  SdtGxThemeColorsPart gxTpr_Colors
		{
			get {
				if (  GxColorPalette_externalReference == null )
				{
					GxColorPalette_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette();
				}
				SdtGxThemeColorsPart externalParm10 ;
				externalParm10 = new SdtGxThemeColorsPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxThemeColorsPart externalParm11 ;
				externalParm11 =  GxColorPalette_externalReference.Colors ;
				externalParm10.ExternalInstance = externalParm11;
				return externalParm10 ;
			}

		}

		/// <summary>
		/// Read-only and built fresh on each read, in the same way as Colors.
		/// </summary>
		[DataMember( Name="Documentation", Order=1 , EmitDefaultValue=false)]
		public  SdtGxDocumentationPart gxTpr_Documentation
		{
			get {
				if (  GxColorPalette_externalReference == null )
				{
					GxColorPalette_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette();
				}
				SdtGxDocumentationPart externalParm12 ;
				externalParm12 = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm13 ;
				externalParm13 =  GxColorPalette_externalReference.Documentation ;
				externalParm12.ExternalInstance = externalParm13;
				return externalParm12 ;
			}

		}

		/// <summary>
		/// Other wrappers reach the proxy object through this property, as get does with the model
		/// and key. The getter never returns null because it first creates a default palette. The
		/// setter casts, so a value of another type throws InvalidCastException, while null is
		/// accepted and replaced by a new default on the next read.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (  GxColorPalette_externalReference == null )
				{
					GxColorPalette_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette();
				}
				return  GxColorPalette_externalReference ;
			}

			set {
				GxColorPalette_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxColorPalette)(value);
			}

		}

		/// <summary>
		/// Called by the context constructor; there is nothing to set up for this type.
		/// </summary>
		public void initialize( )
		{
		}

	}
}
