/*
 * What InfoGroupsForm hands to InfoDetectorForm: the models to offer, the group's detectors for
 * the name check, and the detector to edit (null to add a new one).
 */
using System.Collections.Generic;

namespace RLSManager
{
	public class InfoDetectorFormConfiguration
	{
		public List<string> ModelList;

		public List<InfoDetector> InfoDetectorList;

		public InfoDetector TargetInfoDetector;
	}
}
