/*
 * A menu entry opens the window for managing extra URP assets.
 */
using UnityEngine;
using UnityEditor;

namespace RENRAREN.URPModResources
{
    public class URPModSetupUI : EditorWindow
    {
        [MenuItem("Sample Studio/URP Additional Asset Manager", priority = 2)]
        public static void ShowWindow()
        {
            // Passing true makes it a floating utility window; GetWindow reuses an open one
            // instead of creating a duplicate.
            GetWindow<URPModSetupUI>(true, "URP Additional Asset Manager").Show();
        }
    }
}
