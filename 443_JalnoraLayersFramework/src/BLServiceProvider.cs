/*
 * Holds one process-wide service provider; while it is null, GxServiceManager lookups skip their
 * business-layer fallback.
 */
using Jalnora.Architecture.Common.Services;

public class BLServiceProvider
{
    static IGxServiceProvider m_Provider;
    private BLServiceProvider(){}

    public static IGxServiceProvider Provider
    {
        get { return BLServiceProvider.m_Provider; }
        set { BLServiceProvider.m_Provider = value; }
    }
}
