using UnityEngine;

public class PickingUpCardA : InteractTrigger
{

    public GameObject CardA;
    public GameObject SoundSpawnCardPickup;

    private void OnTriggerStay(Collider col)
    {
        // A press counts for one physics step only, so a pickup needs a press while the hitbox
        // overlaps.
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                // The pickup sound spawns at the origin for every card.
                Instantiate(SoundSpawnCardPickup, new Vector3(0, 0, 0), Quaternion.identity);
                Destroy(CardA);
            }
    }
   
}
