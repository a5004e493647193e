using System;
using System.Xml.Serialization;

namespace DalsaBex.Meridian.Analysis
{
    /// <summary>
    /// One entry of the project location history in the user settings: the kind of location (the
    /// type of its view model), its title and its address.
    /// </summary>
    [Serializable]
    public class SettingsLocationHistory
    {
        /// <summary>
        /// The view model type of the location; stored through LocationTypeName, since a Type does
        /// not serialize.
        /// </summary>
        [XmlIgnore]
        public Type LocationType
        {
            get { return string.IsNullOrEmpty(LocationTypeName) ? null : Type.GetType(LocationTypeName); }
            set { LocationTypeName = value == null ? null : value.FullName; }
        }

        public string LocationTypeName { get; set; }

        public string Title { get; set; }

        public string Url { get; set; }
    }
}
