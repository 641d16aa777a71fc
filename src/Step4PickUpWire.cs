/*
 * Takes the wire on an interact press during a Hitbox-tagged overlap, removes GPlatformOne, spawns
 * the wire placement point and plays rumble and pickup sounds.
 */
using UnityEngine;

public class Step4PickUpWire : InteractTrigger
{
    public GameObject KeyItemWireHitbox;
    public GameObject KeyItemWire;
    public GameObject GPlatformOne;
    public GameObject InteractWirePlace;
    public GameObject SoundSpawnRumble;
    public GameObject SoundSpawnFusePickup;

    private void OnTriggerStay(Collider col)
    {
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Destroy(KeyItemWire);
                Destroy(GPlatformOne);
                // Placed at (-30, 5, -33); Step5PlacingWire puts the wire model one unit along z,
                // at (-30, 5, -32).
                Instantiate(InteractWirePlace, new Vector3(-30, 5, -33), Quaternion.identity);
                Instantiate(SoundSpawnRumble, new Vector3(0, 0, 0), Quaternion.identity);
                Instantiate(SoundSpawnFusePickup, new Vector3(0, 0, 0), Quaternion.identity);

            
            }
    }
}
