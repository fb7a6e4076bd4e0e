/*
 * Drives the portal lighting each frame from three inputs. The first is how far the player has
 * walked along x between outside and inside. The second is the fade targets other scripts set on
 * lightMultiplierTarget and conwayLanternTarget. The third is the PA loudness from
 * ElkhornMinePortalPASounds. The outside material and light fade as the player goes in while the
 * two inside lights rise, with slow waver and random flicker subtracted. Conway's lantern is
 * faded, dimmed by loudness and tinted between two colors.
 */
using System;
using UnityEngine;

public class ElkhornMinePortalLights : MonoBehaviour {
    public Transform player;
    
    public Transform outside;
    public Light outsideLight;
    
    public Vector2 outsideInsideRange;
    
    public Light insideForegroundLight;
    public Light insideBackgroundLight;
    
    public CharacterLantern conwayLantern;
    
    public ElkhornMinePortalPASounds sounds;
    
    public float minRms;
    public float maxRms = 1;
    
    public Color lanternColorA;
    public Color lanternColorB;
    
    public float normalizedRms;
    [HideInInspector] public float lightMultiplier = 1;
    [HideInInspector] public float lightMultiplierTime = 1;
    [HideInInspector] public float lightMultiplierTarget = 1;
    [HideInInspector] public float soundTime;
    [HideInInspector] public float conwayLanternIntensity;
    [HideInInspector] public float conwayLanternTime;
    [HideInInspector] public float conwayLanternTarget;
    
    protected float outsideAlbedo;
    protected float outsideLightIntensity;
    
    protected float insideForegroundLightIntensity;
    protected float insideBackgroundLightIntensity;
    
    protected float dampedTime;
    protected float dampedTimeVelocity;
    
    protected Noise1 waver;
    
    protected Noise1 flicker;
    protected Noise1 flickerNoise;
    
    public void Start() {
        waver = new Noise1(32);
        
        flicker = new Noise1(2);
        flicker.samples[0] = 0;
        flicker.samples[1] = 1;
        
        flickerNoise = new Noise1(32);
        
        // Each of the 32 flicker samples is zeroed with probability 0.75, so roughly eight keep a
        // value and the flicker is intermittent.
        for(int i = 0; i < 32; i++) {
            if(UnityEngine.Random.value > 0.25f) {
                flickerNoise.samples[i] = 0;
            }
        }
        
        outsideAlbedo = outside.renderer.material.GetFloat("_Albedo");
        outsideLightIntensity = outsideLight.intensity;
        
        insideForegroundLightIntensity = insideForegroundLight.intensity;
        insideBackgroundLightIntensity = insideBackgroundLight.intensity;
        
        // Base intensities are cached so Update can rescale from them. The lantern intensity is
        // rewritten each frame before the loudness multiply, so the dimming does not compound.
        conwayLanternIntensity = conwayLantern.intensity; 
    }
    
    public void Update() {
        // Time moves at 2 units per second, so a full fade between 0 and 1 takes 0.5 seconds.
        lightMultiplierTime = Mathf.MoveTowards(lightMultiplierTime, lightMultiplierTarget, Time.deltaTime * 2);
        lightMultiplier = Lerp.EaseOut(0, 1, lightMultiplierTime, 0, 1);
        
        conwayLanternTime = Mathf.MoveTowards(conwayLanternTime, conwayLanternTarget, Time.deltaTime * 2);
        conwayLantern.intensity = Lerp.EaseOut(0, conwayLanternIntensity, conwayLanternTime, 0, 1);
        
        // Maps the player's x across outsideInsideRange. With range (10, 20), x = 15 gives 0.5,
        // and anything past either end clamps to 0 or 1.
        float targetTime = Mathf.Clamp01((player.position.x - outsideInsideRange.x) / (outsideInsideRange.y - outsideInsideRange.x));
        
        dampedTime = Mathf.SmoothDamp(dampedTime, targetTime, ref dampedTimeVelocity, 0.5f);
        
        outside.renderer.material.SetFloat("_Albedo", outsideAlbedo * (1 - dampedTime) * lightMultiplier);
        outsideLight.intensity = outsideLightIntensity * (1 - dampedTime) * lightMultiplier;
        
        float adjusted = Lerp.Linear(0, 1, dampedTime, 0, 0.5f);
        
        insideForegroundLight.intensity = insideForegroundLightIntensity * adjusted * lightMultiplier;
        insideBackgroundLight.intensity = insideBackgroundLightIntensity * adjusted * lightMultiplier;
        
        insideForegroundLight.intensity -= waver.Cosine(Time.time * 0.01f) * 0.200f + flicker.Linear(Time.time * 10) * flickerNoise.Cosine(Time.time * 0.05f) * 0.100f;
        // The background light samples the same noises 10 seconds ahead, so the two lights waver
        // out of step, and its flicker is twice as deep.
        insideBackgroundLight.intensity -= waver.Cosine((Time.time + 10) * 0.01f) * 0.200f + flicker.Linear((Time.time + 10) * 10) * flickerNoise.Cosine((Time.time + 10) * 0.05f) * 0.200f;
        
        // This value is not clamped: with minRms 0 and maxRms 1, an RMS of 0.3 gives 0.3.
        // Mathf.Lerp and Color.Lerp below clamp their t anyway.
        normalizedRms = (sounds.rms - minRms) / (maxRms - minRms);
        
        // soundTime only grows, so once accumulated loudness reaches 0.1 the lantern stays at 75%
        // of its level. On top of that, loud audio halves it at normalizedRms 1.
        soundTime += normalizedRms * Time.deltaTime;
        
        conwayLantern.intensity *= Mathf.Lerp(1, 0.5f, normalizedRms) * Mathf.Lerp(1, 0.75f, soundTime * 10);
        
        conwayLantern.color = Color.Lerp(lanternColorA, lanternColorB, normalizedRms);
    }
}
