/*
 * Adds a Cloud menu entry that builds a cloud prefab from the CS_ types and renderer lookup.
 */
using UnityEngine;
using Dalbedor.CloudSystemEditor;
using UnityEditor;

public class CS_CloudPrefab
{

    [MenuItem("GameObject/Create Other/Cloud")]
    public static void CreateCloudPrefab()
    {
        CloudPrefab.CreateCloudPrefab<CS_Cloud, CS_ParticleData, CS_CreatorData>(new CS_CloudRendererTypeLookup());
    }

}
