/*
 * Feeds a wave shader from the motion of origin. Smoothed per-frame movement advances a time value
 * and sets the amplitude. The static globalSpeed and globalAmp, written by
 * ElkhornMineRemainsCellphone, are added on top. The results are also public for the phone sound
 * script.
 */
using UnityEngine;

public class ElkhornMineRemainsWaves : MonoBehaviour {
    public static float globalSpeed = 0;
    public static float globalAmp = 0;
    
    public Transform origin;
    
    [HideInInspector] public float time;
    [HideInInspector] public float totalAmplitude;
    
    protected float speed;
    protected float speedVelocity;
    
    protected Vector3 lastPosition;
    
    public void Update() {
        Vector3 pos = origin.position;
        
        Vector3 offset = origin.position - lastPosition;
        
        speed = Mathf.SmoothDamp(speed, offset.magnitude, ref speedVelocity, 0.5f);
        
        time += speed * 0.2f + globalSpeed;
        
        float amp;
        
        // Dividing per-frame distance by deltaTime gives a speed in units per second, clamped to
        // 1. A zero deltaTime, as when paused, gives 0 instead of dividing by zero.
        if(Time.deltaTime > 0) {
            amp = Mathf.Clamp01(speed / Time.deltaTime);
        }
        else {
            amp = 0;
        }
        
        // The origin's own motion contributes at most 0.25, and globalAmp adds up to 2 from the
        // cellphone script.
        totalAmplitude = amp * 0.25f + globalAmp;
        
        renderer.material.SetVector("_Origin", new Vector4(pos.x, pos.y, pos.z, 1));
        renderer.material.SetFloat("_Timescale", time);
        renderer.material.SetFloat("_Amp", totalAmplitude);
    
        lastPosition = origin.position;
    }
}
