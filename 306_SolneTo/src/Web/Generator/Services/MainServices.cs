/*
 * Holds process-wide service references in static fields, which stay null until some caller
 * assigns them.
 */
using SolneTo.SmartDevices.Extensions;

namespace Web.Generator.Services
{
    public class MainServices
    {
        public static GXAppDataManager AppDataManager;
    }

    public class Services
    {
        public static ITypesLoader Types;
        public static IPlatformInfo Platform;
        public static IConfigInfo Config;
    }
}
