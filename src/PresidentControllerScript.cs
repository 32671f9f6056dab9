/*
 * Walks a character along a spline with a walking animation. At the final waypoint it sets the car
 * flag, plays the car door animation, and one second later stops and snaps to a target transform.
 * Start must run first, because it registers the final-waypoint event.
 */
using System.Collections;
using System.Collections.Generic;
using SWS;
using UnityEngine;
using UnityEngine.Events;
using UnityStandardAssets.Effects;

public class PresidentControllerScript : MonoBehaviour
{

    public splineMove splinemove;
    public Animator animator;
    public Transform point;
    public CarDoorAnimation cardooranimatio;
    UnityEvent m_MyEvent = new UnityEvent();

    // Start is called before the first frame update
    public void Start()
    {
        splinemove = GetComponent<splineMove>();
        m_MyEvent.AddListener(LastPoint);
        Debug.Log(splinemove.pathContainer.waypoints.Length);
        // Inserts the event at one less than the waypoint count, which is the final waypoint's
        // slot; with 5 waypoints it goes at index 4.
        splinemove.events.Insert(splinemove.pathContainer.waypoints.Length - 1, m_MyEvent);

    }

    public void ChangePath(PathManager path)
    {
        splinemove.SetPath(path);
        splinemove.StartMove();
        animator.SetBool("walk", true);
    }
    
    public void Move()
    {
        splinemove.StartMove();
        animator.SetBool("walk", true);
    }

    void LastPoint()
    {
        Debug.Log("hi i am called");
        animator.SetBool("car", true);
        cardooranimatio.PlayAnimation();
        StartCoroutine(PositionChange());
        // Clears every spline event, so this handler will not fire again on later movement.
        splinemove.events.Clear();
    }

    public IEnumerator PositionChange()
    {
        // After one second, movement stops and the object is placed exactly at the point's
        // position and rotation.
        yield return new WaitForSeconds(1);
        splinemove.Stop();
        gameObject.transform.position = point.transform.position;
        gameObject.transform.rotation = point.transform.rotation;

    }

}
