/*
 * Describes one newsfeed entry as XmlSerializer reads it: two paragraphs and two lines, each with
 * its own text, font size and foreground, plus two buttons with a title, a visibility and a link.
 */
using System.Xml.Serialization;

namespace Client.Newsfeed
{
    /// <summary>
    /// XmlType gives this type the XML name item, which the serializer uses for its elements where
    /// no other name is set, such as entries of an RssItem array.
    /// </summary>
    [XmlTypeAttribute("item")]
    public class RssItem
    {
        // Paragraph 1
        [XmlElementAttribute("paragraph1")]
        public string Paragraph1 { get; set; }

        /// <summary>
        /// Font sizes are doubles, so a missing element leaves 0 and text that is not a valid
        /// xs:double makes deserialization throw.
        /// </summary>
        [XmlElementAttribute("p1FontSize")]
        public double P1FontSize { get; set; }

        [XmlElementAttribute("p1Foreground")]
        public string P1Foreground { get; set; }

        //Paragraph 2
        [XmlElementAttribute("paragraph2")]
        public string Paragraph2 { get; set; }

        [XmlElementAttribute("p2FontSize")]
        public double P2FontSize { get; set; }

        [XmlElementAttribute("p2Foreground")]
        public string P2Foreground { get; set; }

        //Line 1
        [XmlElementAttribute("line1")]
        public string Line1 { get; set; }

        [XmlElementAttribute("l1FontSize")]
        public double L1FontSize { get; set; }

        [XmlElementAttribute("l1Foreground")]
        public string L1Foreground { get; set; }

        //Line 2
        [XmlElementAttribute("line2")]
        public string Line2 { get; set; }

        [XmlElementAttribute("l2FontSize")]
        public double L2FontSize { get; set; }

        [XmlElementAttribute("l2Foreground")]
        public string L2Foreground { get; set; }
        
        //Button 1
        [XmlElementAttribute("b1Title")]
        public string B1Title { get; set; }
        
        /// <summary>
        /// Visibility is read as raw text rather than an enum, so any value gets through
        /// deserialization.
        /// </summary>
        [XmlElementAttribute("b1Visibility")]
        public string B1Visibility { get; set; }
        
        /// <summary>
        /// Element names are case-sensitive: this one is B1Link with a capital B, unlike the
        /// lowercase b1Title and b1Visibility, and B2Link follows the same pattern.
        /// </summary>
        [XmlElementAttribute("B1Link")]
        public string B1Link { get; set; }

        //Button 2
        [XmlElementAttribute("b2Title")]
        public string B2Title { get; set; }

        [XmlElementAttribute("b2Visibility")]
        public string B2Visibility { get; set; }

        [XmlElementAttribute("B2Link")]
        public string B2Link { get; set; }
    }
}
