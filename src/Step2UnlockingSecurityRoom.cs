/*
 * Unlocks the security room on an interact press during a Hitbox-tagged overlap: spawns the
 * door-opening animation and two sounds, then removes the interactable door.
 */
using UnityEngine;





public class Step2UnlockingSecurityRoom : InteractTrigger
{
    public GameObject LockedDoorInteract;
    public GameObject LockedDoorSecurityAnimation;
    public GameObject SoundSpawnDoorOpen;
    public GameObject SoundSpawnKeyUnlock;

    private void OnTriggerStay(Collider col)
    {
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Instantiate(LockedDoorSecurityAnimation, new Vector3(-7, 4, -35), Quaternion.identity);
                Instantiate(SoundSpawnDoorOpen, new Vector3(-8, 4, -35), Quaternion.identity);
                // The unlock sound plays from the world origin, while the door sound sits at (-8,
                // 4, -35).
                Instantiate(SoundSpawnKeyUnlock, new Vector3(0, 0, 0), Quaternion.identity);
                Destroy(LockedDoorInteract);

            
            }
    }
}
