using UnityEngine;

public class PickingUpCardA : MonoBehaviour
{

    public GameObject CardA;
    public GameObject SoundSpawnCardPickup;

    private void OnTriggerStay(Collider col)
    {
        // GetButtonDown is true for only one frame, so a pickup needs a press while the hitbox
        // overlaps.
        if (Input.GetButtonDown("Interact") && col.gameObject.CompareTag("Hitbox")) 
            {
                // The pickup sound spawns at the origin for every card.
                Instantiate(SoundSpawnCardPickup, new Vector3(0, 0, 0), Quaternion.identity);
                Destroy(CardA);
            }
    }
   
}
