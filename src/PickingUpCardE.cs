using UnityEngine;

public class PickingUpCardE : InteractTrigger
{

    public GameObject CardE;
    public GameObject SoundSpawnCardPickup;

    private void OnTriggerStay(Collider col)
    {
        // Pickup fires only on the step after the press while the hitbox is inside.
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Instantiate(SoundSpawnCardPickup, new Vector3(0, 0, 0), Quaternion.identity);
                // Destroying CardE does not remove this trigger.
                Destroy(CardE);
            }
    }
   
}
