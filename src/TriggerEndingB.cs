/*
 * Plays the secret ending once when the player stays in the trigger: spawns the ending and
 * computer station, then removes the trigger, the player controller and the environment.
 */
using UnityEngine;





public class TriggerEndingB : MonoBehaviour
{
    public GameObject FPSController;
    public GameObject EndingBTrigger;
    public GameObject EndingSecret;
    public GameObject Environment;
    public GameObject ComputerStation;
    private bool ended;

    private void OnTriggerStay(Collider col)
    {
        if (!ended && col.gameObject.CompareTag("Player")) 
            {
                ended = true;
                Instantiate(EndingSecret, new Vector3(-21, 5, 3), Quaternion.identity);
                Instantiate(ComputerStation, new Vector3(-26, 3, 19), Quaternion.identity);
                Destroy(EndingBTrigger);
                Destroy(FPSController);
                // Destroying Environment also destroys all its children, leaving the spawned
                // ending objects and computer station in place of the level.
                Destroy(Environment);
            
            }
    }
}
