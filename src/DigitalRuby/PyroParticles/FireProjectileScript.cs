using UnityEngine;

namespace DigitalRuby.PyroParticles
{
    /// <summary>
    /// Collision delegate
    /// </summary>
    /// <param name="script">Fire projectile script</param>
    /// <param name="pos">Collision position</param>
    public delegate void FireProjectileCollisionDelegate(FireProjectileScript script, Vector3 pos);

    /// <summary>
    /// Represents a min and max value for a range of floats
    /// </summary>
    [System.Serializable]
    public struct RangeOfFloats
    {
        /// <summary>
        /// Minimum value in the range
        /// </summary>
        public float Minimum;

        /// <summary>
        /// Maximum value in the range
        /// </summary>
        public float Maximum;
    }

    /// <summary>
    /// Represents a min and max value for a range of integers
    /// </summary>
    [System.Serializable]
    public struct RangeOfIntegers
    {
        /// <summary>
        /// Minimum value in the range
        /// </summary>
        public int Minimum;

        /// <summary>
        /// Maximum value in the range
        /// </summary>
        public int Maximum;
    }
}
