/*
 * Coroutine that fades an AudioSource's volume over duration seconds. It squares the progress, so
 * the change starts slowly and then speeds up.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class SoundUtils {
    public static IEnumerator FadeAudioSource(AudioSource audioSource, float start, float end, float duration) { 
        audioSource.volume = start;
        float elapsed = 0f;

        while (elapsed < duration) { 
            elapsed += Time.deltaTime;
            audioSource.volume = Mathf.Lerp(start, end, Mathf.Pow(elapsed / duration, 2));
            yield return null; 
        } 

        // This sets the end value exactly, even when duration is zero and the loop never runs.
        audioSource.volume = end; 
    }
}
