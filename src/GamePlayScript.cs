using System.Collections;
using UnityEngine;

/// <summary>
/// Sits on the object named GamePlayScript; shows the level-complete panel when the level ends.
/// </summary>
public class GamePlayScript : MonoBehaviour
{
    public GameObject levelcompletepanel;

    public IEnumerator CallLevelComplete(float delay)
    {
        yield return new WaitForSeconds(delay);
        levelcompletepanel.SetActive(true);
    }
}
