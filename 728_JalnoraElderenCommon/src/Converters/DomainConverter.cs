/*
 * Declares a TypeConverter subclass with no members of its own, so every conversion uses the base
 * TypeConverter behavior.
 */
using System.ComponentModel;
using Jalnora.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
namespace Jalnora.Elderen.Common.Converters
{
	public class DomainConverter :  TypeConverter
	{
	}
}
