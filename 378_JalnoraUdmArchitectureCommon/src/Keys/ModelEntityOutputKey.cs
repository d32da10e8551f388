/*
 * Identifies an output of a given entity version within a model, qualified by an output type id
 * and an output type version. Equality, hashing and ordering use all four parts; the id properties
 * near the top reach into the nested model and entity version keys, and some of them write
 * through.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	[Serializable()]
	public class ModelEntityOutputKey
	{
		/// <summary>
		/// A shared instance whose setters remain usable, so writes through Empty reach every user.
		/// </summary>
		public static readonly ModelEntityOutputKey Empty = new ModelEntityOutputKey();
		
		protected int m_OutputTypeId;
		protected int m_OutputTypeVersion;
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected EntityVersionKey m_EntityVersionKey = new EntityVersionKey();
		
		//Constructors
		public ModelEntityOutputKey() {}

		public ModelEntityOutputKey(UdmModelKey udmModel, EntityVersionKey entityVersion, int outputTypeId, int outputTypeVersion)
		{
			m_UdmModelKey = udmModel;
			m_EntityVersionKey = entityVersion;
			m_OutputTypeId = outputTypeId;
			m_OutputTypeVersion = outputTypeVersion;
		}
		
		/// <summary>
		/// Shares the model and entity version key objects with the source.
		/// </summary>
		public ModelEntityOutputKey(ModelEntityOutputKey key) : this(key.UdmModelKey, key.EntityVersionKey, key.OutputTypeId, key.OutputTypeVersion) {}

		//Properties
		public string KB { get { return UdmModelKey.KB; } }
		/// <summary>
		/// Writes two levels down, into the entity key inside the version key, so any key sharing
		/// that version key changes too.
		/// </summary>
		public int EntityId { get { return EntityVersionKey.UdmEntityKey.Id; } set { EntityVersionKey.UdmEntityKey.Id = value; } }
		public int ModelId { get { return UdmModelKey.Id; } set { UdmModelKey.Id = value; } }
		public int EntityTypeId { get { return EntityVersionKey.UdmEntityKey.TypeKey.Id; } set { EntityVersionKey.UdmEntityKey.TypeKey.Id = value; } }
		/// <summary>
		/// The entity version id, read only, unlike the other ids here.
		/// </summary>
		public int OutputEntityVersionId { get { return EntityVersionKey.Id; } }
		
		public UdmModelKey UdmModelKey
		{
			get { return m_UdmModelKey; }
			set { m_UdmModelKey = value; }
		}

		public EntityVersionKey EntityVersionKey
		{
			get { return m_EntityVersionKey; }
			set { m_EntityVersionKey = value; }
		}

		public int OutputTypeId
		{
			get { return m_OutputTypeId; }
			set { m_OutputTypeId = value; }
		}

		public int OutputTypeVersion
		{
			get { return m_OutputTypeVersion; }
			set { m_OutputTypeVersion = value; }
		}

		#region Equality override and operators
		public override int GetHashCode()
		{
			// XOR of four hashes; output type 3 with version 3 contributes 3 ^ 3 = 0, the same as
			// type 1 with version 1.
			return m_OutputTypeId.GetHashCode() ^ m_OutputTypeVersion.GetHashCode() ^ m_UdmModelKey.GetHashCode() ^ m_EntityVersionKey.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// A reference match is equal at once; otherwise the exact runtime type and all four
			// parts must match.
			if (base.Equals(obj)) return true;
			
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;	
			
			ModelEntityOutputKey tmp = (ModelEntityOutputKey)obj;
			return m_OutputTypeId.Equals(tmp.OutputTypeId) && m_OutputTypeVersion.Equals(tmp.OutputTypeVersion) && m_UdmModelKey.Equals(tmp.UdmModelKey) && m_EntityVersionKey.Equals(tmp.EntityVersionKey);
		}

		public static bool operator == (ModelEntityOutputKey left, ModelEntityOutputKey right)
		{
			if ((object)left == null && (object)right == null)
				return true;
			
			if ((object)left == null)
				return false;

			return left.Equals(right);
		}
		
		public static bool operator != (ModelEntityOutputKey left, ModelEntityOutputKey right)
		{
			return !(left == right);
		}

		public int CompareTo(ModelEntityOutputKey key)
		{
			if (key ==  null) throw new ArgumentNullException("key");
			int comparisson = 0;

			// Sorts by model key, entity version key, output type id, then output type version,
			// each breaking ties left by the ones before.
			comparisson = this.UdmModelKey.CompareTo(key.UdmModelKey);
			if (comparisson != 0) return comparisson;

			comparisson = this.EntityVersionKey.CompareTo(key.EntityVersionKey);
			if (comparisson != 0) return comparisson;

			comparisson = OutputTypeId.CompareTo(key.OutputTypeId);
			if (comparisson != 0) return comparisson;

			comparisson = OutputTypeVersion.CompareTo(key.OutputTypeVersion);
			return comparisson;
		
		}
		#endregion

	}
}
