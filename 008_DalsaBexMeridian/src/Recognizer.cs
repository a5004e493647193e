/*
 * Holds one recognizer's settings as observable XML attributes: its text, the element type and
 * rank given to what it finds, whether it matches plain text or an expression, whether it is
 * switched on, and a description. Each setter stores the value and notifies only when the value
 * differs, so assigning the same value raises no event.
 */
using System;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// Finds elements of one type in a document: a text recognizer holds keywords separated by ';',
    /// an expression recognizer a regular expression whose named groups fill attributes.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategory("code"), XmlType(AnonymousType = true)]
    public class Recognizer : BaseEntity<Recognizer>, IRecognizer
    {
        private string text;
        private string elementType;
        private RecognizerTypes recognizerType;
        /// <summary>
        /// Never initialized, so a new recognizer stays disabled until Enabled is set.
        /// </summary>
        private bool isEnabled;
        private string description;
        private string elementRank;

        /// <summary>
        /// XML deserialization uses this constructor and then assigns each attribute through the
        /// setters.
        /// </summary>
        public Recognizer()
        {
        }

        /// <summary>
        /// Sets the field directly, so no change notification is raised during construction.
        /// </summary>
        public Recognizer(string text)
        {
            this.text = text;
        }

        #region Public properties

        [XmlAttribute]
        public string Text
        {
            get { return text; }
            set
            {
                if (text == value)
                    return;
                text = value;
                OnPropertyChanged(() => Text);
            }
        }

        /// <summary>
        /// Name of the element type given to what the recognizer finds.
        /// </summary>
        [XmlAttribute]
        public string ElementType
        {
            get { return elementType; }
            set
            {
                if (elementType == value)
                    return;
                elementType = value;
                OnPropertyChanged(() => ElementType);
            }
        }

        [XmlAttribute]
        public RecognizerTypes RecognizerType
        {
            get { return recognizerType; }
            set
            {
                if (recognizerType == value)
                    return;
                recognizerType = value;
                OnPropertyChanged(() => RecognizerType);
            }
        }

        /// <summary>
        /// Written as the XML attribute Enabled, the property name, not under the field name
        /// isEnabled.
        /// </summary>
        [XmlAttribute]
        public bool Enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                    return;
                isEnabled = value;
                OnPropertyChanged(() => Enabled);
            }
        }

        [XmlAttribute]
        public string Description
        {
            get { return description; }
            set
            {
                if (description == value)
                    return;
                description = value;
                OnPropertyChanged(() => Description);
            }
        }

        /// <summary>
        /// The ranking given to what the recognizer finds.
        /// </summary>
        [XmlAttribute]
        public string ElementRank
        {
            get { return elementRank; }
            set
            {
                if (elementRank == value)
                    return;
                elementRank = value;
                OnPropertyChanged(() => ElementRank);
            }
        }

        #endregion

        #region Subtype definition
        /// <summary>
        /// An unset RecognizerType is Text, the first member. XmlSerializer writes members by name,
        /// so renaming one makes stored settings with the old name fail to load.
        /// </summary>
        public enum RecognizerTypes
        {
            Text,
            Expression
        }
        #endregion
    }
}
