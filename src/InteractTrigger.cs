using UnityEngine;

// Base of the scripts that act on an Interact press while the hitbox is in their trigger.
// OnTriggerStay runs once a physics step, and a frame has none, one or several steps, so the
// press is read once a frame in Update and handed to the next step alone.
public abstract class InteractTrigger : MonoBehaviour
{
    private bool interactPending;

    // True for the one physics step after a frame in which Interact went down.
    protected bool InteractPressed { get; private set; }

    protected void Update()
    {
        if (Input.GetButtonDown("Interact"))
            interactPending = true;
    }

    protected void FixedUpdate()
    {
        InteractPressed = interactPending;
        interactPending = false;
    }
}
