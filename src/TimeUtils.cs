using System;
using System.Collections;

using UnityEngine;

public class TimeUtils
{

    // wait one frame then execute
    // Usage: StartCoroutine(DelayOneFrame(()=>actionInvoke()));
    public static IEnumerator DelayOneFrame(Action action)
    {
        // The action runs on the frame after the coroutine starts.
        yield return null;
        action.Invoke();
    }

    // wait some seconds then execute
    // Usage: StartCoroutine(Delay(()=>actionInvoke(), 0.2f));
    public static IEnumerator Delay(Action action, float delay)
    {
        // WaitForSeconds uses scaled time, so while Pause holds timeScale at zero the action never
        // fires.
        yield return new WaitForSeconds(delay);
        action.Invoke();
    }
}
