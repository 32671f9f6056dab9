/*
 * Shows the eat button while a Player-tagged collider is inside this trigger and hides it again
 * when that collider leaves.
 */
using UnityEngine;

public class ChairSitControllerScript : MonoBehaviour
{
    public GameObject eatbtn;

    private void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject.tag=="Player")
        {
            eatbtn.SetActive(true);
        }
    }
    private void OnTriggerExit(Collider collider)
    {
        if (collider.gameObject.tag == "Player")
        {
            eatbtn.SetActive(false);
        }
    }
}
