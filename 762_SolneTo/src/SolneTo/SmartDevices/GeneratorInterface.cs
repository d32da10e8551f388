/*
 * Adapts the Smart Devices generator to the IGenerator contract by forwarding each lifecycle call
 * to one SmartDevicesGenerator created in the constructor. Initialise, cancel and finalise clear
 * the ModelHelper caches before forwarding, while daemon start and knowledge-base closing forward
 * directly.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Specifier.Helper;
using System.Runtime.CompilerServices; 

namespace SolneTo.SmartDevices
{
	public class GeneratorInterface : IGenerator
	{
		public static int GENERATOR_ID = 26;

		private SmartDevicesGenerator m_generator;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GeneratorInterface(IProgressListener pListener, int genId)
		{
			m_generator = new SmartDevicesGenerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitializeGenerator(KnowledgeBase kb, string user)
		{
			// Caches are cleared before the forwarded call, so the wrapped generator's
			// initialisation runs against empty caches.
			ModelHelper.ClearCaches();
			m_generator.InitializeGenerator(kb, user);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool StartDaemon()
		{
			// The daemon runs the wrapped generator, and its result is passed back unchanged.
			return GenDotNetDaemon.Run(m_generator);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Cancel()
		{
			ModelHelper.ClearCaches();
			m_generator.Cancel();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FinalizeGenerator()
		{
			ModelHelper.ClearCaches();
			m_generator.FinalizeGenerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClosingKB(KnowledgeBase kb)
		{
			m_generator.ClosingKB(kb);
		}
	}
}
