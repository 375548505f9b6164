/*
 * Defines ten named Int16 call-state codes, numbered 0 through 9, running from idle through
 * running, paused and error to closed; the class holds only constants.
 */
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace{
	public class CallStateCodes	{
		public const Int16 StateIdle = 0;
		public const Int16 StateArmed = 1;
		public const Int16 StateRunning = 2;
		public const Int16 StatePaused = 3;
		public const Int16 StateStopped = 4;
		public const Int16 StateFinished = 5;
		public const Int16 StateError = 6;
		public const Int16 StateWaiting = 7;
		public const Int16 StateCompleted = 8;
		public const Int16 StateClosed = 9;
	}
}
