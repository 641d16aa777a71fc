using UnityEngine;

public class PickingUpCardD : InteractTrigger
{

    public GameObject CardD;
    public GameObject SoundSpawnCardPickup;

    private void OnTriggerStay(Collider col)
    {
        // Interact has to be pressed while the hitbox overlaps.
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Instantiate(SoundSpawnCardPickup, new Vector3(0, 0, 0), Quaternion.identity);
                // After the card is gone, a later press still respawns the pickup sound.
                Destroy(CardD);
            }
    }
   
}
