using System.Collections.Generic;
using System.Xml.Serialization;

namespace NortaVex
{
    /// <summary>
    /// The featured additions XML: a &lt;FeaturedList&gt; root holding repeated &lt;Catalogue&gt;
    /// elements.
    /// </summary>
    public class FeaturedList
    {
        [XmlElement("Catalogue")]
        public List<Catalogue> Catalogue { get; set; }
    }

    public class Catalogue
    {
        public string CatNo { get; set; }
        public string DiscTitle { get; set; }
        public string CoverName { get; set; }
    }
}
