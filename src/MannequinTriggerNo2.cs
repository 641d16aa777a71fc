/*
 * Spawns the second mannequin, its run sound and the building alarm at fixed world points when a
 * Player-tagged collider enters, then removes the trigger object.
 */
using UnityEngine;

public class MannequinTriggerNo2 : MonoBehaviour
{
    public GameObject MovingMannequinB;
    public GameObject MannequinTriggerB;
    public GameObject SoundSpawnMannequinRun;
    public GameObject BuildingAlarm;

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Player")) 
            {
                // Each spawn passes identity rotation, so any rotation saved on a prefab is
                // replaced.
                Instantiate(MovingMannequinB, new Vector3(-3, 3, -31), Quaternion.identity);
                Instantiate(SoundSpawnMannequinRun, new Vector3(-4, 2, -35), Quaternion.identity);
                Instantiate(BuildingAlarm, new Vector3(0, 0, 0), Quaternion.identity);
                Destroy(MannequinTriggerB);
            
            }
    }
    
}
