using UnityEngine;

public class EventAction : ActorAction {
    public string eventName;
    public bool triggerOnce;

    public override void OnActionReady () {
        // The event fires before removal, so listeners still see the action listed.
        EventManager.TriggerEvent (eventName);

        if (triggerOnce) {
            // One-shot: drops this action's icon from the modal after its first run.
            actor.modal.RemoveAction (action);
        }

        Release ();
    }
}
