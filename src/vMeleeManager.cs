using UnityEngine;
using Invector.EventSystems;
using Invector.CharacterController;

/// <summary>
/// Bones where melee hit boxes can be attached.
/// </summary>
public enum vHumanBones
{
    RightHand,
    RightLowerArm,
    RightUpperArm,
    RightShoulder,
    LeftHand,
    LeftLowerArm,
    LetfUpperArm,
    LeftShoulder,
    RightFoot,
    RightLowerLeg,
    RightUpperLeg,
    LeftFoot,
    LeftLowerLeg,
    LeftUpperLeg,
    Chest,
    Head
}

public enum vAttackType
{
    Unarmed,
    MeleeWeapon
}
