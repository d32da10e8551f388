/*
 * Abstract base for numbered actions, built from an integer code by a static factory, with each
 * instance taking a sequential code from a static counter. Six static hashtables keyed by name
 * hold dataviews, transactions, tables, subtype groups, sublevels and reports, and every action
 * instance shares them. The protected Get helpers fetch a typed object from one of these tables by
 * name. ResetSituation clears all six tables between runs. Execute does nothing unless a subclass
 * overrides it.
 */
using System;
using System.Collections;
using Jalnora.ReverseEngineering.Core.GX;

namespace Jalnora.ReverseEngineering.Core.Actions
{
	public abstract class Action
	{
		/// <summary>
		/// Codes 1 to 4, which NewAction passes unchanged to CreateAction.
		/// </summary>
		public struct CreateActions
		{
			public const int CREATE_DATAVIEW = 1;

			public const int CREATE_TRANSACTION = 2;

			public const int CREATE_TABLE = 3;

			public const int CREATE_SUBTYPE_GROUP = 4;
		}

		/// <summary>
		/// Codes 5 to 8, each of which NewAction maps to its own Add action subclass.
		/// </summary>
		public struct AddActions
		{
			public const int ADD_ATTRIBUTE = 5;

			public const int ADD_INDEX = 6;

			public const int ADD_SUB_LEVEL = 7;

			public const int ADD_SUBTYPE_ATTRIBUTE = 8;
		}

		/// <summary>
		/// Read and then incremented by every constructor, so the first action gets code 0.
		/// ResetSituation does not reset it, so numbering carries on after a reset.
		/// </summary>
		protected static int lastActionCode = 0;

		/// <summary>
		/// Name-keyed registries that all Action instances share. Every Get helper casts each key
		/// to string, so a non-string key throws InvalidCastException during lookup.
		/// </summary>
		protected static Hashtable dataviews = new Hashtable();

		protected static Hashtable transactions = new Hashtable();

		protected static Hashtable tables = new Hashtable();

		protected static Hashtable groups = new Hashtable();

		protected static Hashtable sublevels = new Hashtable();

		protected static Hashtable reports = new Hashtable();

		protected int actionCode;

		public int ActionCode
		{
			get
			{
				return this.actionCode;
			}
		}

		public abstract string Message
		{
			get;
		}

		public Action()
		{
			this.actionCode = Action.lastActionCode++;
		}

		/// <summary>
		/// Returns null for any code outside 1 to 8, so callers must check the result. For example,
		/// 3 gives CreateAction(3) and 6 gives AddIndexAction.
		/// </summary>
		public static Action NewAction(int actionType)
		{
			switch (actionType)
			{
			case 1:
				return new CreateAction(1);
			case 2:
				return new CreateAction(2);
			case 3:
				return new CreateAction(3);
			case 4:
				return new CreateAction(4);
			case 5:
				return new AddAttributeAction();
			case 6:
				return new AddIndexAction();
			case 7:
				return new AddSublevelAction();
			case 8:
				return new AddSubtypeAttributeAction();
			default:
				return null;
			}
		}

		public virtual void Execute()
		{
		}

		/// <summary>
		/// Scans every entry and compares keys with case-sensitive string Equals, stopping at the
		/// first hit. A missing or null name returns null. The other five Get helpers work the same
		/// way on their own tables.
		/// </summary>
		protected GXTable GetTable(string tblName)
		{
			GXTable result = null;
			IDictionaryEnumerator enumerator = Action.tables.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (((string)enumerator.Key).Equals(tblName))
				{
					result = (GXTable)enumerator.Value;
					break;
				}
			}
			return result;
		}

		protected GXDataView GetDataView(string dvName)
		{
			GXDataView result = null;
			IDictionaryEnumerator enumerator = Action.dataviews.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (((string)enumerator.Key).Equals(dvName))
				{
					result = (GXDataView)enumerator.Value;
					break;
				}
			}
			return result;
		}

		protected GXTransaction GetTransaction(string trnName)
		{
			GXTransaction result = null;
			IDictionaryEnumerator enumerator = Action.transactions.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (((string)enumerator.Key).Equals(trnName))
				{
					result = (GXTransaction)enumerator.Value;
					break;
				}
			}
			return result;
		}

		protected GXTransactionLevel GetTransactionLevel(string lvlName)
		{
			GXTransactionLevel result = null;
			IDictionaryEnumerator enumerator = Action.sublevels.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (((string)enumerator.Key).Equals(lvlName))
				{
					result = (GXTransactionLevel)enumerator.Value;
					break;
				}
			}
			return result;
		}

		protected GXSubTypeGroup GetSubTypeGroup(string grpName)
		{
			GXSubTypeGroup result = null;
			IDictionaryEnumerator enumerator = Action.groups.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (((string)enumerator.Key).Equals(grpName))
				{
					result = (GXSubTypeGroup)enumerator.Value;
					break;
				}
			}
			return result;
		}

		protected GXReport GetReport(string rptName)
		{
			GXReport result = null;
			IDictionaryEnumerator enumerator = Action.reports.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (((string)enumerator.Key).Equals(rptName))
				{
					result = (GXReport)enumerator.Value;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Clears the six registries but leaves lastActionCode as it is.
		/// </summary>
		public static void ResetSituation()
		{
			Action.dataviews.Clear();
			Action.transactions.Clear();
			Action.tables.Clear();
			Action.groups.Clear();
			Action.sublevels.Clear();
			Action.reports.Clear();
		}
	}
}
