using System;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// The user's profile entry of the settings; it holds no values of its own.
    /// </summary>
    [Serializable]
    public class SettingsProfile
    {
    }
}
