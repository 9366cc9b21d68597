/*
 * Chooses quality handling by build target: the Android and StandaloneWindows branches are empty,
 * and other targets only log a warning.
 */
using UnityEditor;
using UnityEngine;
using UnityEngine.Rendering;

namespace RENRAREN.URPModResources
{
    public static class PlatformQualitySetter
    {
        public static void OverrideQualitySettings(BuildTarget target)
        {
            // Only exact enum values match, so StandaloneWindows64 reaches the warning branch.
            if (target == BuildTarget.Android)
            {
            }
            else if (target == BuildTarget.StandaloneWindows)
            {
            }
            else
            {
                Debug.LogWarning("cannot recognize platform! defaulting to mobile quality...");
            }
        }
    }
}
