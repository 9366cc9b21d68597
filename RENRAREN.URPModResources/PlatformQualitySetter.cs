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
            if (target == BuildTarget.Android)
            {
            }
            else if (target == BuildTarget.StandaloneWindows || target == BuildTarget.StandaloneWindows64)
            {
            }
            else
            {
                Debug.LogWarning("cannot recognize platform! defaulting to mobile quality...");
            }
        }
    }
}
