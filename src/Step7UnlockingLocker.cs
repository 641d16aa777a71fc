/*
 * When a Player-tagged collider enters, swaps the locked locker for an unlocked one, removes the
 * unlock prompt and GPlatform2, plays the fall sound and spawns the first mannequin trigger.
 */
using UnityEngine;
using UnityEngine.AI;



public class Step7UnlockingLocker : MonoBehaviour
{
    public GameObject InteractUnlockLocker;
    public GameObject LockerLocked;
    public GameObject GPlatform2;
    public GameObject SoundSpawnLockerFall;
    public GameObject MannequinTriggerA;
    public GameObject LockerUnlocked;
    public GameObject GTrigger2;

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Player")) 
            {
                Destroy(LockerLocked);
                Destroy(InteractUnlockLocker);
                Destroy(GPlatform2);
                Instantiate(LockerUnlocked, new Vector3(-20, 0, -20), Quaternion.identity);
                Instantiate(SoundSpawnLockerFall, new Vector3(-3, 3, 0), Quaternion.identity);
                // MannequinTriggerA appears only now, at (-2, 4, -15), so the first mannequin
                // spawn can follow only the locker opening.
                Instantiate(MannequinTriggerA, new Vector3(-2, 4, -15), Quaternion.identity);

            
            }
    }
}
