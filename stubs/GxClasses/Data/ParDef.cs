// Stand-in for GeneXus.Data.NTier.ParDef of GxClasses.dll, the runtime library of the generated
// programs: the definition of a cursor's parameter, the newer form of the { "@name", SqlDbType,
// length, decimals } array. As with the array, only its name is used: the provider takes the
// parameter's type from its value.
using System;

namespace GeneXus.Data.NTier
{
	public class ParDef
	{
		public ParDef(string name, GXType type, int length, int decimals)
		{
			// Db2 for i's helpers name a parameter after its marker ("?RepId"): the @name of the others.
			Name = name != null && name.StartsWith("?") ? "@" + name.Substring(1) : name;
			Type = type;
			Length = length;
			Decimals = decimals;
		}

		/// <summary>A parameter declared with SQL Server's type (SqlClient's SqlDbType), kept as the GXType of the same name.</summary>
		public ParDef(string name, System.Data.SqlDbType type, int length, int decimals)
			: this(name, ToGXType(type), length, decimals)
		{
		}

		static GXType ToGXType(System.Data.SqlDbType type)
		{
			switch (type)
			{
				case System.Data.SqlDbType.Int: return GXType.Int32;
				case System.Data.SqlDbType.SmallInt: return GXType.Int16;
				case System.Data.SqlDbType.BigInt: return GXType.Int64;
				case System.Data.SqlDbType.TinyInt: return GXType.Byte;
				case System.Data.SqlDbType.Bit: return GXType.Boolean;
				case System.Data.SqlDbType.Text: return GXType.LongVarChar;
				case System.Data.SqlDbType.NText: return GXType.NLongVarChar;
				default: return (GXType)Enum.Parse(typeof(GXType), type.ToString());
			}
		}

		public string Name { get; }

		/// <summary>The column's type, length and decimals as the program declared them.</summary>
		public GXType Type { get; }
		public int Length { get; }
		public int Decimals { get; }

		/// <summary>The parameter may be sent as the database's null.</summary>
		public bool Nullable { get; set; }

		/// <summary>An empty value is checked (on DBMSs that store an empty string as null).</summary>
		public bool ChkEmpty { get; set; }

		/// <summary>The attribute stored in the table (true) or computed (false).</summary>
		public bool InDB { get; set; } = true;

		/// <summary>The table, field, image index and added attribute that a blob parameter belongs to.</summary>
		public string Tbl { get; set; }
		public string Fld { get; set; }
		public int ImgIdx { get; set; }
		public bool AddAtt { get; set; }
	}
}
