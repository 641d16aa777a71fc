/*
 * Removes the scare trigger object and spawns the muffled sound at (-2, 9, -11) when a
 * Player-tagged collider enters.
 */
using UnityEngine;

public class ScareFootsteps : MonoBehaviour
{
    public GameObject ScareTrigger1;
    public GameObject SoundSpawnMuffle;
    public GameObject HallwayLight;

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Player")) 
            {
                Destroy(ScareTrigger1);
                Instantiate(SoundSpawnMuffle, new Vector3(-2, 9, -11), Quaternion.identity);

            
            }
    }
}
