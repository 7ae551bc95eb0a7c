/*
 * Describes a question by ID, code and name, all stored as XML attributes.
 */
using System.Xml.Serialization;

using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline.Domain
{
    public class Question
    {
        [XmlAttribute]
        public long ID { get; set; }

        [XmlAttribute]
        public string Code { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        public override string ToString()
        {
            // Displays as code then name, such as "A1 Housing". QuestionManager searches this
            // text, so changing the format changes which questions match.
            return StringHelper.JoinStrings(new string[] { Code, Name });
        }
    }
}
