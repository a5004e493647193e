using System;
using System.Linq.Expressions;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// Provides properties for the general options Command configuration view.
    /// </summary>
    public class GeneralOptionCommandViewModel: OptionCommandViewModel<SettingsGeneral>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralOptionCommandViewModel"/> class with properties and command configuration display strings.
        /// </summary>
        public GeneralOptionCommandViewModel(string displayName, string helpText, SettingsGeneral obj, Expression<Func<bool>> property) :
            base(displayName, helpText, obj,property)
        {

        }
    }
}
