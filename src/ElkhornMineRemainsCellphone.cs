/*
 * Drives the phone moment in the remains scene by comparing Shannon's facing with the direction
 * from the camera to the glow. While her forward points nearly opposite that direction, a slow
 * timer builds. Its smoothed value pulls the camera in with a shake, shrinks the glow, fades the
 * lines, and raises the shared wave amplitude and speed in ElkhornMineRemainsWaves.
 * ElkhornMineRemainsShannonPhoneSounds reads that smoothed value through hiddenTime.
 */
using UnityEngine;

public class ElkhornMineRemainsCellphone : MonoBehaviour {
    public Transform glow;
    public Transform lines;
    public Transform shannon;
    
    public float minDistance;
    public float maxDistance;
    
    public CameraControl cameraControl;
    
    protected float time;
    protected float timeTarget;
    protected float timeDamped;
    protected float timeVelocity;
    
    protected float linesAlbedo;
    
    public float hiddenTime {
        get {
            return timeDamped;
        }
    }
    
    public void Start() {
        time = 0;
        timeDamped = 0;
        timeTarget = 0;
        
        linesAlbedo = lines.renderer.material.GetFloat("_Albedo");
    }
    
    public void Update() {
        Vector3 target = (glow.position - Camera.main.transform.position).normalized;
        
        glow.forward = target;
        
        // The angle divided by 180, then squared: 180° gives 1 and 90° gives 0.25. Passing 0.8
        // needs about 161° or more.
        float hiddenCorrect = Vector3.Angle(shannon.forward, target) / 180.0f;
        
        hiddenCorrect *= hiddenCorrect;
        
        glow.renderer.material.SetFloat("_Albedo", Mathf.Clamp01(hiddenCorrect)); 
        
        if(hiddenCorrect > 0.8f) {
            timeTarget = 1;
        }
        else {
            // Dropping below the threshold resets the timer at once. Above it, time rises only
            // 0.02 per second, so reaching 1 takes 50 seconds of holding.
            time = 0;
            timeTarget = 0;
        }
        
        time = Mathf.MoveTowards(time, timeTarget, Time.deltaTime * 0.02f); ;
        
        timeDamped = Mathf.SmoothDamp(timeDamped, time, ref timeVelocity, 0.1f);
        
        Vector3 cameraControlLocalPosition = cameraControl.transform.localPosition;
        
        cameraControlLocalPosition.z = Mathf.Lerp(maxDistance, minDistance, timeDamped);
        
        // Adds a fast jitter of up to 0.2, whose size swings between 25% and 100% on a slower
        // sine. It is scaled by timeDamped, so it is absent at rest.
        cameraControlLocalPosition.z += (Mathf.Sin(Time.time * 50) * 0.2f) * (Mathf.Lerp(0.25f, 1, (Mathf.Sin(Time.time * 2) * 0.5f) + 0.5f) * timeDamped);
        
        cameraControl.transform.localPosition = cameraControlLocalPosition;
        
        glow.localScale = Vector3.one * Mathf.Lerp(1, 0.5f, timeDamped);
        
        lines.renderer.material.SetFloat("_Albedo", linesAlbedo * (1 - timeDamped)); 
        
        ElkhornMineRemainsWaves.globalAmp = timeDamped * 2;
        ElkhornMineRemainsWaves.globalSpeed = timeDamped * 0.001f;
    }
}
