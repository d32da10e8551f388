namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// The ids under which the validators read back the model's stored client settings; each is
	/// the id the handlers write it under (ModelEntityOutputTypesIds).
	/// </summary>
	public enum ModelPropertyID
	{
		IntegratedSecurityClientId = ModelEntityOutputTypesIds.IntegratedSecurityClientId,
		IntegratedSecurityClientSecret = ModelEntityOutputTypesIds.IntegratedSecurityClientSecret
	}
}
