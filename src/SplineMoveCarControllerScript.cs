/*
 * Moves a car along a spline while spinning its wheels. StartMovement starts the spline and sets
 * each wheel's x rotation to 150 degrees per second. Stop zeroes the rotation and halts movement.
 */
using SWS;
using UnityEngine;
using UnityEngine.Events;
using UnityStandardAssets.Utility;

public class SplineMoveCarControllerScript : MonoBehaviour
{

    public GameObject[] wheels;
    public splineMove sp;
    UnityEvent m_MyEvent = new UnityEvent();

    // Start is called before the first frame update
    void Start()
    {
        sp = GetComponent<splineMove>();
        StopRotation();
    }

   public void StopRotation()
    {
        for (int i = 0; i <= wheels.Length - 1; i++)
        {
            // Every wheel needs an AutoMoveAndRotate component; calling this from Start keeps the
            // wheels still until StartMovement runs.
            wheels[i].GetComponent<AutoMoveAndRotate>().rotateDegreesPerSecond.value = Vector3.zero;
        }
    }

    public void EnableRotation()
    {
        for (int i = 0; i <= wheels.Length - 1; i++)
        {
            // Only x is set; the other axes keep their current values, which are zero after
            // StopRotation.
            wheels[i].GetComponent<AutoMoveAndRotate>().rotateDegreesPerSecond.value.x = 150f;
        }
    }

    public void StartMovement()
    {
        sp.StartMove();
        EnableRotation();
    }

    public void Stop()
    {
        StopRotation();
        sp.Stop();
    }


}
