/*
 * Provides a base class for pattern-settings version adapters. Its explicit interface members
 * forward to protected virtual hooks, and every hook returns false by default. Subclasses override
 * only the conversion steps they need.
 */
using System;
using System.Xml;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public abstract class PatternSettingsVersionAdapter : IPatternVersionAdapter, IPatternVersionAdapterBootstrapper
	{
		bool IPatternVersionAdapter.ConvertBeforeRead(PatternBaseData patternObj, XmlDocument document, Version fromVersion, Version toVersion)
		{
			return ConvertBeforeRead(patternObj, document, fromVersion, toVersion);
		}

		protected virtual bool ConvertBeforeRead(PatternBaseData settings, XmlDocument document, Version fromVersion, Version toVersion)
		{
			return false;
		}

		bool IPatternVersionAdapter.ConvertAfterRead(PatternBase patternObj, XmlDocument rawData, Version fromVersion, Version toVersion)
		{
			// The cast throws InvalidCastException when the object read is not PatternSettings.
			return ConvertAfterRead((PatternSettings)patternObj, rawData, fromVersion, toVersion);
		}

		protected virtual bool ConvertAfterRead(PatternSettings settings, XmlDocument rawData, Version fromVersion, Version toVersion)
		{
			return false;
		}

		bool IPatternVersionAdapterBootstrapper.HandlesDorveLiaConversionSkip
		{
			// The interface asks the protected property, so an override there changes what the
			// bootstrapper sees.
			get { return HandlesDorveLiaConversionSkip; }
		}

		protected virtual bool HandlesDorveLiaConversionSkip
		{
			get { return false; }
		}
	}
}
