/*
 * Adds object-factory setup to the cache controls: set the factory Guid or model, reset the model,
 * or clone the objects for another factory model.
 */
using System;

namespace Jalnora.Architecture.Common.Objects
{
	public interface IKBModelObjectsConfiguration: IKBModelObjectsCacheConfiguration
	{
		void SetObjectFactoryGuid(Guid guid);
		void ResetObjectFactoryModel();
		void SetObjectFactoryModel(KBModel model);
		IKBModelObjects Clone(KBModel factoryModel);
	}
}
