using UnityEngine;



public class Step6DestroyBuildDoor : MonoBehaviour
{
    public GameObject GTriggerOne;
    public GameObject GKeyOneTrigger;
    public GameObject BulbBreak;
    public GameObject SoundSpawnGarage;
    public GameObject LockedDoorBuild;
    public GameObject HallwayLight;
    private bool opened;
    
    /// <summary>
    /// Fires on the first physical collision with a GKeyOne object, not a trigger overlap.
    /// </summary>
    private void OnCollisionEnter(Collision col)
    { 
        if (!opened && col.gameObject.CompareTag("GKeyOne")) {
            opened = true;

            Destroy(LockedDoorBuild);
            // Removing the hallway light and spawning a broken bulb makes the light appear to
            // burst.
            Destroy(HallwayLight);
            Instantiate(BulbBreak, new Vector3(-5, 8, -28), Quaternion.identity);
            // The garage sound plays at the origin.
            Instantiate(SoundSpawnGarage, new Vector3(0, 0, 0), Quaternion.identity);



        }
    }
}
