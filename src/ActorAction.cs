/*
 * Base for what an Actor does once locked: it brings player and camera into place, runs the
 * subclass's work, then hands control back. Lock moves or turns the player through the shared
 * Marker and starts the camera coroutine; playerReady and cameraReady are set as each part
 * finishes. Update calls Dispatch, which fires OnActionReady once both are set. Release blends the
 * camera back, unlocks the Marker, calls OnActionEnd and finally Actor.Release. Subclasses
 * override the three hooks and IsActive.
 */
using UnityEngine;
using System.Collections;

public abstract class ActorAction : MonoBehaviour {
    public string action;
    public string condition;
    public GameObject icon;
    public Transform playerPosition;
    public CameraControl cameraControl;
    public float blendDuration;

    public bool movePlayer = true;
    public bool moveInFront = true;
    /// <summary>
    /// Remaining path distance at which a walking player counts as arrived.
    /// </summary>
    public float minPlayerDistance = 0.5f;
    /// <summary>
    /// When true, camera readiness waits minDuration instead of the full blend length.
    /// </summary>
    public bool cameraAsync = true;
    public bool autoBlend = true;
    public float minDuration = 1.0f;

    // filled in automagically
    [HideInInspector]
    public Actor actor;

    protected bool movingPlayer;
    protected bool playerReady;
    protected bool cameraReady;

    public virtual void Dispatch() {
        if (cameraReady && playerReady) {
            OnActionReady();
            // Both flags are reset after firing so OnActionReady runs once per Lock.
            cameraReady = false;
            playerReady = false;
        }
    }

    public virtual void Lock() {
        if (actor == null) {
            actor = GetComponent<Actor>();
        }

        cameraReady = false;
        playerReady = false;
        Marker.main.Stop();

        if (movePlayer) {
            if (playerPosition) {
                MovePlayerToActor();
            } else {
                TurnPlayerToActor();
            }
        } else {
            playerReady = true;
        }

        Marker.main.Lock();

        StartCoroutine(OnLock());
        OnActionStart();
    }

    public virtual void Release() {
        // Only the action its actor holds can release; any other call does nothing.
        if (actor && actor.activeAction == this) {
            cameraReady = false;
            playerReady = false;
            StartCoroutine(OnRelease());
        }
    }

    public virtual IEnumerator OnLock() {
        // start blending camera
        if (cameraControl) {
            float duration;

            if (autoBlend) {
                // With autoBlend the wait uses the duration Blend returns; otherwise blendDuration
                // is passed in and waited on.
                duration = CameraRig.main.Blend(cameraControl.name, 1f);
            } else {
                CameraRig.main.Blend(cameraControl.name, 1f, blendDuration);
                duration = blendDuration;
            }

            if (!cameraAsync) {
                yield return new WaitForSeconds(duration);
            } else {
                yield return new WaitForSeconds(minDuration);
            }
        } else {
            yield return new WaitForSeconds(minDuration);
        }

        cameraReady = true;
    }

    public virtual IEnumerator OnRelease() {
        // start blending camera
        if (cameraControl) {
            float duration;

            if (autoBlend) {
                duration = CameraRig.main.Blend(cameraControl.name, 0f);
            } else {
                CameraRig.main.Blend(cameraControl.name, 0f, blendDuration);
                duration = blendDuration;
            }

            if (!cameraAsync) {
                yield return new WaitForSeconds(duration);
            } else {
                yield return new WaitForSeconds(minDuration);
            }
        } else {
            yield return new WaitForSeconds(minDuration);
        }

        // The Marker is unlocked and OnActionEnd runs before the actor clears its lock and
        // rebuilds its actions.
        Marker.main.Unlock(false);
        OnActionEnd();

        if (actor != null) {
            actor.Release();
        }
    }

    public virtual void TurnPlayerToActor() {
        NavMeshAgent follower = Marker.main.follower;

        // The marker is dropped one unit from the follower toward the actor when no marker
        // overlaps the actor or the actor lies over 90 degrees from the follower's facing; the
        // player counts as ready at once, without waiting for the turn.
        if (!actor.haveMarker || Vector3.Angle(transform.position - follower.transform.position, follower.transform.forward) > 90.0f) {
            Marker.main.Drop(follower.transform.position + (transform.position - follower.transform.position).normalized, true, false);
        }

        playerReady = true;
    }

    public virtual void MovePlayerToActor() {
        if (playerPosition) {
            NavMeshAgent follower = Marker.main.follower;
            float distance = Vector3.Distance(follower.transform.position, playerPosition.position);
            float angle = Vector3.Angle(follower.transform.forward, playerPosition.forward);

            // just turn in place
            if (distance < 1.0f && angle > 90.0f) {
                TurnPlayerToActor();
            // close enough
            } else if (distance < 1.0f && angle < 90.0f) {
                playerReady = true;
            } else { 
                // Otherwise walk; with moveInFront the target is one unit back along
                // playerPosition's facing plus one unit along the approach, so playerPosition at
                // the origin facing +z and the follower at (5, 0, 0) give (-1, 0, -1). Exactly 90
                // degrees within one unit also lands here.
                movingPlayer = true;
                Vector3 playerForward = (playerPosition.position - follower.transform.position).normalized;

                if (moveInFront) {
                    Marker.main.Drop(playerPosition.position - playerPosition.forward + playerForward, true, false);
                } else {
                    Marker.main.Drop(playerPosition.position, true, false);
                }
            }
        }
    }

    public virtual void Update() {
        if (movingPlayer) {
            NavMeshAgent follower = Marker.main.follower;

            if (follower.remainingDistance < minPlayerDistance) {
                movingPlayer = false;
                // On arrival the marker is dropped on playerPosition itself, with the last
                // argument true unlike the walking drop.
                Marker.main.Drop(playerPosition.position, true, true);
                playerReady = true;

                Dispatch();
            }
        }

        // Also picks up the camera coroutine finishing; a second Dispatch in the same frame does
        // nothing since the flags were reset.
        Dispatch();
    }

    public virtual void OnActionStart() { }
    public virtual void OnActionReady() { }
    public virtual void OnActionEnd() { }
    public virtual bool IsActive { get { return GameStateManager.main.CheckCondition(condition, true); } }
}
