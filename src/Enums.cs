/*
 * Step states for a player getting into or out of a car or a bike.
 */
using UnityEngine;

public enum PlayerCarStatus
{
    Idle,
    OpenDoor,inCar,RollDoor,Sit,OutCar,
    CloseDoor
}

public enum PlayerBikeStatus
{
    Idle,GettingOn, Sit,  GettingOff 
}
