// Plain stand-ins for Unity and for Dalbedor's Cloud System library, which can't be had here:
// only the members that the scripts call. EditorApplication.Main plays the Unity editor's part.
using System;
using System.Reflection;
using Dalbedor.CloudSystem;
using UnityEditor;
using UnityEngine;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

namespace UnityEditor
{
    public class MenuItem : Attribute
    {
        /// <summary>
        /// The menu path is ignored here; in Unity this attribute adds the static method it marks
        /// to the editor menu.
        /// </summary>
        public MenuItem(string a_ItemName)
        {
        }
    }

    public class CustomEditor : Attribute
    {
        /// <summary>
        /// The inspected type is ignored here; in Unity it ties the editor to inspectors of that
        /// component type.
        /// </summary>
        public CustomEditor(Type a_InspectedType)
        {
        }
    }

    public class Editor
    {
        public object target;
    }

    public static class Selection
    {
        public static object activeObject;
    }

    public static class EditorApplication
    {
        /// <summary>
        /// Unity's EditorApplication has no such method; this one makes the prefab, then repaints
        /// until input runs out.
        /// </summary>
        public static void Main()
        {
            CS_CloudPrefab.CreateCloudPrefab();
            CS_CloudEditor cloudEditor = new CS_CloudEditor();
            cloudEditor.target = Selection.activeObject;
            MethodInfo onSceneGUI = typeof(CS_CloudEditor).GetMethod("OnSceneGUI", BindingFlags.Instance | BindingFlags.NonPublic);
            do
            {
                cloudEditor.OnInspectorGUI();
                onSceneGUI.Invoke(cloudEditor, null);
            }
            while (Console.In.Peek() >= 0);
        }
    }
}

namespace Dalbedor.CloudSystem
{
    public enum CloudRendererTypeEnum
    {
        CustomTint, SimpleCustomTint, UnityParticleSystemTint, ShurikenTint,
        CustomVerticalColor, SimpleCustomVerticalColor, UnityParticleSystemVerticalColor, ShurikenVerticalColor,
        CustomShadingGroup, SimpleCustomShadingGroup, UnityParticleSystemShadingGroup, ShurikenShadingGroup,
        CustomVerticalColorWithShadingGroup, SimpleCustomVerticalColorWithShadingGroup,
        UnityParticleSystemVerticalColorWithShadingGroup, ShurikenVerticalColorWithShadingGroup
    }

    public class Cloud<C, PD, CD> : MonoBehaviour
    {
        public CloudRenderer CloudRenderer;

        public void ChangeCloudRenderer(CloudRendererTypeEnum a_CloudRendererTypeEnum, CloudRendererTypeLookup a_CloudRendererTypeLookup)
        {
            CloudRenderer = (CloudRenderer)Activator.CreateInstance(a_CloudRendererTypeLookup.TypeForCloudSystemRendererEnum(a_CloudRendererTypeEnum));
        }
    }

    public class CloudRenderer : MonoBehaviour
    {
    }

    public abstract class CloudRendererTypeLookup
    {
        public abstract Type TypeForCloudSystemRendererEnum(CloudRendererTypeEnum a_CloudSystemRendererEnum);
    }
}

namespace Dalbedor.CloudSystemEditor
{
    public static class CloudPrefab
    {
        public static void CreateCloudPrefab<C, PD, CD>(CloudRendererTypeLookup a_CloudRendererTypeLookup) where C : Cloud<C, PD, CD>, new()
        {
            C cloud = new C();
            cloud.ChangeCloudRenderer(CloudRendererTypeEnum.CustomTint, a_CloudRendererTypeLookup);
            Selection.activeObject = cloud;
        }
    }

    public abstract class CloudEditor<C, PD, CD> : Editor where C : Cloud<C, PD, CD>
    {
        protected CloudRendererTypeLookup m_CloudRendererTypeLookup;

        public abstract CloudRendererTypeLookup CloudRendererTypeLookup { get; }

        // Stands for the renderer popup: a line of input names the new renderer, an empty one keeps it.
        public void OnInspectorGUI()
        {
            string rendererName = Console.ReadLine();
            if (!string.IsNullOrEmpty(rendererName))
            {
                ((C)target).ChangeCloudRenderer(Enum.Parse<CloudRendererTypeEnum>(rendererName), CloudRendererTypeLookup);
            }
        }

        protected virtual void OnSceneGUI()
        {
            Console.WriteLine("Cloud drawn by " + ((C)target).CloudRenderer.GetType().Name);
        }
    }
}
