/*
 * Declares two events, one carrying PropertyValueChangedArgs and one a plain EventHandler.
 */
using System;
namespace Jalnora.Common.Properties
{
	public interface IHasDependantNotifier
	{
		event PropertyCauseDependantValidation OnHasDependant;
		event EventHandler OnFullDependant;
	}
}
