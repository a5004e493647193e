using System;
using System.Xml.Serialization;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// View state kept with a project: the page shown last and the property that displays references.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategory("code"), XmlType(AnonymousType = true)]
    public class ProjectView : BindableBase
    {
        private string referenceDisplayPropName = "Text";
        private Pages lastPage;

        /// <summary>
        /// Element property shown for a reference when its element type is unknown.
        /// </summary>
        public string ReferenceDisplayPropertyName
        {
            get { return referenceDisplayPropName; }
            set
            {
                if (referenceDisplayPropName == value)
                    return;
                referenceDisplayPropName = value;
                OnPropertyChanged(() => ReferenceDisplayPropertyName);
            }
        }

        /// <summary>
        /// The page that was shown when the project was saved.
        /// </summary>
        public Pages LastPage
        {
            get { return lastPage; }
            set
            {
                if (lastPage == value)
                    return;
                lastPage = value;
                OnPropertyChanged(() => LastPage);
            }
        }

        #region Subtype definition
        public enum Pages
        {
            Outline,
            Matrix,
            Worksheets,
            Analyze,
            Help
        }
        #endregion
    }
}
