namespace DalsaBex.AppUpdater.Context
{
    /// <summary>
    ///  Provides the PossibleOptions to trigger the AppUpdater
    /// </summary>
    public enum UpdateScheduleOptions
    {
        /// <summary>
        /// The number is the stored identity, so changing one alters what existing settings mean.
        /// </summary>
        Never = 0,
        Always = 1,
        Daily = 2,
        Weekly = 3,
        Monthly = 4,
    }
}
