/*
 * Models one selectable option as a display text paired with an integer value. Both properties are
 * stored as XML attributes, and their setters raise a change notification only when the value
 * actually differs. Equality and hashing use only Value, while ToString returns the text.
 */
using System;

namespace DalsaBex.Meridian
{
    [Serializable, System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class Choice : BaseEntity<Choice>, IEquatable<Choice>
    {
        
        /// <summary>
        /// Backing field for Text; it stays null when the parameterless constructor is used.
        /// </summary>
        private string choice;
        private int value;

        public Choice() { }

        public Choice(string strText)
        {
            choice = strText;
        }
        
        #region Public Properties

        [System.Xml.Serialization.XmlAttribute]
        public string Text
        {
            get { return choice; }
            set
            {
                // The comparison skips both the assignment and the notification when the same text
                // is set again.
                if (choice != value)
                {
                    choice = value;
                    OnPropertyChanged(() => Text);
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public int Value
        {
            get { return value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    OnPropertyChanged(() => Value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the raw text, so a list shows the option's label; this is null if no text was
        /// ever assigned.
        /// </summary>
        public override string ToString()
        {
            return choice;
        }

        #region IEquatable<Choice> Members

        /// <summary>
        /// Text is ignored here: a choice with text "A" and Value 1 equals a choice with text "B"
        /// and Value 1.
        /// </summary>
        public bool Equals(Choice other)
        {
            if (other == null)
                return false;

            // If references are identical, compare for reference equality. 
            if (ReferenceEquals(this, other))
                return true;

            return Value.Equals(other.Value);
        }
        #endregion

        /// <summary>
        /// The hash uses Value only, so two choices that Equals calls equal hash
        /// the same even when their texts differ.
        /// </summary>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }
    }
}
