/*
 * Wraps an index as an entry of a table's index part, tying the index to that part's table on
 * construction and reporting its validation results against this entry. The two-argument
 * constructor leaves bUsed false.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Common.Parts
{
	public class TableIndex
	{
		private readonly TableIndexesPart m_TableIndexesPart;
		private readonly Jalnora.Elderen.Common.Objects.Index m_Index;

		public bool bUsed { get; set; }

		public TableIndex(TableIndexesPart tableIndexesPart, Jalnora.Elderen.Common.Objects.Index index)
			: this(tableIndexesPart, index, false)
		{
		}

		public TableIndex(TableIndexesPart tableIndexesPart, Jalnora.Elderen.Common.Objects.Index index, bool bUsed)
		{
			m_TableIndexesPart = tableIndexesPart;

			m_Index = index;
			// Mark the index as dirty because we doesn't know a priori
			// if the children index has been changed
			// Or if the index is been created
			m_Index.NotifyDirty(tableIndexesPart);
			// Every wrapper rebinds the index to the part's table, so an index passed in with
			// another table ends up on this one.
			m_Index.Table = tableIndexesPart.Table;
			this.bUsed = bUsed;
		}

		/// <summary>
		/// Runs the name check and then the index's own validation; a bad name does not stop the
		/// second check, so both kinds of problem are reported together.
		/// </summary>
		internal bool Validate(OutputMessages output)
		{
			bool valid = true;
			try
			{
				Index.ValidateName();
			}
			catch (Udm.Framework.Exceptions.EntityInvalidNameException exception)
			{
				output.Add(new OutputError(exception.Message, new TableIndexesPart.TableIndexPosition(this)));
				valid = false;
			}

			// Messages are collected separately so that each error can be repositioned to this
			// entry before being passed on; non-error messages keep their position.
			OutputMessages messages = new OutputMessages();
			valid &= Index.Validate(messages);
			foreach (BaseMessage message in messages)
			{
				if (message is OutputError)
				{
					((OutputError)message).Position = new TableIndexesPart.TableIndexPosition(this);
				}
				output.Add(message);
			}
			return valid;
		}

		public Jalnora.Elderen.Common.Objects.Table Table { get { return this.TableIndexesPart.Table; } }

		public TableIndexesPart TableIndexesPart { get { return m_TableIndexesPart; } }

		[KmwElement(ReferenceType = KmwReferenceType.Local)]
		public Jalnora.Elderen.Common.Objects.Index Index { get { return m_Index; } }
	}
}
