/*
 * Enumerations for status-bar behaviour, level types and click errors.
 */
using UnityEngine;

namespace ChartboostSDK
{
    public enum CBStatusBarBehavior
    {
        Ignore,
        RespectButtons,
        Respect
    }

    public enum CBLevelType {
        /// <summary>
        /// Numbering starts at 1, so CURRENT_AREA is 2 and OTHER_NONSEQUENTIAL is 5; no member is
        /// 0.
        /// </summary>
        HIGHEST_LEVEL_REACHED = 1,
        CURRENT_AREA,
        CHARACTER_LEVEL,
        OTHER_SEQUENTIAL,
        OTHER_NONSEQUENTIAL
    }

    public enum CBClickError : int
    {
        UriInvalid = 0,
        UriUnrecognized,
        AgeGateFailure,
        Internal
    }
}
