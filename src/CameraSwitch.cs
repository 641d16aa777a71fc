using UnityEngine;

public class CameraSwitch : MonoBehaviour
{
    public GameObject FPSController;
    public GameObject CameraCutsceneA;

    private void OnTriggerStay(Collider col)
    {
        // OnTriggerStay fires every physics step while the hitbox overlaps, so this spawns a
        // camera each step until something removes this trigger.
        if (col.gameObject.CompareTag("Hitbox")) 
            {
                // Cutscene camera spawns at the world origin with no rotation.
                Instantiate(CameraCutsceneA, new Vector3(0, 0, 0), Quaternion.identity);
                Destroy(FPSController);

            }
    }
}
