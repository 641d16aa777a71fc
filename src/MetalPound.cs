/*
 * Spawns the metal-pound sound at (2, 4, 3) when a Player-tagged collider enters, then removes the
 * trigger object.
 */
using UnityEngine;

public class MetalPound : MonoBehaviour
{
    public GameObject SoundSpawnMetalPound;
    public GameObject MetalPoundTrigger;

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Player")) 
            {
                Instantiate(SoundSpawnMetalPound, new Vector3(2, 4, 3), Quaternion.identity);
                Destroy(MetalPoundTrigger);
            
            }
    }
}
