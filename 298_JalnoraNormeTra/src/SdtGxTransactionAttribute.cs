/*
 * Wraps a proxy GxTransactionAttribute so that GeneXus code can read its name, key and nullability
 * flags, formula, description, data type string and property bag. Unlike the sibling wrappers,
 * nothing here creates the proxy object. Every member dereferences the field directly, so
 * ExternalInstance must be assigned before any property is used, or a NullReferenceException
 * results. Setters write through to the proxy and call SetDirty with the property name.
 * IsDescriptionAttribute, IsNullable, IsForeignKey and IsInferred have getters only.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxTransactionAttribute : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Private and only ever created empty, so JsonMap returns null for every non-null key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtGxTransactionAttribute ( )
		{
		}

		public SdtGxTransactionAttribute( IGxContext context )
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
		/// The wrapped attribute object. It is set only through ExternalInstance, and every
		/// property depends on it being non-null.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionAttribute GxTransactionAttribute_externalReference = null ;

		public String gxTpr_Name
		{
			get {
				return  GxTransactionAttribute_externalReference.Name ;
			}
			set {
				GxTransactionAttribute_externalReference.Name = value;
				SetDirty("Name");
			}

		}

		public bool gxTpr_Iskey
		{
			get {
				return  GxTransactionAttribute_externalReference.IsKey ;
			}
			set {
				GxTransactionAttribute_externalReference.IsKey = value;
				SetDirty("Iskey");
			}

		}

		public bool gxTpr_Isdescriptionattribute
		{
			get {
				return  GxTransactionAttribute_externalReference.IsDescriptionAttribute ;
			}

		}

		public bool gxTpr_Isnullable
		{
			get {
				return  GxTransactionAttribute_externalReference.IsNullable ;
			}

		}

		public bool gxTpr_Isforeignkey
		{
			get {
				return  GxTransactionAttribute_externalReference.IsForeignKey ;
			}

		}

		public bool gxTpr_Isinferred
		{
			get {
				return  GxTransactionAttribute_externalReference.IsInferred ;
			}

		}

		public String gxTpr_Formula
		{
			get {
				return  GxTransactionAttribute_externalReference.Formula ;
			}

			set {
				// Formula, like the other setters, writes the value to the proxy first and then
				// marks "Formula" as dirty. If the proxy setter throws, the field is left
				// unmarked.
				GxTransactionAttribute_externalReference.Formula = value;
				SetDirty("Formula");
			}

		}

		public String gxTpr_Description
		{
			get {
				return  GxTransactionAttribute_externalReference.Description ;
			}
			set {
				GxTransactionAttribute_externalReference.Description = value;
				SetDirty("Description");
			}

		}

		public String gxTpr_Datatypestring
		{
			get {
				return  GxTransactionAttribute_externalReference.DataTypeString ;
			}
			set {
				GxTransactionAttribute_externalReference.DataTypeString = value;
				SetDirty("Datatypestring");
			}

		}

		/// <summary>
		/// Wraps the attribute's properties in a new SdtPrireNorObject on each read. The
		/// wrapper gets the runtime context from the constructor.
		/// </summary>
		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				SdtPrireNorObject intValue = new SdtPrireNorObject(context) ;
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm8 = GxTransactionAttribute_externalReference.Properties;
				((SdtPrireNorObject)intValue).ExternalInstance = externalParm8;
				return  intValue ;
			}

		}

		public Object ExternalInstance
		{
			get {
				// Returns the field as is, which is null until a value has been assigned.
				return GxTransactionAttribute_externalReference ;
			}

			set {
				GxTransactionAttribute_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionAttribute)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}

	}

}
