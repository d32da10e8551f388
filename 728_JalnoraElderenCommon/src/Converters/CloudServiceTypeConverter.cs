/*
 * Maps cloud service definitions of one ServiceType between stored internal names and displayed
 * friendly names, using the shared cloud services manager. The type is fixed at construction; the
 * small subclasses here pin it for maps, Apple maps, ads and remote config. Lookups that find no
 * service defer to StandardValuesConverter. The value list joins base values with services that
 * either support the model's generator or are client services.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Cloud;
using Jalnora.Elderen.Common.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using ServiceType = Jalnora.Elderen.Common.Cloud.ServiceDefinition.ServiceType;

namespace Jalnora.Elderen.Common.Converters
{
    //MapsServiceTypeConverter
    public class MapsServiceTypeConverter : CloudServiceTypeConverter
    {
        public MapsServiceTypeConverter()
            : base(ServiceType.Maps)
        {
        }
    }

    //MapsAppleServiceTypeConverter
    public class MapsAppleServiceTypeConverter : CloudServiceTypeConverter
    {
        public MapsAppleServiceTypeConverter()
            : base(ServiceType.MapsApple)
        {
        }
    }

    //AdsServiceTypeConverter
    public class AdsServiceTypeConverter : CloudServiceTypeConverter
    {
        public AdsServiceTypeConverter()
            : base(ServiceType.Ads)
        {
        }
    }

    //RemoteConfigServiceTypeConverter
    public class RemoteConfigServiceTypeConverter : CloudServiceTypeConverter
    {
        public RemoteConfigServiceTypeConverter()
            : base(ServiceType.RemoteConfig)
        {
        }
    }

    public class CloudServiceTypeConverter : StandardValuesConverter
    {
        /// <summary>
        /// Set once by the constructor; every lookup below is filtered to this service type.
        /// </summary>
        private ServiceType m_Type;
        public CloudServiceTypeConverter(ServiceType type)
        {
            m_Type = type;
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
                            // Conversion to StringRepresentation is refused outright; every other
                            // destination defers to the base answer.
                            if (destinationType == typeof(StringRepresentation))
                    return false;
                return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Unlike the log-target lookup, this one is scoped only by service type, not by
            // generator. The value is cast directly to string.
            ServiceDefinition sd = CalroRaServices.CloudServicesManager.GetServiceByName(m_Type, (string)value);
            if(sd != null)
                return sd.FriendlyName;

            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Text matching a friendly name is turned back into the service's internal name; any
            // other text goes to the base converter.
            ServiceDefinition sd = CalroRaServices.CloudServicesManager.GetServiceByFriendlyName(m_Type, (string)value);
            if (sd != null)
                return sd.Name;

            return base.ConvertFrom(context, culture, value);
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            BeldeLia model = PropertyContextHelper.GetModel(context).GetAs<BeldeLia>();
            StandardValuesCollection baseValues = base.GetStandardValues(context);
            List<string> result = new List<string>();
            foreach (object value in baseValues)
            {
                result.Add((string)value);
            }
            // Each service of this type is tested against the generator of the model in the
            // context.
            foreach (ServiceDefinition sd in CalroRaServices.CloudServicesManager.GetServicesByType(m_Type))
            {
                // A client service is offered even when it does not support the current generator.
                if (sd.SupportGenerator(model.Generator.Generator) || sd.IsClientService)
                    result.Add(sd.Name);
            }
            return new StandardValuesCollection(result.ToArray());
        }
    }
}
