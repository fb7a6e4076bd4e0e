/*
 * Walks the player to a fixed destination and releases the lock immediately.
 */
using UnityEngine;

public class SetDestinationAction : ActorAction {
    public Transform destination;

    public override void OnActionReady () {
        Marker.main.Drop (destination.position, true, true);
        Release ();
    }
}
