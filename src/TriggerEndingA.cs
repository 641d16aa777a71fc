using UnityEngine;





public class TriggerEndingA : MonoBehaviour
{
    public GameObject FPSController;
    public GameObject EndingATrigger;
    public GameObject EndingNormal;
    public GameObject EndMannequinStand;
    private bool ended;

    private void OnTriggerStay(Collider col)
    {
        // OnTriggerStay fires every step while the player overlaps, and the destroys below take
        // effect only at the end of the frame, so the ending is kept to the first step.
        if (!ended && col.gameObject.CompareTag("Player")) 
            {
                ended = true;
                Instantiate(EndingNormal, new Vector3(65, 4, -38), Quaternion.identity);
                // The stand spawns at the origin, so its position comes from the prefab.
                Instantiate(EndMannequinStand, new Vector3(0, 0, 0), Quaternion.identity);
                Destroy(EndingATrigger);
                // Removing the player controller ends control for this ending.
                Destroy(FPSController);
            
            }
    }
}
