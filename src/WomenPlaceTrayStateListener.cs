using UnityEngine;

/// <summary>
/// Clears the walking and placing flags on entering this animator state so those transitions do not
/// fire again.
/// </summary>
public class WomenPlaceTrayStateListener : StateMachineBehaviour
{
    // OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Debug.Log("hi i am playing");
        animator.SetBool("walk", false);
        animator.SetBool("place", false);

    }
}
