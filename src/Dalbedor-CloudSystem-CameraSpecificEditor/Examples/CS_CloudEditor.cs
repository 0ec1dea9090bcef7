/*
 * Connects the generic cloud inspector to the CS_ cloud, particle data and creator data types. It
 * also supplies the lookup that turns a renderer enum value into a concrete CS_ renderer type. The
 * editor builds that lookup once, on first read of its property. CS_CloudRendererTypeLookup checks
 * sixteen enum values in an if/else chain and returns null for any other value.
 */
using System;
using Dalbedor.CloudSystem;
using Dalbedor.CloudSystemEditor;
using UnityEditor;

/// <summary>
/// The attribute makes Unity use this class as the inspector for CS_Cloud components. The three
/// type arguments fix the cloud, particle data and creator data types given to the generic base
/// editor.
/// </summary>
[CustomEditor(typeof(CS_Cloud))]
public class CS_CloudEditor : CloudEditor<CS_Cloud, CS_ParticleData, CS_CreatorData>
{
    public override CloudRendererTypeLookup CloudRendererTypeLookup
    {
        get
        {
            // The lookup is created on first read and kept in the inherited field, so later reads
            // return the same instance rather than a new one.
            if (m_CloudRendererTypeLookup == null)
            {
                m_CloudRendererTypeLookup = new CS_CloudRendererTypeLookup();
            }

            return m_CloudRendererTypeLookup;
        }
    }

    protected override void OnSceneGUI()
    {
        // This only calls the base, so scene-view behaviour is the same as the base editor's.
        base.OnSceneGUI();
    }
}

public class CS_CloudRendererTypeLookup : CloudRendererTypeLookup
{
    public override Type TypeForCloudSystemRendererEnum(CloudRendererTypeEnum a_CloudSystemRendererEnum)
    {
        // Starting from null means an enum value not matched by the chain below is returned as
        // null rather than as a default renderer type.
        Type rendererType = null;

        // Each enum value maps to the CS_ renderer class of the same name, for example
        // ShurikenTint gives typeof(CS_ShurikenTintRenderer). Every test is an equality check, so
        // the branch order does not affect the result.
        if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.CustomTint)
        {
            rendererType = typeof(CS_CustomTintRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.SimpleCustomTint)
        {
            rendererType = typeof(CS_SimpleCustomTintRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.UnityParticleSystemTint)
        {
            rendererType = typeof(CS_UnityParticleSystemTintRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.ShurikenTint)
        {
            rendererType = typeof(CS_ShurikenTintRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.CustomVerticalColor)
        {
            rendererType = typeof(CS_CustomVerticalColorRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.SimpleCustomVerticalColor)
        {
            rendererType = typeof(CS_SimpleCustomVerticalColorRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.UnityParticleSystemVerticalColor)
        {
            rendererType = typeof(CS_UnityParticleSystemVerticalColorRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.ShurikenVerticalColor)
        {
            rendererType = typeof(CS_ShurikenVerticalColorRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.CustomShadingGroup)
        {
            rendererType = typeof(CS_CustomShadingGroupRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.SimpleCustomShadingGroup)
        {
            rendererType = typeof(CS_SimpleCustomShadingGroupRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.UnityParticleSystemShadingGroup)
        {
            rendererType = typeof(CS_UnityParticleSystemShadingGroupRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.ShurikenShadingGroup)
        {
            rendererType = typeof(CS_ShurikenShadingGroupRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.CustomVerticalColorWithShadingGroup)
        {
            rendererType = typeof(CS_CustomVerticalColorWithShadingGroupRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.SimpleCustomVerticalColorWithShadingGroup)
        {
            rendererType = typeof(CS_SimpleCustomVerticalColorWithShadingGroupRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.UnityParticleSystemVerticalColorWithShadingGroup)
        {
            rendererType = typeof(CS_UnityParticleSystemVerticalColorWithShadingGroupRenderer);
        }
        else if (a_CloudSystemRendererEnum == CloudRendererTypeEnum.ShurikenVerticalColorWithShadingGroup)
        {
            rendererType = typeof(CS_ShurikenVerticalColorWithShadingGroupRenderer);
        }

        // This is the one matched type, or null when no branch matched.
        return rendererType;
    }
}
