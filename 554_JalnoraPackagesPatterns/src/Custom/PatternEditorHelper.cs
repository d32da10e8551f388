/*
 * Do-nothing base for customizing how pattern instances are edited, meant to be subclassed. By
 * default it adds no commands and shows elements normally. It supplies no part icon, name,
 * description or editors, keeps the base editor, and leaves positions unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public abstract class PatternEditorHelper : IPatternEditorHelper
	{
		[Obsolete("InitializeElement with 2 parameters must be called instead")]
		public virtual void InitializeElement(PatternInstanceElement element)
		{
		}

		/// <summary>
		/// The two-argument overload forwards to the obsolete one-argument overload, so a subclass
		/// that overrides only the old overload is still called.
		/// </summary>
		public virtual void InitializeElement(PatternInstanceElement element, KBObject sourceObject)
		{
			InitializeElement(element);
		}

		public virtual IEnumerable<IPatternEditorCommand> GetCommands(PatternInstanceElement onElement)
		{
			yield break;
		}

		public virtual bool CustomShowElement(PatternInstanceElement element, ref string caption, ref Icon icon)
		{
			return false;
		}
		
		public virtual Icon GetPartIcon()
		{
			return null;
		}
	
		public virtual string GetPartName()
		{
			return null;
		}
		
		public virtual string GetPartDescription()
		{
			return null;
		}

		public virtual bool ReplaceBaseEditor
		{
			get { return false; }
		}

		public virtual bool ReplaceBaseComparar
		{
			get { return false; }
		}

		public virtual string BaseEditorCaption
		{
			get { return null; }
		}

		public virtual IEnumerable<IPatternEditor> CreateEditors()
		{
			// Returns null, not an empty sequence.
			return null;
		}

		public virtual IPosition RedirectPosition(IPosition position)
		{
			return position;
		}

		public virtual void InitializeCommandManager(IMultipleEditorCommandManager commandManager)
		{
		}
	}
}
