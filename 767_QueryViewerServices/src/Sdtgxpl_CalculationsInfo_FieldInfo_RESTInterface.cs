/*
 * Wraps one Sdtgxpl_CalculationsInfo_FieldInfo as a REST data contract in the "wrapped" JSON
 * style, reading and writing through the model's properties.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Http;
namespace QueryViewer.Services
{
	/// <summary>
	/// SDT method wrapper for Sdtgxpl_CalculationsInfoFieldInfo
	/// </summary>
	[DataContract(Name = @"gxpl_CalculationsInfo.FieldInfo", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("wrapped")]
	public class Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_CalculationsInfo_FieldInfo> , System.Web.SessionState.IRequiresSessionState
	{	
		public  Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface( ): base()
		{	
		}

		public Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface(Sdtgxpl_CalculationsInfo_FieldInfo psdt): base(psdt)
		{	
		}

		[DataMember(Name = "Field" , Order = 0,  EmitDefaultValue=false)]
		public  Sdtgxpl_Field_RESTInterface gxTpr_Field
		{
			get {
				// Checks existence first so that a read does not create an empty Field; a missing
				// Field becomes null and EmitDefaultValue=false leaves it out.
				if(sdt.ShouldSerializegxTpr_Field_Json())
				return new Sdtgxpl_Field_RESTInterface(sdt.gxTpr_Field);
				else
				return null;
			}
			set {
				// Stores the incoming wrapper's own model object.
				sdt.gxTpr_Field = value.sdt;
			}
		
		}

		[DataMember(Name = "DataFieldNameIndex" , Order = 1 )]
		public  string gxTpr_Datafieldnameindex
		{
			get {
		        // Sends the index as left-trimmed text, for example 3 as "3"; the setter parses it
		        // back with "." as the separator.
		        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Datafieldnameindex), 12, 0));
			}
			set  {
				sdt.gxTpr_Datafieldnameindex = (long)(NumberUtil.Val(value, "."));
			}
		
		}

		[DataMember(Name = "ColumnHeaderIndexes" , Order = 2,  EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Columnheaderindexes
		{
			get {
				// Sends each long as text through ToStringCollection(10, 0); null or empty lists
				// become null and are omitted.
				if (sdt.ShouldSerializegxTpr_Columnheaderindexes_GxSimpleCollection_Json())
				return sdt.gxTpr_Columnheaderindexes.ToStringCollection(10, 0);
				else
				return null;
			}
			set {
				// Parses the strings into the model's list, which gxTpr_Columnheaderindexes
				// creates if needed and marks dirty.
				sdt.gxTpr_Columnheaderindexes.FromStringCollection(value);
			}
		
		}


		public Sdtgxpl_CalculationsInfo_FieldInfo sdt
		{
			get { 
				return (Sdtgxpl_CalculationsInfo_FieldInfo)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Makes sure a model exists before members are set during deserialization.
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_CalculationsInfo_FieldInfo();
			}
		}
	}
	
}
