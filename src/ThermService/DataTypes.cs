using System.Xml.Serialization;

namespace ThermServiceClient.ThermService
{
    /// <summary>
    /// A catalogue entry of the service: an enclosure group or article.
    /// </summary>
    [XmlType(Namespace = ProjectManager.Namespace)]
    public class KeyValueElement
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    [XmlType(Namespace = ProjectManager.Namespace)]
    public class Device
    {
        public string Name { get; set; }
        public double HeatLoss { get; set; }
        public double Factor { get; set; }
        public int Quantity { get; set; }
    }

    [XmlType(Namespace = ProjectManager.Namespace)]
    public class Enclosure
    {
        public string ArtNr { get; set; }
        public string Group { get; set; }
        public int Position { get; set; }
        public Device[] Devices { get; set; }
    }

    /// <summary>
    /// What the service keeps for one project.
    /// </summary>
    [XmlType(Namespace = ProjectManager.Namespace)]
    public class Configuration
    {
        public string Name { get; set; }
        public Enclosure[] Enclosures { get; set; }
    }
}
