/*
 * Declares thin CloudServiceTypeConverter subclasses, each fixing one service type, plus
 * LogTargetsTypeConverter for log targets. LogTargetsTypeConverter looks up targets per generator,
 * read from the model in the descriptor context. It stores a target's internal name and displays
 * its friendly name. When no target matches, it falls back to the base StandardValuesConverter.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Cloud;
using Jalnora.Elderen.Common.Services;
using System.Collections.Generic;
using System.ComponentModel;
using ServiceType = Jalnora.Elderen.Common.Cloud.ServiceDefinition.ServiceType;

namespace Jalnora.Elderen.Common.Converters
{
    /// <summary>
    /// Each subclass only passes a fixed ServiceType to the base constructor, which gives a
    /// parameterless converter for that type.
    /// </summary>
    public class CacheServiceTypeConverter : CloudServiceTypeConverter
    {
        public CacheServiceTypeConverter()
            : base(ServiceType.Cache)
        {
        }
    }
    public class StorageServiceTypeConverter : CloudServiceTypeConverter
    {
        public StorageServiceTypeConverter()
            : base(ServiceType.Storage)
        {
        }
    }
    public class NotificationsServiceTypeConverter : CloudServiceTypeConverter
    {
        public NotificationsServiceTypeConverter()
            : base(ServiceType.Notifications)
        {
        }
    }
    public class ObservabilityServiceTypeConverter : CloudServiceTypeConverter
    {
        public ObservabilityServiceTypeConverter()
            : base(ServiceType.Observability)
        {
        }
    }
    public class SessionStateServiceTypeConverter : CloudServiceTypeConverter
    {
        public SessionStateServiceTypeConverter()
            : base(ServiceType.Session)
        {
        }
    }
    public class AnalyticsServiceTypeConverter : CloudServiceTypeConverter
    {
        public AnalyticsServiceTypeConverter()
            : base(ServiceType.Analytics)
        {
        }
    }
    public class WebNotificationsServiceTypeConverter : CloudServiceTypeConverter
    {
        public WebNotificationsServiceTypeConverter()
            : base(ServiceType.WebNotifications)
        {
        }
    }
    public class LogTargetsTypeConverter : StandardValuesConverter
	{
		private int GetGeneratorFromContext(ITypeDescriptorContext context)
		{
			// The generator id is read from the model behind the descriptor context, and every
			// target lookup below is scoped to it.
			return PropertyContextHelper.GetModel(context).GetAs<BeldeLia>().Generator.Generator;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
		{
            // The value is cast directly to string, so a non-string value throws. A match on the
            // internal name yields the friendly name for display.
            ServiceDefinition target = CalroRaServices.LogTargets.GetTargetByName(GetGeneratorFromContext(context), (string)value);
            if (target != null)
                return target.FriendlyName;

			return base.ConvertTo(context, culture, value, destinationType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// This is the reverse of ConvertTo: a displayed friendly name maps back to the
			// internal name that gets stored.
			ServiceDefinition target = CalroRaServices.LogTargets.GetTargetByFriendlyName(GetGeneratorFromContext(context), (string)value);
			if (target != null)
				return target.Name;

			return base.ConvertFrom(context, culture, value);
		}
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Base values come first, then the target names for the current generator. The list
			// holds internal names, which ConvertTo turns into friendly names, and duplicates are
			// kept.
			StandardValuesCollection baseValues = base.GetStandardValues(context);
			List<string> result = new List<string>();
			foreach (object value in baseValues)
			{
				result.Add((string)value);
			}
			foreach (ServiceDefinition target in CalroRaServices.LogTargets.GetTargets(GetGeneratorFromContext(context)))
			{
				result.Add(target.Name);
			}
			return new StandardValuesCollection(result.ToArray());
		}
	}
}
