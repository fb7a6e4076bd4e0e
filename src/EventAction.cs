using UnityEngine;

public class EventAction : ActorAction {
    public string eventName;
    public bool triggerOnce;

    protected bool triggered;

    public override bool IsActive { get { return base.IsActive && !(triggerOnce && triggered); } }

    public override void OnActionReady () {
        // The event fires before removal, so listeners still see the action listed.
        EventManager.TriggerEvent (eventName);

        if (triggerOnce) {
            // One-shot: drops this action's icon from the modal after its first run, and keeps it
            // out when the release rebuilds the actions.
            triggered = true;
            actor.modal.RemoveAction (action);
        }

        Release ();
    }
}
