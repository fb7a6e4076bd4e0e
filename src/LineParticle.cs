/*
 * A single line-shaped particle advanced by plain Euler steps on each Update. It keeps a segment
 * from its new position back along its velocity for drawing, and deactivates itself once its life
 * span has run out.
 */
using UnityEngine;

public class LineParticle
{
    public bool active = true;
    public Vector3 position;
    public Vector3 velocity;
    public Vector3 acceleration;
    public float length;
    private float lifeSpan;
    public Color particleColor;
    public Vector3 startPoint;
    public Vector3 endPoint;
    
    public LineParticle(Vector3 position, Vector3 velocity, Vector3 acceleration, float length, Color color, float lifeSpan) {
        this.position = position;
        this.velocity = velocity;
        this.acceleration = acceleration;
        this.length = length;
        particleColor = color;
        this.lifeSpan = lifeSpan;
        startPoint = endPoint = position;
    }

    public void Update () {
        if (!active) {
            return;
        }
        
        velocity += acceleration * Time.deltaTime;
        // Example with no acceleration, position (0,0,0), velocity (10,0,0), deltaTime 0.1 and
        // length 2: startPoint becomes (1,0,0) and endPoint (-2,0,0), the tail being measured from
        // the old position.
        startPoint = (position + velocity * Time.deltaTime);
        endPoint = (position - velocity.normalized * length);
        position = startPoint;
        
        lifeSpan -= Time.deltaTime;
        // Once inactive, the particle returns early from every later Update, so it stays frozen.
        if (lifeSpan <= 0) {
            active = false;
        }
    }
}
