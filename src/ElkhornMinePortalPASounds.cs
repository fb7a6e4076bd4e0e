/*
 * Plays the PA sounds in response to named events and measures how loud the scene is. Start
 * registers one listener per clip, named portal-pa-sound- plus the field name. It also adds
 * special listeners for the third breath, the collapse and the dead air loop. Update computes the
 * RMS of the listener output each frame. The portal and its lights read that rms to pulse the
 * loudspeakers, shake the rubble and dim the lantern.
 */
using System.Collections.Generic;
using UnityEngine;

public class ElkhornMinePortalPASounds : MonoBehaviour {
    public AudioClip deadAirLoop;
    public AudioClip tapMicrophoneClip;
    public AudioClip rubMicrophoneClip;
    public AudioClip clearThroatClip;
    public AudioClip scrapeCoinClip;
    public AudioClip knockOnTableClip;
    public AudioClip humClip;
    public AudioClip spitClip;
    public AudioClip whistleClip;
    public AudioClip blowClip;
    
    public AudioClip storyOneClip;
    public AudioClip storyTwoClip;
    public AudioClip storyThreeClip;
    
    public AudioClip breathOneClip;
    public AudioClip breathTwoClip;
    public AudioClip breathThreeClip;
    
    public AudioClip breathLoop;
    
    public AudioClip collapseClip;
    
    public float rms;
    
    public float baseClipVolume = 0.5f;
    
    public void Start() {
        foreach(KeyValuePair<string, AudioClip> pair in new Dictionary<string, AudioClip> { 
            {"tapMicrophoneClip", tapMicrophoneClip},
            {"rubMicrophoneClip", rubMicrophoneClip},
            {"clearThroatClip", clearThroatClip},
            {"scrapeCoinClip", scrapeCoinClip},
            {"knockOnTableClip", knockOnTableClip},
            {"humClip", humClip},
            {"spitClip", spitClip},
            {"whistleClip", whistleClip},
            {"blowClip", blowClip},
            {"storyOneClip", storyOneClip},
            {"storyTwoClip", storyTwoClip},
            {"storyThreeClip", storyThreeClip},
            {"breathOneClip", breathOneClip},
            {"breathTwoClip", breathTwoClip}
        }) {
            string eventName = pair.Key;
            
            // Copied into locals so each delegate captures its own clip.
            AudioClip clipToPlay = pair.Value;
            
            EventManager.AddEventListener("portal-pa-sound-" + eventName, delegate {
                AudioManager.PlayClip(clipToPlay, false, baseClipVolume);
            });
        }
        
        // Shared by the closures below, so the delayed fade acts on the player stored most
        // recently.
        PlayingSound threeClipPlayer = null;
        
        EventManager.AddEventListener("portal-pa-sound-breathThreeClip", delegate {
            // The third breath loops for 23 seconds, then fades out over 4 seconds while
            // breathLoop starts looping in its place.
            threeClipPlayer = AudioManager.PlayClip(breathThreeClip, true, baseClipVolume);
            
            StartCoroutine(TimeUtils.Delay(delegate {
                StartCoroutine(threeClipPlayer.FadeOut(4));
                
                AudioManager.PlayClip(breathLoop, true, baseClipVolume);
            }, 23));
        });
        
        EventManager.AddEventListener("elkhorn-mine-portal-collapse", delegate {
            AudioManager.PlayClip(collapseClip, false, baseClipVolume);
            
            // The listener fade starts 2 seconds after the collapse sound and runs for 5 seconds.
            StartCoroutine(TimeUtils.Delay(delegate {
                StartCoroutine(AudioManager.FadeOutListener(5f));
            }, 2f));
        });
        
        EventManager.AddEventListener("elkhorn-mine-portal-pa-on", delegate {
            AudioManager.PlayClip(deadAirLoop, true, baseClipVolume);
        });
    }
    
    private void Update() {
        int dataSize = 4096;
        
        float[] data = new float[dataSize];
        
        // Reads 4096 samples of channel 0 of the mixed output into a new buffer every frame.
        AudioListener.GetOutputData(data, 0);
        
        float rmsSum = 0;
       
        for(int i = 0; i < dataSize; i++) {
            float sample = data[i];
            rmsSum += sample * sample;
        }
        
        // This is the root mean square: if every sample were 0.2, rms would be 0.2.
        rms = Mathf.Sqrt(rmsSum / dataSize);
    }
}
