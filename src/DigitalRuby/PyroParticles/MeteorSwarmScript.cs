using UnityEngine;

namespace DigitalRuby.PyroParticles
{
    /// <summary>
    /// Meteor swarm collision delegate
    /// </summary>
    /// <param name="script">Meteor swarm script</param>
    /// <param name="meteor">Meteor game object that collided</param>
    public delegate void MeteorSwarmCollisionDelegate(MeteorSwarmScript script, GameObject meteor);
}
