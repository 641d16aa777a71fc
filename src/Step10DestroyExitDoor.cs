/*
 * Destroys the locked exit door when a GKeyTwo-tagged object collides with this object's collider.
 */
using UnityEngine;




public class Step10DestroyExitDoor : MonoBehaviour
{
    public GameObject GTriggerTwo;
    public GameObject GKeyTwoTrigger;
    public GameObject LockedDoorExit;
    
    private void OnCollisionEnter(Collision col)
    { 
        if (col.gameObject.CompareTag("GKeyTwo")) {

            Destroy(LockedDoorExit);


        }
    }
}
