/*
 * Wraps a WebIdeProxy table-index object so GeneXus code can read its name, description, index
 * type and member list. Each getter creates a default proxy if the field is empty, then reads
 * through it. The member list is handed out as a GeneXus collection whose element type is named by
 * string as SdtGxTableIndexMember in this namespace.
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
	public class SdtGxTableIndex : GxUserType, IGxExternalObject
	{
		public SdtGxTableIndex( )
		{
		}

		public SdtGxTableIndex( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Static and shared, and nothing here adds entries, so JsonMap returns null for every key.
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
		/// Builds a new collection on every read. The element type name and namespace are given as
		/// string literals, so renaming SdtGxTableIndexMember or the namespace also means changing
		/// these strings.
		/// </summary>
		public GXExternalCollection<SdtGxTableIndexMember> gxTpr_Members
		{
			get {
				if ( GxTableIndex_externalReference == null )
				{
					GxTableIndex_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndex();
				}
				GXExternalCollection<SdtGxTableIndexMember> intValue = new GXExternalCollection<SdtGxTableIndexMember>( context,"SdtGxTableIndexMember", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexMember> externalParm0 = GxTableIndex_externalReference.Members;
				// If ConvertToInternal returns something that is not an IList, the as cast leaves
				// the collection with a null inner list.
				intValue.ExternalInstance = CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexMember>), externalParm0) as IList;
				return intValue ;
			}

		}

		public string gxTpr_Name
		{
			get {
				if ( GxTableIndex_externalReference == null )
				{
					GxTableIndex_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndex();
				}
				string intValue = GxTableIndex_externalReference.Name;
				return intValue ;
			}

		}

		public string gxTpr_Description
		{
			get {
				if ( GxTableIndex_externalReference == null )
				{
					GxTableIndex_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndex();
				}
				string intValue = GxTableIndex_externalReference.Description;
				return intValue ;
			}

		}

		public string gxTpr_Indextype
		{
			get {
				if ( GxTableIndex_externalReference == null )
				{
					GxTableIndex_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndex();
				}
				string intValue = GxTableIndex_externalReference.IndexType;
				return intValue ;
			}

		}

		#region IGxExternalObject
		public Object ExternalInstance
		{
			get {
				if ( GxTableIndex_externalReference == null )
				{
					GxTableIndex_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndex();
				}
				return GxTableIndex_externalReference ;
			}

			// The cast throws for a non-GxTableIndex value. Null clears the field, and the next
			// access creates a default index.
			set {
				GxTableIndex_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndex)(value);
			}

		}

		#endregion
		public void initialize( )
		{
		}

		protected Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndex GxTableIndex_externalReference=null ;
	}

}
