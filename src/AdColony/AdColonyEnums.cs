/*
 * Enumerations for ad orientation, zone type, in-app-purchase engagement and user metadata. No
 * member sets an explicit value, so each one's underlying int is its position, counting from 0.
 */
using System;

namespace AdColony {

    public enum AdOrientationType
    {
        AdColonyOrientationPortrait,
        AdColonyOrientationLandscape,
        AdColonyOrientationAll
    }
    
    /// <summary>
    /// Unknown, at 0, is also the default of an unassigned field of this type.
    /// </summary>
    public enum AdMetadataEducationLevelType
    {
        Unknown,
        GradeSchool,
        SomeHighSchool,
        HighSchool,
        SomeCollege,
        AssociateDegree,
        BachelorDegree,
        GraduateDegree
    }
    
    public enum AdMetadataGenderType
    {
        Unknown,
        Male,
        Female
    }
    
    public enum AdMetadataMaritalStatusType
    {
        Unknown,
        Single,
        Married
    }
    public enum AdsIAPEngagementType
    {
        AdColonyIAPEngagementEndCard,
        AdColonyIAPEngagementOverlay
    }
    public enum AdZoneType
    {
        AdColonyZoneTypeInterstitial,
        AdColonyZoneTypeBanner,
        AdColonyZoneTypeNative
    }

}
