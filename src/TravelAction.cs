/*
 * Sends the player to the actor's own position when locked, and releases once ready.
 */
using UnityEngine;

public class TravelAction : ActorAction {

    public override void OnActionStart () {
        Marker.main.Drop (transform.position, true, true);
    }

    public override void OnActionReady () {
        Release ();
    }
}
