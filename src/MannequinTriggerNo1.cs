/*
 * Spawns the moving mannequin at (-7, 3, -42) when a Player-tagged collider enters, then removes
 * the trigger object.
 */
using UnityEngine;

public class MannequinTriggerNo1 : MonoBehaviour
{
    public GameObject MovingMannequinA;
    public GameObject MannequinTriggerA;

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Player")) 
            {
                Instantiate(MovingMannequinA, new Vector3(-7, 3, -42), Quaternion.identity);
                Destroy(MannequinTriggerA);
            
            }
    }
    
}
