/*
 * Runs the president's finish sequence when a Player-tagged collider enters this trigger. The
 * president is moved to pposition, the car door animation plays and the animator's car flag is
 * cleared. After 1.5 more seconds, level completion is started and the president is switched to
 * the given path. The isstarted flag is cleared on exit, while ispresidentmoving is never cleared,
 * so the sequence runs at most once per component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FinishPointScript : MonoBehaviour
{
    public Animator PresidentAnimator;
    bool isstarted;
    bool ispresidentmoving;
    public GameObject pposition;
    public SWS.PathManager path;
    public CarDoorAnimation cardooranimation;
    private void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject.tag == "Player")
        {
            if (!isstarted && !ispresidentmoving)
            {
                isstarted = true;
                StartCoroutine(StartPresident());
            }

        }
    }
    private void OnTriggerExit(Collider collider)
    {
        if (collider.gameObject.tag == "Player")
        {
            if (isstarted)
            {
            }
            if (ispresidentmoving)
            {
            }
            isstarted = false;
        }
    }
    public IEnumerator StartPresident()
    {
        yield return new WaitForSeconds(3f);
        // Re-checked after the three-second wait, so a player who left without re-entering cancels
        // the sequence.
        if (isstarted && !ispresidentmoving)
        {
            PresidentAnimator.gameObject.transform.position =
                pposition.gameObject.transform.position;
            cardooranimation.PlayAnimation();
            PresidentAnimator.SetBool("car", false);
            ispresidentmoving = true;
            yield return new WaitForSeconds(1.5f);
            // Finds the object named GamePlayScript at call time and passes it a 2f delay.
            StartCoroutine(GameObject.Find("GamePlayScript").
                GetComponent<GamePlayScript>().
                CallLevelComplete(2f));
            PresidentAnimator.gameObject.GetComponent<PresidentControllerScript>().
                ChangePath(path);
        }
    }
}
