/*
 * Places the wire on an interact press during a Hitbox-tagged overlap: the placement point is
 * removed, and the wire model, scare trigger, plug sound and opened build door are spawned.
 */
using UnityEngine;






public class Step5PlacingWire : InteractTrigger

{
    public GameObject InteractWirePlace;
    public GameObject WirePlacementModel;
    public GameObject LockedDoorBuildInteract;
    public GameObject ScareTrigger1;
    public GameObject SoundSpawnFusePlug;
    public GameObject LockedDoorBuildOpen;

    private void OnTriggerStay(Collider col)
    {
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Destroy(InteractWirePlace);
                Instantiate(WirePlacementModel, new Vector3(-30, 5, -32), Quaternion.identity);
                // The scare trigger appears only after the wire is placed, at (-3, 3, -27).
                Instantiate(ScareTrigger1, new Vector3(-3, 3, -27), Quaternion.identity);
                Instantiate(SoundSpawnFusePlug, new Vector3(-30, 4, -32), Quaternion.identity);
                Instantiate(LockedDoorBuildOpen, new Vector3(3, 4, 3), Quaternion.identity);
                


            
            }
    }
}
