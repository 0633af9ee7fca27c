#if UNITY_EDITOR || UNITY_ANDROID || UNITY_IOS || UNITY_BLACKBERRY

namespace ChartboostSDK
{
    #region Enums

    /// <summary>
    /// Levels per current type
    /// </summary>
    public enum CBLevelType
    {
        /// <summary>
        /// Indicates level type is highest level reached
        /// </summary>
        HIGHEST_LEVEL_REACHED = 1,

        /// <summary>
        /// Indicates level type is based on currently playing area
        /// </summary>
        CURRENT_AREA,

        /// <summary>
        /// Indicates level type is character's level
        /// </summary>
        CHARACTER_LEVEL,

        /// <summary>
        /// Indicates level type is new chapter or lesson
        /// </summary>
        OTHER_SEQUENTIAL,

        /// <summary>
        /// Indicates level type is based on non sequential content like multiplayer, replay etc.
        /// </summary>
        OTHER_NONSEQUENTIAL
    }

    /// <summary>
    /// CBClickError indicates the type of error that occured when processing a click action.
    /// </summary>
    public enum CBClickError
    {
        /// <summary>
        /// Indicates the provided uri was unable to be interpreted.
        /// </summary>
        UriInvalid = 0,

        /// <summary>
        /// Indicates the provided uri could not be opened.
        /// </summary>
        UriUnrecognized = 1,

        /// <summary>
        /// Indicates a rewarded video age gate error occured.
        /// </summary>
        AgeGateFailure = 2,

        /// <summary>
        /// Indicates that there was an internal error.
        /// </summary>
        Internal = 3
    }

    /// <summary>
    /// CBStatusBarBehavior
    /// Behavior of the Android status bar when interstitials are displayed.
    /// </summary>
    public enum CBStatusBarBehavior
    {
        /// <summary>
        /// Don't adjust status bar
        /// </summary>
        Ignore = 0,

        /// <summary>
        /// Respect Status and Nav bar buttons
        /// </summary>
        RespectButtons = 1,

        /// <summary>
        /// Respect status bar and collapse it.
        /// </summary>
        Respect = 2
    }

    #endregion
}
#endif
