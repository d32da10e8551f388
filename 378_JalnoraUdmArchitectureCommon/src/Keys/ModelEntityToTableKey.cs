using System;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	/// <summary>
	/// Summary description for ModelEntityToTableKey
	/// </summary>
	[Serializable]
	public class ModelEntityToTableKey
	{
		/// <summary>
		/// Shared instance built by the parameterless constructor. Its key parts are fresh objects
		/// that are never replaced here, but the setters on this class can still change them, which
		/// would affect every user of Empty.
		/// </summary>
		public static readonly ModelEntityToTableKey Empty = new ModelEntityToTableKey();

		protected int m_TableId;
		protected string m_TablePK;

		/// <summary>
		/// KB is read from the model key only. The entity type key carries its own KB, and nothing
		/// here keeps the two equal.
		/// </summary>
		public string KB { get { return this.UdmModelKey.KB; } }
		public int ModelId
		{
			get { return this.UdmModelKey.Id; }
			set { this.UdmModelKey.Id = value; }
		}
		/// <summary>
		/// These setters write into the nested key objects. When a key was passed into the
		/// constructor, that same object is changed for every holder that shares it.
		/// </summary>
		public int EntityTypeId
		{
			get { return this.UdmEntityKey.TypeKey.Id; }
			set { this.UdmEntityKey.TypeKey.Id = value; }
		}
		public int EntityId
		{
			get { return this.UdmEntityKey.Id; }
			set { this.UdmEntityKey.Id = value; }
		}

		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();

		public ModelEntityToTableKey()
		{
			// Do nothing
		}

		/// <summary>
		/// Stores the given key objects by reference without copying them, so the copy constructor
		/// below also shares them with its source.
		/// </summary>
		public ModelEntityToTableKey(UdmModelKey udmModel, UdmEntityKey udmEntity, int tableId, string tablePK)
		{
			m_UdmModelKey = udmModel;
			m_UdmEntityKey = udmEntity;
			m_TableId= tableId;
			m_TablePK = tablePK;
		}

		public ModelEntityToTableKey(ModelEntityToTableKey key): this(key.UdmModelKey, key.UdmEntityKey, key.TableId, key.TablePK)
		{
			// Do nothing
		}

		/// <summary>
		/// Represents the key of the relation between the UdmModel and the UdmEntity, this spcreifies
		/// the model who has the custom information and the entity in qustion.
		/// </summary>
		public UdmModelKey UdmModelKey
		{
			get { return m_UdmModelKey; }
			set { m_UdmModelKey = value; }
		}
		/// <summary>
		/// Represents the key of the UdmEntity in the collection of model entity.
		/// </summary>
		public UdmEntityKey UdmEntityKey
		{
			get { return m_UdmEntityKey; }
			set { m_UdmEntityKey = value; }
		}
		/// <summary>
		/// Represents the unique Identifier of the table in the DesignPage 
		/// database that is mapping to the model entity in UdmModelService.
		/// </summary>
		public int TableId
		{
			get { return m_TableId; }
			set { m_TableId = value; }
		}
		/// <summary>
		/// Represents the primary key of the table in the DesignPage database that is mapping
		/// to the model entity in UdmModelService.
		/// </summary>
		public string TablePK
		{
			get { return m_TablePK; }
			set { m_TablePK = value; }
		}

		/// <summary>
		/// Gets a hash code for this ModelEntityToTableKey object.
		/// </summary>
		/// <returns>The hash code value</returns>
		public override int GetHashCode()
		{
			// XOR of the four parts. A null TablePK or null key part throws here, so a
			// default-constructed key cannot be hashed.
			return m_TableId.GetHashCode() ^
				m_TablePK.GetHashCode() ^
				m_UdmModelKey.GetHashCode() ^
				m_UdmEntityKey.GetHashCode();
		}

		/// <summary>
		/// Compares this ModelEntityToTableKey object with another one.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public override bool Equals(object obj)
		{
			// base.Equals is reference equality, so an instance always equals itself before any
			// field is compared.
			if (base.Equals(obj)) return true;
			if (obj == null) return false;
			// Requires the exact same runtime type, so a derived key never equals a base key with
			// the same values.
			if (this.GetType() != obj.GetType()) return false;
			ModelEntityToTableKey key= (ModelEntityToTableKey) obj;
			return (
				m_TableId.Equals(key.TableId) &&
				m_TablePK.Equals(key.TablePK) &&
				m_UdmModelKey.Equals(key.UdmModelKey) &&
				m_UdmEntityKey.Equals(key.UdmEntityKey)
				);
		}

		/// <summary>
		/// Compares two ModelEntityToTableKey objects. The result specifies whether the values 
		/// of the key properties of the two ModelEntityToTableKeyobjects are equal.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public static bool operator == (ModelEntityToTableKey left, ModelEntityToTableKey right)
		{
			// Casting to object avoids calling this operator again. A null right side reaches
			// Equals and returns false.
			if ((object)left == null && (object)right == null) return true;
			if ((object)left == null) return false;
			return left.Equals(right);
		}

		/// <summary>
		/// Compares two ModelEntityToTableKey objects. The result specifies whether the values 
		/// of the key properties of the two ModelEntityToTableKeyobjects are different.
		/// </summary>
		/// <returns>Returns true if are different, returns false if are not</returns>
		public static bool operator != (ModelEntityToTableKey left, ModelEntityToTableKey right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Compare this ModelEntityToTableKey object with another ModelEntityToTableKey object to 
		/// determine their relative sort order.
		/// </summary>
		/// <param name="key">ModelEntityToTableKey object to compare.</param>
		/// <returns>If the method is successful, the method returns a 32-bit signed integer that 
		/// indicates the relative order of the objects. The return value is less than zero, the 
		/// ModelEntityToTableKey object is less than the “key” parameter. If the return value is 
		/// zero, the ModelEntityToTableKeyobject is equal to the “key” parameter. 
		/// The return value is greater than zero, the ModelEntityToTableKey object is greater 
		/// than the “key” parameter.</returns>
		public int CompareTo(ModelEntityToTableKey key)
		{
			// The order is model key, then entity key, then table id, then TablePK. The first
			// difference decides, so keys group by model first.
			if (key == null)
				throw new ArgumentNullException("key");

			int result= 0;

			result = this.UdmModelKey.CompareTo(key.UdmModelKey);
			if (result != 0) return result;
			result = this.UdmEntityKey.CompareTo(key.UdmEntityKey);
			if (result != 0) return result;
			result = this.TableId.CompareTo(key.TableId);
			if (result != 0) return result;
			result = this.TablePK.CompareTo(key.TablePK);

			return result;
		}
	} // Class ModelEntityToTableKey
}
