/*
 * Raised by InfoDetectorForm when the user confirms; carries the new or edited detector.
 */
using System;

namespace RLSManager
{
	public class InfoDetectorAddEvent : EventArgs
	{
		public InfoDetector m_infoDetector;
	}
}
