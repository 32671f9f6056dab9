using UnityEngine;

/// <summary>
/// Sits on the car door; each call plays the door's animation once through its "open" trigger.
/// </summary>
public class CarDoorAnimation : MonoBehaviour
{
    public void PlayAnimation()
    {
        GetComponent<Animator>().SetTrigger("open");
    }
}
