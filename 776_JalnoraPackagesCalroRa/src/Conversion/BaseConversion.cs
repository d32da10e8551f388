/*
 * Defines what each conversion provides: an Id, an optional output message, an Execute that
 * reports success, and two overridable flags.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.CalroRa.Conversion
{
	abstract class BaseConversion
	{
		public abstract string Id { get; }

		public virtual string Message => null;

		public abstract bool Execute(KnowledgeBase kb);

		public virtual bool IsNeededFrom90 => false;

		public virtual bool IsApplicable => true;
	}
}
