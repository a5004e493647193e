using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// A collection of <see cref="RfpElement"/>s of a project.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true)]
    public class RfpElementCollection : BaseEntityCollection<RfpElement>
    {
        /// <summary>
        /// Parameterless constructor for serialization
        /// </summary>
        public RfpElementCollection()
        {
        }

        public RfpElementCollection(ProjectData project) : base(project)
        {
        }

        public RfpElementCollection(ProjectData project, IEnumerable<RfpElement> collection) : base(project, collection)
        {
        }
    }
}
