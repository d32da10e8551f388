/*
 * A disposable conversion run that raises task, step and interactive-request events, and whose
 * Convert returns a bool.
 */
using System;
namespace Jalnora.Architecture.Common.Services
{
	public interface IKBConversion : IDisposable
	{
		event KBConversionNewTaskHandler NewTask;

		event KBConversionTaskStepHandler Step;

		event KBConversionInteractiveHandler InteractiveRequest;

		bool Convert();
	}
}
