/*
 * Defines an exception that is raised without a message or inner exception.
 */
using System;

namespace Jalnora.Udm.Framework.Exceptions
{
	public class EntityNotFoundException : Exception
	{
		public EntityNotFoundException()
		{
		}
	}
}
