/*
 * Draws a transaction as a diagram shape using the "Transaction" style sheet, and lists its
 * structure as indented detail lines with icons. UpdateShapeFromKBObjectInfo clears the old
 * detail, then walks the structure tree recursively from its root; GetBitmap picks each line's
 * icon. CreateNode copies the shape's id, bounds, object reference and expanded state into a
 * TransactionNode. GetSubordinatedShapes and GetSuperordinatedShapes read the relations of the
 * shown transaction and create new shapes for the related transactions on either side, optionally
 * skipping transactions already in the document.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Structure;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Parts.Diagram;
using Jalnora.Elderen.UI.Resources;
using Nevron.Utility;
using Nevron.Diagram;


namespace Jalnora.Packages.Diagram.Shapes
{

	[Serializable]
	public class TransactionShape : KBObjectDataShape
	{
		public TransactionShape() : base()
		{
			StyleSheetName = "Transaction";
		}

		public TransactionShape(TransactionNode transactionNode, KBModel model)
			: base(transactionNode, model)
		{
			StyleSheetName = "Transaction";
		}

		public TransactionShape(Transaction transaction)
			: base(transaction)
		{
			StyleSheetName = "Transaction";
		}

		public TransactionShape(KBModel model, EntityKey entity)
			: base(model, entity)
		{
			StyleSheetName = "Transaction";
		}

		public TransactionShape(KBModel model, int transactionId)
			: this(model, new EntityKey(ObjClass.Transaction, transactionId))
		{}

		#region KBObjectDataShape overrides
		/// <summary>
		/// Creates a new instance of a transaction node
		/// </summary>
		/// <returns>Transaction node</returns>
		public override Node CreateNode()
		{
			TransactionNode node = new TransactionNode(UniqueId);
			node.Bounds = Bounds.ToRectangleF();
			node.KBObjectReference = ObjectId;
			node.Expanded = Expanded;
			return node;
		}

		/// <summary>
		/// Transaction KB Object
		/// </summary>
		public Transaction Transaction
		{
			get
			{
				return Object as Transaction;
			}
			set
			{
				Object = value;
			}
		}

		/// <summary>
		/// Returns the level image for levels, the key image for key attributes, and a formula
		/// image for formula attributes, with a separate image for redundant formulas. Any other
		/// item, or an attribute with no table attribute, gets null.
		/// </summary>
		public System.Drawing.Bitmap GetBitmap(IStructureItem item)
		{
			if (item as TransactionLevel != null)
			{
				return Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Images.StructureLevel);
			}
			TransactionAttribute transactionAttrib = item as TransactionAttribute;
			if (transactionAttrib == null)
				return null;

			// This test comes before the formula tests, so a key attribute that is also a formula
			// shows the key icon.
			if (transactionAttrib.IsKey)
			{
				return GdiHelper.ToBitmap(Images.AttributeKey);
			}
			if (transactionAttrib.TableAttribute == null)
				return null;

			if (transactionAttrib.TableAttribute.IsFormula &&
				transactionAttrib.TableAttribute.IsRedundant)
			{
				return GdiHelper.ToBitmap(Images.AttributeFormulaRedundant);
			}
			else if (transactionAttrib.TableAttribute.IsFormula)
			{
				return GdiHelper.ToBitmap(Images.AttributeFormula);
			}

			return null;
		}

		/// <summary>
		/// Adds one detail line per item, then recurses into each sub-level with the indent raised
		/// by one. Nested items therefore follow their parent line: root items sit at indent 1 and
		/// their sub-level items at indent 2.
		/// </summary>
		protected void AddLevelDetail(int indent, TransactionLevel level)
		{
			foreach (IStructureItem item in level.Items)
			{
				string description = "";
				if (ConfigurationOptions.Options.ShowDescriptions)
				{
					TransactionAttribute att = item as TransactionAttribute;
					// The description is appended only if it differs from the name once spaces are
					// removed. For example, the description "Customer Id" on attribute CustomerId
					// is dropped.
					if (att != null && !String.IsNullOrEmpty(att.Attribute.Description) &&
						att.Attribute.Description.Replace(" ", "") != att.Name)
					{
						description = " " + att.Attribute.Description;
					}
				}
				AddDetailLine(indent, item.Name + description, GetBitmap(item));
				if (item as TransactionLevel != null)
				{
					AddLevelDetail(indent + 1, (TransactionLevel)item);
				}
			}
		}

		/// <summary>
		/// Updates the shape from KB Object information. 
		/// </summary>
		public override void UpdateShapeFromKBObjectInfo()
		{
			base.UpdateShapeFromKBObjectInfo();

			Transaction trn = Object as Transaction;
			// The old detail is cleared before rebuilding so that repeated updates do not
			// duplicate lines. It stays empty when the object is not a transaction or has no root
			// level.
			RemoveDetail();

			if (trn != null && trn.Structure.Root != null)
			{
				AddLevelDetail(1, trn.Structure.Root);
			}
		}

		/// <summary>
		/// Returns the connected transactions contained the current Shape
		/// </summary>
		public override IEnumerable<KBObjectDataShape> GetSubordinatedShapes(bool onlyNew)
		{
			if (Object != null)
			{
				// A related transaction is subordinate when this one is the From side of a
				// one-to-many or one-to-one relation, or the To side of a many-to-one relation.
				// Other relations yield nothing.
				foreach (TransactionRelation gridLink in CalroRaServices.TransactionRelations.GetRelations(Object.Model, Object.Key))
				{
					EntityKey node = null;
					if (gridLink.FromTransaction == Object.Key)
					{
						if ((gridLink.RelationKind == RelationCardinality.OneToMany) || (gridLink.RelationKind == RelationCardinality.OneToOne))
							node = gridLink.ToTransaction;
					}
					else if (gridLink.ToTransaction == Object.Key)
					{
						if ((gridLink.RelationKind == RelationCardinality.ManyToOne))
							node = gridLink.FromTransaction;
					}
					if (node != null)
					{
						// With onlyNew set, transactions that already have a shape in the document
						// are skipped.
						if (!onlyNew || !ShapeUtils.ExistTransactionShape(Document, node.Id))
							yield return new TransactionShape(Model, node);
					}

				}
			}
		}
		/// <summary>
		/// Returns the connected transactions that the current Shape is contained 
		/// </summary>

		public override IEnumerable<KBObjectDataShape> GetSuperordinatedShapes(bool onlyNew)
		{
			if (Object != null)
			{
				foreach (TransactionRelation gridLink in CalroRaServices.TransactionRelations.GetRelations(Object.Model, Object.Key))
				{
					// Zero means the relation yields no superordinate. The direction rules are the
					// reverse of those in GetSubordinatedShapes.
					int nodeId = 0;
					if (gridLink.FromTransaction == Object.Key)
					{
						if ((gridLink.RelationKind == RelationCardinality.ManyToOne))
							nodeId = gridLink.ToTransaction.Id;
					}
					else if (gridLink.ToTransaction == Object.Key)
					{
						if ((gridLink.RelationKind == RelationCardinality.OneToMany) || (gridLink.RelationKind == RelationCardinality.OneToOne))
							nodeId = gridLink.FromTransaction.Id;
					}
					if (nodeId != 0)
					{
						if (!onlyNew || !ShapeUtils.ExistTransactionShape(Document, nodeId))
							yield return new TransactionShape(Model, nodeId);
					}
				}
			}
		}

		/// <summary>
		/// Adding is allowed only when the document has no shape for this transaction yet.
		/// </summary>
		public override bool CanAdd(DiagramDocument doc)
		{
			return !ShapeUtils.ExistTransactionShape(doc, Transaction.Id);
		}
		#endregion
	}
}
