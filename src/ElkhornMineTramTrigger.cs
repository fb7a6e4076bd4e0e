/*
 * Routes cursor press, drag and release into tram target updates and marker lift and drop; the
 * turntable sets disableInput to make all three do nothing.
 */
using UnityEngine;

public class ElkhornMineTramTrigger : MonoBehaviour {
  public ElkhornMineTram tram;
  public ElkhornMineTramMarker marker;
  [HideInInspector]
  public bool disableInput;

  public void OnCursorDrag() {
    if (!disableInput) {
      tram.SetTarget(Cursor.main.position);
    }
  }

  public void OnCursorDown() {
    if (!disableInput) {
      marker.Lift();
      tram.SetTarget(Cursor.main.position);
    }
  }

  public void OnCursorUp() {
    if (!disableInput) {
      marker.Drop(tram.position, tram.target);
    }
  }
}
