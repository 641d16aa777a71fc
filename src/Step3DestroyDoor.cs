/*
 * Destroys the interactable locked door on an interact press while a Hitbox-tagged collider
 * overlaps this trigger.
 */
using UnityEngine;


public class Step3DestroyDoor : InteractTrigger
{
    public GameObject LockedDoorInteract;


    private void OnTriggerStay(Collider col)
    {
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Destroy(LockedDoorInteract);



            
            }
    }
}
