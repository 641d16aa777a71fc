/*
 * Removes card C and spawns the pickup sound at the world origin when interact is pressed during a
 * Hitbox-tagged overlap.
 */
using UnityEngine;

public class PickingUpCardC : InteractTrigger
{

    public GameObject CardC;
    public GameObject SoundSpawnCardPickup;

    private void OnTriggerStay(Collider col)
    {
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Instantiate(SoundSpawnCardPickup, new Vector3(0, 0, 0), Quaternion.identity);
                Destroy(CardC);
            }
    }
   
}
