namespace Jalnora.Architecture.Common.Services
{
	// The events of a knowledge base conversion: a new task, a step of it, a question to the user.
	public delegate void KBConversionNewTaskHandler(IKBConversionTask task);
	public delegate void KBConversionTaskStepHandler(IKBConversionStep step);
	public delegate void KBConversionInteractiveHandler(IKBConversionInteractiveArgs request);
}
