// Stand-in for the PyroParticles asset, which can't be had here: the scripts that its collision
// delegates name, with no member called, so empty.
namespace DigitalRuby.PyroParticles
{
    public class FireProjectileScript
    {
    }

    public class MeteorSwarmScript
    {
    }
}
