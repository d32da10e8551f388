/*
 * Holds a list of parser nodes that acts as one node itself. Whole-collection operations are
 * delegated to each item in list order: serialization and ToString concatenate the items' output,
 * tokenizing emits their tokens in sequence, and validation visits every item. Position and tip
 * information come from the first item. Both constructors drop null results from the factory and
 * set each kept item's Parent to the collection.
 */
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.TypeInfo;

namespace Jalnora.Common.Language.Parser.Objects
{
	internal class BLObjectBaseCollection : List<IParserObjectBase>, IParserObjectBaseCollection
	{
		public BLObjectBaseCollection() : base() { }
		public BLObjectBaseCollection(ObjectBaseCollection data) : base()
		{
			if (data != null)
				foreach (ObjectBase objectbase in data)
					AddNoNull(FactoryManager.Factory.CreateObject(objectbase));
		}
		public BLObjectBaseCollection(IParserObjectBaseCollection objects) : base()
		{
			if (objects != null)
				foreach (IParserObjectBase objectbase in objects)
					AddNoNull(FactoryManager.Factory.Clone(objectbase));
		}

		/// <summary>
		/// The only way the constructors add items, so every stored item is non-null and has this
		/// collection as its Parent.
		/// </summary>
		private void AddNoNull(IParserObjectBase obj)
		{
			if (obj != null)
			{
				obj.Parent = this;
				Add(obj);
			}
		}

		private IParserObjectBase m_Parent;

		public int Row
		{
			// The collection has no position of its own; it reports its first item's row, or 0
			// when empty. Assignments are ignored.
			get { return this.Count > 0 ? this[0].Row : 0; }
			set { }
		}
		public int CharPosition
		{
			get { return this.Count > 0 ? this[0].CharPosition : 0; }
			set { }
		}
		public int Token { get; set; }
		public ExpressionType Code { get; set; }

		/// <summary>
		/// The collection wraps no single data object, so reads return null and writes are
		/// discarded, with a trace line in each case.
		/// </summary>
		public ObjectBase Data
		{
			get 
			{
				System.Diagnostics.Trace.WriteLine("BLObjectBaseCollection.Row.get does not apply");
				return null;
			}
			set
			{
				System.Diagnostics.Trace.WriteLine("BLObjectBaseCollection.Data.set does not apply");
			}
		}
		public IParserObjectBase Parent
		{
			get { return m_Parent; }
			set
			{
				if (m_Parent != null)
					m_Parent.Parent = null;

				m_Parent = value;

				if (value != null)
					m_Parent.Parent = this;
			}
		}

		public object Tag { get { return null; } set { } }

		public virtual IParserObjectBase GetTipInfoObject()
		{
			// Empty collections return null; otherwise the first item supplies the tip object.
			return this.Count > 0 ? this[0].GetTipInfoObject() : null;
		}

		public virtual string SerializeToText(IParserData validationData)
		{
			StringBuilder sb = new StringBuilder();
			foreach (IParserObjectBase item in this)
			{
				sb.Append(item.SerializeToText(validationData));
			}
			return sb.ToString();
		}

		public virtual bool Validate(IParserData validationData)
		{
			bool isvalid = true;
			foreach (IParserObjectBase item in this)
			{
				// The item is validated before `&& isvalid`, so every item runs and reports its
				// errors even after an earlier failure; for example, items that return false,
				// true, false yield false with both failures reported.
				isvalid = item.Validate(validationData) && isvalid;
			}
			return isvalid;
		}

		public virtual bool Validate(IParserData validationData, ExpressionType expectedtype)
		{
			// This overload rejects every collection regardless of the expected type; only the
			// single-argument overload validates the items.
			return false;
		}
  
		public virtual bool ValidateType(IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
		{
			// Succeeds as soon as any item matches the type, so an empty collection returns false.
			foreach (IParserObjectBase item in this)
			{
				if (item.ValidateType(typeinfo, currentlevel, maxlevel))
					return true;
			}
			return false;
		}

		public virtual void Tokenize(IParserTokenizer tokenhandler, IParserData validationData)
		{
			foreach (IParserObjectBase item in this)
			{
				item.Tokenize(tokenhandler, validationData);
			}
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (IParserObjectBase item in this)
			{
				sb.Append(item.ToString());
			}
			return sb.ToString();
		}
	}
}
