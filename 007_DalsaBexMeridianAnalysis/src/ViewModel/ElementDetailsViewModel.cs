using System.Collections.Generic;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// The details panel of the analysis page: the attributes of the selected RFP elements, edited
    /// for all of them at once.
    /// </summary>
    public class ElementDetailsViewModel : ViewModelBase
    {
        private List<RfpElement> activeElements;
        private AttributesViewModel attributes;

        public List<RfpElement> ActiveElements
        {
            get { return activeElements; }
            set
            {
                activeElements = value;
                OnPropertyChanged(() => ActiveElements);
                Attributes = activeElements.IsNullOrEmpty() ? null : new AttributesViewModel(activeElements);
            }
        }

        /// <summary>
        /// Null while nothing is selected.
        /// </summary>
        public AttributesViewModel Attributes
        {
            get { return attributes; }
            private set
            {
                attributes = value;
                OnPropertyChanged(() => Attributes);
            }
        }
    }
}
