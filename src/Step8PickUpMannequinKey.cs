/*
 * Takes the mannequin key on an interact press during a Hitbox-tagged overlap, then spawns the
 * interact panel, rumble and pickup sounds, HorrorRumble, the second mannequin trigger and the
 * mannequin set.
 */
using UnityEngine;

public class Step8PickUpMannequinKey : InteractTrigger
{
    public GameObject KeyItemMannequinKeyHitbox;
    public GameObject KeyItemMannequinKey;
    public GameObject InteractMannequinPanel;
    public GameObject SoundSpawnRumble;
    public GameObject SoundSpawnFusePickup;
    public GameObject HorrorRumble;
    public GameObject MannequinTriggerB;
    public GameObject MannequinSet;

    private void OnTriggerStay(Collider col)
    {
        if (InteractPressed && col.gameObject.CompareTag("Hitbox")) 
            {
                Destroy(KeyItemMannequinKey);
                // The panel appears at (58, 4, 13); Step9UnlockingMannequinRoom destroys
                // InteractMannequinPanel and builds the exit door near x = 59.
                Instantiate(InteractMannequinPanel, new Vector3(58, 4, 13), Quaternion.identity);
                Instantiate(SoundSpawnRumble, new Vector3(0, 0, 0), Quaternion.identity);
                Instantiate(SoundSpawnFusePickup, new Vector3(0, 0, 0), Quaternion.identity);
                Instantiate(HorrorRumble, new Vector3(0, 0, 0), Quaternion.identity);
                // The second mannequin trigger appears only after the key is taken, at (-15, 4,
                // -34).
                Instantiate(MannequinTriggerB, new Vector3(-15, 4, -34), Quaternion.identity);
                Instantiate(MannequinSet, new Vector3(0, 0, 0), Quaternion.identity);

            
            }
    }
}
