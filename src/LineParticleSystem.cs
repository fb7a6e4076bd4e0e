/*
 * Line particle burst: Emit replaces all particles with particleCount new ones randomized around
 * the base settings. Update advances them and picks the render pass, LateUpdate refits the local
 * bounds used for culling, and OnDrawLines draws each live particle as one colored segment.
 */
using UnityEngine;
using System.Collections.Generic;
    
public class LineParticleSystem : Line {
    public Vector3 baseVelocity = Vector3.zero; 
    public Vector3 minPositionRandom = Vector3.zero;
    public Vector3 maxPositionRandom = Vector3.zero;
    public Vector3 minVelocityRandom = Vector3.zero;
    public Vector3 maxVelocityRandom = Vector3.zero;
    public Vector3 acceleration = Vector3.zero;
    
    public float baseParticleLifeSpan = 1.0f;
    
    public Color color;
    public int particleCount;
    public float minLifeSpanRandom;
    public float maxLifeSpanRandom;
    public float particleLength;
    public float minLengthRandom;
    public float maxLengthRandom;
    public float minColorValueRandom;
    public float maxColorValueRandom;
    
    private Bounds bounds;
    private List<LineParticle> particles;
    
    public override void Awake() {
        base.Awake();
        particles = new List<LineParticle>();
    }
    
    /// <summary>
    /// Nothing is drawn until Emit is called, and each call discards the previous particles.
    /// Positions are random per axis within min/maxPositionRandom in local space, since drawing
    /// happens under the object's transform.
    /// </summary>
    public void Emit () {
        particles.Clear();
        for(int i = 0; i < particleCount; i++) {
            Vector3 position = new Vector3(Random.Range(this.minPositionRandom.x,this.maxPositionRandom.x), Random.Range(this.minPositionRandom.y, this.maxPositionRandom.y), Random.Range(this.minPositionRandom.z, this.maxPositionRandom.z));
            Vector3 velocity = this.baseVelocity;
            velocity += new Vector3(Random.Range(this.minVelocityRandom.x, this.maxVelocityRandom.x), Random.Range(this.minVelocityRandom.y, this.maxVelocityRandom.y), Random.Range(this.minVelocityRandom.z, this.maxVelocityRandom.z));
            
            Color color = this.color;
            float r = Random.Range(this.minColorValueRandom, this.maxColorValueRandom);
            // The same random amount is added to all four channels, alpha included: color
            // (0.5,0.5,0.5,1) with r 0.2 becomes (0.7,0.7,0.7,1.2).
            color += new Color(r,r,r,r);
            
            float lifeSpan = this.baseParticleLifeSpan + Random.Range(this.minLifeSpanRandom, this.maxLifeSpanRandom);
            
            particles.Add(new LineParticle(position, velocity, this.acceleration, this.particleLength+Random.Range(this.minLengthRandom, this.maxLengthRandom), color, lifeSpan));
        }
    }
    
    public override void Update() {
        foreach (LineParticle particle in particles) {
            particle.Update();
        }
        
        // Particles move before base.Update refreshes the render pass.
        base.Update();
    }
    
    public void LateUpdate() {
        // The box starts at zero size on the local origin, so the origin is always inside it. Only
        // the positions of active particles are added, not their tail endpoints.
        bounds = new Bounds(Vector3.zero, Vector3.zero);
        foreach (LineParticle particle in particles) {
            if (particle.active == true) {
                bounds.Encapsulate(particle.position);
            }
        }
    }
    
    public override void OnDrawLines() {
        // Vertices go in pairs under GL.LINES. Inactive particles are skipped but stay in the list
        // until the next Emit.
        GL.Begin(GL.LINES);
        foreach (LineParticle particle in particles) {
            if (particle.active == false) {
                continue;
            }
            GL.Color (particle.particleColor);
            GL.Vertex (particle.startPoint);
            GL.Vertex (particle.endPoint);
        }
        GL.End();
    }

    public override Vector3 GetMinPoint() {
        return bounds.min;
    }

    public override Vector3 GetMaxPoint() {
        return bounds.max;
    }
}
