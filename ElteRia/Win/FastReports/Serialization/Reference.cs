/*
 * Holds one path, which XmlSerializer writes as a Path attribute and which defaults to empty.
 */
namespace ElteRia.Win.FastReports.Serialization
{
	public class Reference
	{
		#region public fields

		[System.Xml.Serialization.XmlAttribute("Path")]
		public string Path = "";

		#endregion

		public Reference() { }

		public Reference(string path)
		{
			this.Path = path;
		}
	}
}
