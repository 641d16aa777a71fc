/*
 * Destroys card B and spawns the pickup sound at the world origin on an inherited interact press
 * during a Hitbox-tagged overlap.
 */
using UnityEngine;

public class PickingUpCardB : InteractTrigger
{

    public GameObject CardB;
    public GameObject SoundSpawnCardPickup;

    private void OnTriggerStay(Collider col)
    {
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Instantiate(SoundSpawnCardPickup, new Vector3(0, 0, 0), Quaternion.identity);
                Destroy(CardB);
            }
    }
   
}
