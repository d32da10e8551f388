/*
 * Three DataContract wrappers expose QueryInfoSDT, ParameterSDT and OutputFormatSDT objects for
 * REST serialization. Each wraps an object held by the GxGenericCollectionItem base through Sdt
 * and forwards every DataMember property to it, right-trimming strings on the way out. The query
 * wrapper nests the other two by wrapping the query's Parameters and OutputFormats collections.
 * Before deserialization, an OnDeserializing hook supplies an empty underlying object so the
 * setters have somewhere to write.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;

namespace Jalnora.GXquery.API
{
	[DataContract(Name = @"QueryInfoSDT", Namespace = "Knowledgebase")]
	public class SdtQueryInfoSDT_RESTInterface : GxGenericCollectionItem<SdtQueryInfoSDT>, IRequiresSessionState
	{
		public SdtQueryInfoSDT_RESTInterface() : base()
		{
		}

		public SdtQueryInfoSDT_RESTInterface(SdtQueryInfoSDT psdt) : base(psdt)
		{
		}

		/// <summary>
		/// Order fixes the position of each member in the serialized output.
		/// </summary>
		[DataMember(Name = @"Name", Order = 0)]
		public string gxTpr_Name
		{
			get
			{
				// Trailing spaces are dropped on read, but the setter stores the value exactly as
				// given.
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}

			set
			{
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name = @"Parameters", Order = 1)]
		public GxGenericCollection<SdtParameterSDT_RESTInterface> gxTpr_Parameters
		{
			get
			{
				// Each read builds a new wrapper collection over the query's parameters.
				return new GxGenericCollection<SdtParameterSDT_RESTInterface>(sdt.gxTpr_Parameters);
			}

			set
			{
				// Copies the incoming items into the existing underlying collection instead of
				// replacing the query's collection reference.
				value.LoadCollection(sdt.gxTpr_Parameters);
			}
		}

		[DataMember(Name = @"OutputFormats", Order = 2)]
		public GxGenericCollection<SdtOutputFormatSDT_RESTInterface> gxTpr_Outputformats
		{
			get
			{
				return new GxGenericCollection<SdtOutputFormatSDT_RESTInterface>(sdt.gxTpr_Outputformats);
			}

			set
			{
				value.LoadCollection(sdt.gxTpr_Outputformats);
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt object; every forwarding property goes through it.
		/// </summary>
		public SdtQueryInfoSDT sdt
		{
			get
			{
				return (SdtQueryInfoSDT)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer creates objects without running their constructors, so base(psdt)
		/// never runs during deserialization. Without this hook, sdt would be null when the first
		/// setter fires.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtQueryInfoSDT() ;
			}
		}
	}

	[DataContract(Name = @"ParameterSDT", Namespace = "Knowledgebase")]
	public class SdtParameterSDT_RESTInterface : GxGenericCollectionItem<SdtParameterSDT>, IRequiresSessionState
	{
		public SdtParameterSDT_RESTInterface() : base()
		{
		}

		public SdtParameterSDT_RESTInterface(SdtParameterSDT psdt) : base(psdt)
		{
		}

		[DataMember(Name = @"Name", Order = 0)]
		public string gxTpr_Name
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}

			set
			{
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name = @"Description", Order = 1)]
		public string gxTpr_Description
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Description);
			}

			set
			{
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name = @"Type", Order = 2)]
		public string gxTpr_Type
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Type);
			}

			set
			{
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name = @"IsCollection", Order = 3)]
		public bool gxTpr_Iscollection
		{
			get
			{
				// Booleans pass through unchanged, with no trimming.
				return sdt.gxTpr_Iscollection;
			}

			set
			{
				sdt.gxTpr_Iscollection = value;
			}
		}

		[DataMember(Name = @"Value", Order = 4)]
		public string gxTpr_Value
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Value);
			}

			set
			{
				sdt.gxTpr_Value = value;
			}
		}

		public SdtParameterSDT sdt
		{
			get
			{
				return (SdtParameterSDT)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtParameterSDT() ;
			}
		}
	}

	/// <summary>
	/// Mirrors the five fields of SdtOutputFormatSDT for REST use, in the same order as its XML and
	/// JSON output.
	/// </summary>
	[DataContract(Name = @"OutputFormatSDT", Namespace = "Knowledgebase")]
	public class SdtOutputFormatSDT_RESTInterface : GxGenericCollectionItem<SdtOutputFormatSDT>, IRequiresSessionState
	{
		public SdtOutputFormatSDT_RESTInterface() : base()
		{
		}

		public SdtOutputFormatSDT_RESTInterface(SdtOutputFormatSDT psdt) : base(psdt)
		{
		}

		[DataMember(Name = @"Id", Order = 0)]
		public string gxTpr_Id
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Id);
			}

			set
			{
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name = @"Title", Order = 1)]
		public string gxTpr_Title
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Title);
			}

			set
			{
				sdt.gxTpr_Title = value;
			}
		}

		[DataMember(Name = @"OutputType", Order = 2)]
		public string gxTpr_Outputtype
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Outputtype);
			}

			set
			{
				sdt.gxTpr_Outputtype = value;
			}
		}

		[DataMember(Name = @"IsDefault", Order = 3)]
		public bool gxTpr_Isdefault
		{
			get
			{
				return sdt.gxTpr_Isdefault;
			}

			set
			{
				sdt.gxTpr_Isdefault = value;
			}
		}

		[DataMember(Name = @"ChartType", Order = 4)]
		public string gxTpr_Charttype
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Charttype);
			}

			set
			{
				sdt.gxTpr_Charttype = value;
			}
		}

		public SdtOutputFormatSDT sdt
		{
			get
			{
				return (SdtOutputFormatSDT)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		/// <summary>
		/// Same role as in the other wrappers: it creates an empty SdtOutputFormatSDT before the
		/// member setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtOutputFormatSDT() ;
			}
		}
	}
}
