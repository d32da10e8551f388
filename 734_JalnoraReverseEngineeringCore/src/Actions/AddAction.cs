/*
 * Abstract base for add actions that carries an object name and an external object name as plain
 * settable values. It adds no behaviour of its own.
 */
using System;

namespace Jalnora.ReverseEngineering.Core.Actions
{
	public abstract class AddAction : Action
	{
		protected string objectName;

		protected string externalObjectName;

		public string ObjectName
		{
			get
			{
				return this.objectName;
			}
			set
			{
				this.objectName = value;
			}
		}

		public string ExternalObjectName
		{
			get
			{
				return this.externalObjectName;
			}
			set
			{
				this.externalObjectName = value;
			}
		}

		protected AddAction()
		{
		}
	}
}
