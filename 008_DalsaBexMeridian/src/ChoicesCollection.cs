/*
 * Holds the list of choices for one attribute, with lookup by text and a merge into another list.
 * It gives blank entries a generated label when they are inserted.
 */
using System.Globalization;
using System.Linq;

namespace DalsaBex.Meridian
{
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ChoicesCollection : BaseEntityCollection<Choice>
    {
        public Choice GetByText(string text)
        {
            // The match ignores case under the current culture and returns the first match, or
            // null when no choice has that text.
            return this.FirstOrDefault(c => string.Compare(c.Text, text, true, CultureInfo.CurrentCulture) == 0);
        }

        /// <summary>
        /// Merges by text rather than replacing. Destination entries with matching text keep their
        /// object and take the source Value, and missing texts are added as new choices.
        /// Destination entries that have no match in this list are left as they are.
        /// </summary>
        internal void CopyTo(ChoicesCollection destination)
        {
            if (destination == null) 
                return;

            Choice c;
            foreach (Choice c1 in this)
            {
                c = destination.GetByText(c1.Text);
                if (c == null)
                {
                    c = new Choice(c1.Text);
                    destination.Add(c);
                }
                c.Value = c1.Value;
            }
        }

        protected override void InsertItem(int index, Choice item)
        {
            // Each blank text gets a label built from the format string with Count + 1, so an item
            // added to a two-item list is formatted with 3.
            if (string.IsNullOrEmpty(item.Text))
                item.Text = string.Format(DalsaBex.Meridian.Properties.Resources.NewChoiceFormatString, Count + 1);
            base.InsertItem(index, item);
        }

    }
}
