/*
 * One named group of detector entries; the parameterless constructor and public get/set properties
 * are what XmlSerializer uses for export and import.
 */
using System.Collections.Generic;

namespace RLSManager
{
	public class InfoGroup
	{
		private string _groupName;

		private List<InfoDetector> _detectorList;

		public string GroupName
		{
			get
			{
				return _groupName;
			}
			set
			{
				_groupName = value;
			}
		}
		public List<InfoDetector> DetectorList
		{
			get
			{
				return _detectorList;
			}
			set
			{
				_detectorList = value;
			}
		}
		public InfoGroup()
		{
			DetectorList = new List<InfoDetector>();
		}

		public InfoGroup(string name)
		{
			GroupName = name;
			DetectorList = new List<InfoDetector>();
		}
		public void AddDetector()
		{
			DetectorList.Add(new InfoDetector());
		}
		/// <summary>
		/// An entry whose name already exists in the group is dropped without notice.
		/// </summary>
		public void AddDetector(InfoDetector detRegInfo)
		{
			if (PickupDetInfoByName(detRegInfo.DetectorName) == null)
			{
				DetectorList.Add(detRegInfo);
			}
		}
		public void DelDetector(InfoDetector detInfo)
		{
			DetectorList.Remove(detInfo);
		}
		public void DelDetector(string name)
		{
			InfoDetector infoDetector = PickupDetInfoByName(name);
			if (infoDetector != null)
			{
				DetectorList.Remove(infoDetector);
			}
		}
		/// <summary>
		/// Returns the first entry with an equal name, or null; a null name matches nothing, since
		/// CompareTo ranks null before any string.
		/// </summary>
		public InfoDetector PickupDetInfoByName(string name)
		{
			foreach (InfoDetector detector in DetectorList)
			{
				if (detector.DetectorName.CompareTo(name) == 0)
				{
					return detector;
				}
			}
			return null;
		}
	}
}
