/*
 * Destroys the locked secret door when a GKeyThree-tagged object collides with this object's
 * non-trigger collider.
 */
using UnityEngine;




public class SecretTrigger : MonoBehaviour
{
    public GameObject GTriggerThree;
    public GameObject GKeyThreeTrigger;
    public GameObject EndingBTrigger;
    public GameObject LockedDoorSecret;
    
    private void OnCollisionEnter(Collision col)
    { 
        if (col.gameObject.CompareTag("GKeyThree")) {

            Destroy(LockedDoorSecret);


        }
    }
}
