using UnityEngine;

public class PickingUpCardE : MonoBehaviour
{

    public GameObject CardE;
    public GameObject SoundSpawnCardPickup;

    private void OnTriggerStay(Collider col)
    {
        // Pickup fires only on the press frame while the hitbox is inside.
        if (Input.GetButtonDown("Interact") && col.gameObject.CompareTag("Hitbox")) 
            {
                Instantiate(SoundSpawnCardPickup, new Vector3(0, 0, 0), Quaternion.identity);
                // Destroying CardE does not remove this trigger.
                Destroy(CardE);
            }
    }
   
}
