using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// The outline headings that reference an RFP element, as the "referenced by" columns of the
    /// element grid show them: each property joins the values of all those headings with "; ".
    /// Attributes[i] belongs to the i-th attribute in use in the project, the order in which the
    /// grid builds those columns.
    /// </summary>
    public class ReferenceByViewModel
    {
        private const string Separator = "; ";
        private readonly List<ProjectElement> elements;

        public ReferenceByViewModel(IEnumerable<ProjectElement> elements)
        {
            this.elements = elements.ToList();
        }

        public IEnumerable<ProjectElement> Elements
        {
            get { return elements; }
        }

        public string Type { get { return Join(e => e.Type); } }

        public string Location { get { return Join(e => e.Location); } }

        public string PageNum { get { return Join(e => e.PageNum.ToString()); } }

        public string Text { get { return Join(e => e.Text); } }

        public string FormattedText { get { return Join(e => e.FormattedText); } }

        public string Created { get { return Join(e => e.Created.ToString()); } }

        public string Modified { get { return Join(e => e.Modified.ToString()); } }

        public string Numbering { get { return Join(e => e.Outline == null ? null : e.Outline.Numbering); } }

        public List<string> Attributes
        {
            get
            {
                if (!App.Current.IsProjectOpen)
                    return new List<string>();
                return App.Current.Project.Data.Elements.GetAttributesInUse()
                    .Select(a => Join(e =>
                                          {
                                              var attribute = e.Attributes.GetByName(a.Name, a.Category);
                                              return attribute == null ? null : attribute.FormattedValue;
                                          }))
                    .ToList();
            }
        }

        private string Join(Func<ProjectElement, string> value)
        {
            return string.Join(Separator, elements.Select(value).Where(v => !string.IsNullOrEmpty(v)));
        }
    }
}
