/*
 * One registered detector. InfoGroupsForm binds a list of these to its grid and names the columns
 * by position, so the first seven public properties must keep this order; XmlSerializer writes
 * them under these names in the group files.
 */
namespace RLSManager
{
	public class InfoDetector
	{
		public string DetectorName { get; set; }

		public string Model { get; set; }

		public string IPv4Addr { get; set; }

		public int UDPCommPort { get; set; }

		public int RECPort { get; set; }

		public string UserID { get; set; }

		public string Password { get; set; }

		/// <summary>
		/// InitRegForm sets only name, model and address, and InfoGroup compares names, so no
		/// property starts as null.
		/// </summary>
		public InfoDetector()
		{
			DetectorName = "";
			Model = "";
			IPv4Addr = "";
			UserID = "";
			Password = "";
		}
	}
}
