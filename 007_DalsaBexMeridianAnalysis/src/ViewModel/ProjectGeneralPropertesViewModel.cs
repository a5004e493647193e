/*
 * Holds the project's title, highlight flag and auto-number definitions for editing, validates the
 * title through IDataErrorInfo, and copies the values into a ProjectData object in Save.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;


namespace DalsaBex.Meridian.Analysis.ViewModel
{
    class ProjectGeneralPropertesViewModel : IDataErrorInfo
    {
        #region Fields

        private string _title;

        /// <summary>
        /// Error container
        /// </summary>
        private readonly Dictionary<string, string> _errors = new Dictionary<string, string>();
        #endregion // Fields

        #region Properties

        /// <summary>
        /// Checks for any open errors
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Only the title is checked; the other settings have no validation.
                return !(string.IsNullOrEmpty(Title));
            }
        }

        /// <summary>
        /// The titel of the project
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                // A blank value is rejected and the previous title is kept, while the error
                // message is recorded for the binding.
                if (!IsTitleValid(value))
                    return;
                if (value == _title)
                    return;
                _title = value;
            }
        }
        public bool IsElementHighlight { get; set; }

        public ObservableCollection<AutoNumberDefinition> AutoNumberDefinitions { get; set; }
        #endregion // Properties

        #region Methodes
        /// <summary>
        /// Save the data and check if the source is valid
        /// </summary>
        /// <param name="project"></param>
        internal void Save(ProjectData project)
        {
            if (!IsValid)
                return;
            project.Title = Title;
            if (project.HilightElements != IsElementHighlight)
            {
                project.HilightElements = IsElementHighlight;
                // The project's element highlighting is refreshed only when the flag actually
                // changed.
                App.Current.Project.UpdateElementHilight();
            }
            // AutoNumberDefinitions has to be set before Save, because ToArray on a null
            // collection throws.
            project.AutoNumberDefs = AutoNumberDefinitions.ToArray( );
        }
        #endregion // Methodes

        #region IDataErrorInfo

        public string Error
        {
            get { return string.Empty; }
        }

        public string this[string propertyName]
        {
            // A property without a recorded error yields null, which the binding treats as valid.
            get { return _errors.ContainsKey(propertyName) ? _errors[propertyName] : null; }
        }

        #endregion // IDataErrorInfo

        #region Private methods

        private bool IsTitleValid(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                _errors["Title"] = "Title can not be blank.";
                return false;
            }

            if (_errors.ContainsKey("Title"))
                _errors.Remove("Title");

            return true;
        }


        #endregion // Private methods
    }
}
