using UnityEngine;

/// <summary>
/// Type of a flare
/// </summary>
public enum FlareType
{
    /// <summary>
    /// Negative flare - will turn the source into a dark object that is difficult to see.
    /// </summary>
    Negative,

    /// <summary>
    /// Positive flare - creates a light effect around the source of the flare.
    /// </summary>
    Positive
}
