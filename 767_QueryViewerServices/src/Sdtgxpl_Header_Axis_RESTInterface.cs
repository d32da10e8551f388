/*
 * Presents a Sdtgxpl_Header_Axis to REST/JSON data-contract serialization as "gxpl_Header.Axis",
 * with two members: FieldNameIndex as text and Value as a nested wrapper. Each property reads from
 * or writes to the wrapped sdt, which is held in the base class's Sdt slot. The OnDeserializing
 * hook creates that sdt before any setter runs.
 */
using System.Web;
using System.Resources;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Web.Security;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;

namespace QueryViewer.Services
{
	[DataContractAttribute(Name="gxpl_Header.Axis", Namespace="QueryViewerServices")]
	[GxJsonSerialization("wrapped")]
	public class Sdtgxpl_Header_Axis_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Header_Axis>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Header_Axis_RESTInterface(): base()
		{
		}

		public Sdtgxpl_Header_Axis_RESTInterface( Sdtgxpl_Header_Axis psdt ): base(psdt)
		{
		}

		#region Rest Interface


		[DataMember(Name="FieldNameIndex", Order=0)]
		public  string gxTpr_Fieldnameindex
		{
			get { 
				// Str formats the number in a 12-wide field with 0 decimals, and LTrim strips the
				// left padding, so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Fieldnameindex), 12, 0));
			}
			set { 
				// Parses the text with "." as the decimal separator; the cast to long drops any
				// fraction, so "7.9" becomes 7.
				sdt.gxTpr_Fieldnameindex = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Value", Order=1, EmitDefaultValue=false)]
		public  Sdtgxpl_Value_RESTInterface gxTpr_Value
		{
			get { 
				// Returns null unless the wrapped item reports that Value should be serialized;
				// EmitDefaultValue=false then leaves the member out. Each read builds a fresh
				// wrapper around the current value.
				if (sdt.ShouldSerializegxTpr_Value_Json()) return new Sdtgxpl_Value_RESTInterface(sdt.gxTpr_Value); else return null;
			}
			set { 
				sdt.gxTpr_Value = value.sdt;
			}
		}

		#endregion
		#region Rest Interface sdt data member
		public Sdtgxpl_Header_Axis sdt
		{
			get { 
				return (Sdtgxpl_Header_Axis)Sdt;
			}
			set { 
				Sdt = (GxUserType)value;
			}
		}

		/// <summary>
		/// Deserialization does not run constructors, so without this sdt would be null when the
		/// member setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new Sdtgxpl_Header_Axis() ;
			}
		}
        #endregion
	}
}
