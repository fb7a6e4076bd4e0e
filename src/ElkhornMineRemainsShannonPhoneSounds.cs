/*
 * Bends the pitch of this object's audio and sets the distorted dial tone's volume from the
 * remains-scene waves and the phone's hiddenTime, while following the phone's position.
 */
using UnityEngine;

public class ElkhornMineRemainsShannonPhoneSounds : MonoBehaviour {
    public Transform phoneTransform;
    public AudioSource distortedDialTone;
    
    public ElkhornMineRemainsWaves waves;
    public ElkhornMineRemainsCellphone phone;
    
    public float timeScale = 32;
    public float ampMultiplier = 4;
    
    public float baseDistortionVolume = 0.1f;
    
    private void Update() {
        transform.position = phoneTransform.position;
        
        float amp = waves.totalAmplitude;
        
        // Small amplitudes are cut off: an absolute value of 0.05 or less gives 0, 0.15 gives 0.5,
        // and 0.25 or more gives 1.
        amp = Mathf.Clamp01((Mathf.Abs(amp) - 0.05f) / 0.2f);
        
        // This wave-driven wobble fades as hiddenTime rises and is gone once hiddenTime reaches
        // 0.125.
        float processedWavesTime = Mathf.Sin(waves.time * timeScale) * amp * ampMultiplier * Mathf.Lerp(1, 0, phone.hiddenTime * 8);
        
        float processedPhoneHiddenTime = Mathf.Sin((Time.time * phone.hiddenTime) * timeScale * 0.5f) * phone.hiddenTime * ampMultiplier * 2;
        
        float pitch = 1 + processedWavesTime - processedPhoneHiddenTime;
        
        audio.pitch = pitch;
        
        // Volume grows with the square of the amplitude: totalAmplitude 0.5 with base 0.1 gives
        // 0.025.
        distortedDialTone.volume = Mathf.Pow(waves.totalAmplitude, 2) * baseDistortionVolume;
    }
}
