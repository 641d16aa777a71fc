/*
 * Takes the room key on an interact press during a Hitbox-tagged overlap, replacing the locked
 * security door with an interactable one and playing two sounds.
 */
using UnityEngine;

public class Step1PickUpSecurityKey : InteractTrigger
{
    public GameObject KeyItemRoomKeyHitbox;
    public GameObject KeyItemRoomKey;
    public GameObject LockedDoorSecurity;
    public GameObject LockedDoorInteract;
    public GameObject SoundSpawnRumble;
    public GameObject SoundSpawnFusePickup;

    private void OnTriggerStay(Collider col)
    {
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Destroy(KeyItemRoomKey);
                Destroy(LockedDoorSecurity);
                // Placed at (-6, 4, -35), beside the point where Step2UnlockingSecurityRoom spawns
                // the door animation.
                Instantiate(LockedDoorInteract, new Vector3(-6, 4, -35), Quaternion.identity);
                Instantiate(SoundSpawnRumble, new Vector3(0, 0, 0), Quaternion.identity);
                Instantiate(SoundSpawnFusePickup, new Vector3(0, 0, 0), Quaternion.identity);



            
            }
    }
}
