/*
 * Opens the exit on an interact press during a Hitbox-tagged overlap: removes the mannequin panel,
 * then spawns the exit door animation, garage sound, blue fuse, plug sound, orange light and demon
 * sound.
 */
using UnityEngine;





public class Step9UnlockingMannequinRoom : InteractTrigger
{
    public GameObject InteractMannequinPanel;
    public GameObject LockedDoorExitAnimation;
    public GameObject SoundSpawnGarage;
    public GameObject BlueFusePlacement;
    public GameObject SoundSpawnFusePlug;
    public GameObject OrangeLight;
    public GameObject SoundSpawnDemon;

    private void OnTriggerStay(Collider col)
    {
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Destroy(InteractMannequinPanel);
                Instantiate(LockedDoorExitAnimation, new Vector3(59, 4, 3), Quaternion.identity);
                Instantiate(SoundSpawnGarage, new Vector3(59, 7, 3), Quaternion.identity);
                // The blue fuse at (59, 4, 12) and its plug sound at (59, 5, 13) sit beside where
                // Step8PickUpMannequinKey put the panel, (58, 4, 13).
                Instantiate(BlueFusePlacement, new Vector3(59, 4, 12), Quaternion.identity);
                Instantiate(SoundSpawnFusePlug, new Vector3(59, 5, 13), Quaternion.identity);
                Instantiate(OrangeLight, new Vector3(67, 7, 8), Quaternion.identity);
                Instantiate(SoundSpawnDemon, new Vector3(0, 0, 0), Quaternion.identity);
                



            
            }
    }
}
