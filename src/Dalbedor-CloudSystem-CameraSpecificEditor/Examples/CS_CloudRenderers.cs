/*
 * Declares one empty CloudRenderer subclass for each of the sixteen CloudRendererTypeEnum values,
 * each named CS_ plus the value plus Renderer. The lookup test checks the returned type by that
 * name, so renaming a class or an enum value without the other breaks it.
 */
using Dalbedor.CloudSystem;

/// <summary>
/// The name the scene view prints first when the cloud is drawn right after the prefab is made.
/// </summary>
public class CS_CustomTintRenderer : CloudRenderer
{
}

public class CS_SimpleCustomTintRenderer : CloudRenderer
{
}

public class CS_UnityParticleSystemTintRenderer : CloudRenderer
{
}

public class CS_ShurikenTintRenderer : CloudRenderer
{
}

public class CS_CustomVerticalColorRenderer : CloudRenderer
{
}

public class CS_SimpleCustomVerticalColorRenderer : CloudRenderer
{
}

public class CS_UnityParticleSystemVerticalColorRenderer : CloudRenderer
{
}

public class CS_ShurikenVerticalColorRenderer : CloudRenderer
{
}

public class CS_CustomShadingGroupRenderer : CloudRenderer
{
}

public class CS_SimpleCustomShadingGroupRenderer : CloudRenderer
{
}

public class CS_UnityParticleSystemShadingGroupRenderer : CloudRenderer
{
}

public class CS_ShurikenShadingGroupRenderer : CloudRenderer
{
}

public class CS_CustomVerticalColorWithShadingGroupRenderer : CloudRenderer
{
}

public class CS_SimpleCustomVerticalColorWithShadingGroupRenderer : CloudRenderer
{
}

public class CS_UnityParticleSystemVerticalColorWithShadingGroupRenderer : CloudRenderer
{
}

public class CS_ShurikenVerticalColorWithShadingGroupRenderer : CloudRenderer
{
}
