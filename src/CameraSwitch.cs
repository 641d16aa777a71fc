using UnityEngine;

public class CameraSwitch : MonoBehaviour
{
    public GameObject FPSController;
    public GameObject CameraCutsceneA;
    private bool switched;

    private void OnTriggerStay(Collider col)
    {
        // OnTriggerStay fires every physics step while the hitbox overlaps, and a destroy takes
        // effect only at the end of the frame, so the switch is kept to the first step.
        if (!switched && col.gameObject.CompareTag("Hitbox")) 
            {
                switched = true;
                // Cutscene camera spawns at the world origin with no rotation.
                Instantiate(CameraCutsceneA, new Vector3(0, 0, 0), Quaternion.identity);
                Destroy(FPSController);

            }
    }
}
