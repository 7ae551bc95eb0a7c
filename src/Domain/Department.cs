/*
 * Names a department by ID and Name, both serialized to XML as attributes. It displays as its
 * Name.
 */
using System.Xml.Serialization;

namespace Bradatra.Reception.Offline.Domain
{
	public class Department
	{
		[XmlAttribute]
		public long ID { get; set; }

		[XmlAttribute]
		public string Name { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
