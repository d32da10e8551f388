/*
 * License states; AUTHORIZED, value zero, is what an unset field holds.
 */
namespace GXflow.Protection
{
	public enum LicenseStatus
	{
		AUTHORIZED,
		NOT_AUTHORIZED,
		TIME_RUNOUT,
		RUNS_RUNOUT,
		SUSPENDED_DATE_BACK,
		UNINSTALLED,
		DAYS_OUT_OF_RANGE,
		SERVER_CHANGED
	}
}
