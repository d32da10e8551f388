/*
 * A named, modelable object with an id and a database type: length, decimals, sign and collection
 * flag.
 */
namespace Jalnora.Elderen.Common
{
	using System;

	using Jalnora.Architecture.Common.Objects;

	public interface ITypedObject : INamedObject, IModelable
	{
        int Id { get;}

		eDBType Type { get; set; }
		int Length { get; set; }
		int Decimals { get; set; }
		bool Signed { get; set; }
        bool IsCollection {get; set;}
	}
}
