/*
 * Locks the marker and calls the tram onto the turntable, trigger input off; once the tram is
 * within 0.01 of its target, Update biases the driver's look, marks the player ready and
 * dispatches.
 */
using UnityEngine;

public class ElkhornMineTurntableAction : DialogAction {
  public ElkhornMineTurntable turntable;
  public ElkhornMineTramCharacter driver;

  public override void Lock () {
    if (actor == null) {
      actor = GetComponent<Actor>();
    }
    cameraReady = false;
    playerReady = false;
    turntable.FetchTram(true);
    Marker.main.Lock();
    StartCoroutine(OnLock());
    OnActionStart();
  }

  public override void Update () {
    if (turntable.tram.distanceToTarget < 0.01f) {
      driver.lookDirectionBias = 1f;
      playerReady = true;
      Dispatch();
    }
  }

  public override void OnActionEnd () {
    base.OnActionEnd();
    driver.lookDirectionBias = 0f;
  }
}
