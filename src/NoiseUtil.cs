/*
 * Static one-dimensional blends that the noise grids use for interpolation.
 */
using UnityEngine;

public class NoiseUtil
{
    /// <summary>
    /// Gives b at v = 0 and c at v = 1, while a and d shape the curve between them.
    /// </summary>
    public static float Cubic(float a, float b, float c, float d, float v)
    {
        float p = v * v;
        float A = d - c - a + b;
        float B = a - b - A;
        float C = c - a;
        float D = b;
        return A * v * p + B * p + C * v + D;
    }

    public static float Cosine(float a, float b, float v)
    {
        // Eases the weight along a half cosine: 0.5 stays 0.5 and 0.25 becomes about 0.15.
        v = (1 - Mathf.Cos(v * Mathf.PI)) * 0.5f;
        return a * (1 - v) + b * v;
    }
}
