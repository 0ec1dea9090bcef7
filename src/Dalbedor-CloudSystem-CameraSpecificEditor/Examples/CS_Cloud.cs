/*
 * Binds the generic Cloud base to this cloud and two empty data classes.
 */
using Dalbedor.CloudSystem;

public class CS_Cloud : Cloud<CS_Cloud, CS_ParticleData, CS_CreatorData>
{
}

public class CS_ParticleData
{
}

public class CS_CreatorData
{
}
