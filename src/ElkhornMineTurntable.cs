/*
 * Rotates a tram-carrying turntable to one of three pivots when the commit event fires. A Switch
 * method records start and goal pivots, and FetchTramAndRotate calls the tram over and suspends
 * cursor, actor and trigger input. LateUpdate waits for arrival, pauses two seconds, eases
 * tram.pivot while UpdatePivot poses the meshes, then returns input a second later.
 */
using UnityEngine;

public class ElkhornMineTurntable : MonoBehaviour {
  public ElkhornMineTram tram;
  public ElkhornMineTramTrigger trigger;
  public ElkhornMineTramLightAction lightAction;

  public float rotateSpeed = 0.01f;
  public float wobbleFactor = 1f;

  public Transform turntable;
  public Transform turntableWobble;
  public Transform tramWobble;

  [HideInInspector]
  public bool fetchingTram, rotating;
  [HideInInspector]
  public float wobble;

  /// <summary>
  /// Rotation progress from 0 to 1 and the pivot values it eases between; both pivots are cleared
  /// to zero once a turn finishes.
  /// </summary>
  protected float pivotTime, pivotFrom, pivotTo;

  protected AnimationState wobbleState;

  public void Start () {
    wobbleState = animation["ElkhornMineTurntableWobble"];
    wobbleState.enabled = true;
    wobbleState.weight = 1f;
    // Zero speed keeps the clip from advancing by itself; UpdatePivot scrubs it through
    // normalizedTime.
    wobbleState.speed = 0f;
    wobbleState.normalizedTime = 0f;

    EventManager.AddEventListener("elkhorn-mine-commit-turntable", () => {
      // If several rail conditions hold, each later Switch overwrites the goal, so EF wins over CD
      // and CD over AB.
      if (GameStateManager.main.CheckCondition("elkhorn-mine-rail-ab")) {
        SwitchAB();
      }
      if (GameStateManager.main.CheckCondition("elkhorn-mine-rail-cd")) {
        SwitchCD();
      }
      if (GameStateManager.main.CheckCondition("elkhorn-mine-rail-ef")) {
        SwitchEF();
      }
      lightAction.enabled = false;
    });
    EventManager.AddEventListener("elkhorn-mine-tram-warp", () => {
      UpdatePivot();
    });
  }

  public void UpdatePivot () {
    // Maps pivots -1, 0 and 1 onto clip times 0, 0.5 and 1; Sample applies that pose immediately.
    wobbleState.normalizedTime = tram.pivot * 0.5f + 0.5f;
    animation.Sample();

    Vector3 rot;
    float localWobble = wobble * wobbleFactor;

    rot = turntable.localEulerAngles;
    // Each pivot unit is 60 degrees, so pivot -1 turns the table to -60.
    rot.y = tram.pivot * 60f;
    turntable.localEulerAngles = rot;

    rot = turntableWobble.localEulerAngles;
    rot.y = localWobble;
    turntableWobble.localEulerAngles = rot;

    rot = tramWobble.localEulerAngles;
    rot.z = -localWobble;
    tramWobble.localEulerAngles = rot;
  }

  public void LateUpdate () {
    if (fetchingTram && tram.distanceToTarget < 0.01f) {
      fetchingTram = false;
      StartCoroutine(PauseBeforeRotate());
    }
    if (rotating) {
      // Step scales by 1/|pivotTo - pivotFrom|, so a turn lasts span/rotateSpeed seconds: span 1
      // at 0.01 takes 100 s; equal pivots give an infinite step and end at once.
      pivotTime = Mathf.MoveTowards(pivotTime, 1f,
          Time.deltaTime * rotateSpeed / Mathf.Abs(pivotTo - pivotFrom));
      tram.pivot = Lerp.EaseInOut(pivotFrom, pivotTo, pivotTime);
      UpdatePivot();
      if (pivotTime == 1f) {
        rotating = false;
        pivotFrom = 0f;
        pivotTo = 0f;
        StartCoroutine(PauseAfterRotate());
      }
    }
  }

  public System.Collections.IEnumerator PauseBeforeRotate () {
    yield return new WaitForSeconds(2f);
    EventManager.TriggerEvent("turntable-start");
    tram.powerDrain = 1f;
    rotating = true;
    lightAction.enabled = false;
  }

  public System.Collections.IEnumerator PauseAfterRotate () {
    EventManager.TriggerEvent("turntable-stop");
    tram.powerDrain = 0f;
    yield return new WaitForSeconds(1f);
    // Reenable input.
    Actor.suppressAll = false;
    trigger.disableInput = false;
    lightAction.enabled = true;
    InputManager.main.CurrentMouseState.CursorState = MouseCursorState.GameCursor;
    PauseMenu.main.defaultCursorState = MouseCursorState.GameCursor;
  }

  public void FetchTram (bool disableInput = false) {
    // Same 0.01 threshold as the arrival checks, so a tram already there keeps its current target.
    if (Vector3.Distance(tram.position, transform.position) > 0.01f) {
      tram.target = transform.position;
    }
    if (disableInput) {
      trigger.disableInput = true;
    }
  }

  public void FetchTramAndRotate () {
    if (Vector3.Distance(tram.position, transform.position) > 0.01f) {
      tram.target = transform.position;
    }
    trigger.disableInput = true;
    fetchingTram = true;
    // Disable all actor input.
    Actor.suppressAll = true;
    InputManager.main.CurrentMouseState.CursorState = MouseCursorState.Hide;
    PauseMenu.main.defaultCursorState = MouseCursorState.Hide;
  }

  public void SwitchAB () {
    pivotTime = 0f;
    pivotFrom = tram.pivot;
    pivotTo = 0f;
    FetchTramAndRotate();
  }

  public void SwitchCD () {
    pivotTime = 0f;
    pivotFrom = tram.pivot;
    pivotTo = -1f;
    FetchTramAndRotate();
  }

  public void SwitchEF () {
    pivotTime = 0f;
    pivotFrom = tram.pivot;
    pivotTo = 1f;
    FetchTramAndRotate();
  }
}
