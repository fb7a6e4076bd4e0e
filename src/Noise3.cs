/*
 * Three-dimensional form of the tiling value noise: res*res*res random samples, with every axis
 * wrapped onto the grid. Linear, Cosine and Cubic scale coordinates by res. Each reduces the
 * surrounding corner samples along x first, then y, then z, using the same blend at every stage.
 */
using UnityEngine;

public class Noise3
{
    public int res;
    public int size;
    public float[] samples;

    /// <summary>
    /// The sample count grows with the cube of the side length, so 4 gives 64 and 32 gives 32768.
    /// </summary>
    public Noise3(int size)
    {
        this.res = size;
        this.size = res * res * res;
        samples = new float[this.size];
        for (int i = 0; i < this.size; i++)
        {
            samples[i] = Random.value;
        }
    }

    public float Sample(int x, int y, int z)
    {
        int nx = x < 0 ? (res - (-x % res)) % res : x % res;
        int ny = y < 0 ? (res - (-y % res)) % res : y % res;
        int nz = z < 0 ? (res - (-z % res)) % res : z % res;
        // Index order puts x fastest, then y, then z: (1,2,3) with res 4 gives 1 + 8 + 48 = 57.
        return samples[(nx + ny * res + nz * res * res) % size];
    }

    public float Linear(float x, float y, float z)
    {
        int x0, x1;
        int[] yg = new int[2];
        int[] zg = new int[2];
        float[] l0 = new float[2];
        float[] l1 = new float[2];

        x0 = Mathf.FloorToInt(x * res);
        x1 = x0 + 1;
        yg[0] = Mathf.FloorToInt(y * res);
        yg[1] = yg[0] + 1;
        zg[0] = Mathf.FloorToInt(z * res);
        zg[1] = zg[0] + 1;

        // For each of the two z layers, two lerps along x fill l0 and one lerp along y fills l1.
        // The final lerp across z makes 7 blends over 8 corner samples.
        for (int k = 0; k < 2; k++)
        {
            for (int j = 0; j < 2; j++)
            {
                l0[j] = Mathf.Lerp(Sample(x0,yg[j],zg[k]), Sample(x1,yg[j],zg[k]), (x * res) - x0);
            }
            l1[k] = Mathf.Lerp(l0[0], l0[1], (y * res) - yg[0]);
        }
        return Mathf.Lerp(l1[0], l1[1], (z * res) - zg[0]);
    }

    public float Cosine(float x, float y, float z)
    {
        int x0, x1;
        int[] yg = new int[2];
        int[] zg = new int[2];
        float[] l0 = new float[2];
        float[] l1 = new float[2];

        x0 = Mathf.FloorToInt(x * res);
        x1 = x0 + 1;
        yg[0] = Mathf.FloorToInt(y * res);
        yg[1] = yg[0] + 1;
        zg[0] = Mathf.FloorToInt(z * res);
        zg[1] = zg[0] + 1;

        for (int k = 0; k < 2; k++)
        {
            for (int j = 0; j < 2; j++)
            {
                l0[j] = NoiseUtil.Cosine(Sample(x0,yg[j],zg[k]), Sample(x1,yg[j],zg[k]), (x * res) - x0);
            }
            l1[k] = NoiseUtil.Cosine(l0[0], l0[1], (y * res) - yg[0]);
        }
        return NoiseUtil.Cosine(l1[0], l1[1], (z * res) - zg[0]);
    }

    public float Cubic(float x, float y, float z)
    {
        int x0, x1, x2, x3;
        int[] yg = new int[4];
        int[] zg = new int[4];
        float[] l0 = new float[4];
        float[] l1 = new float[4];

        x1 = Mathf.FloorToInt(x * res);
        x0 = x1 - 1;
        x2 = x1 + 1;
        x3 = x2 + 1;

        // Index 1 holds the floor cell, index 0 lies one before it, and indices 2 and 3 lie after
        // it. The fractions are measured from index 1 because the cubic runs from its second point
        // to its third.
        yg[1] = Mathf.FloorToInt(y * res);
        yg[0] = yg[1] - 1;
        yg[2] = yg[1] + 1;
        yg[3] = yg[2] + 1;

        zg[1] = Mathf.FloorToInt(z * res);
        zg[0] = zg[1] - 1;
        zg[2] = zg[1] + 1;
        zg[3] = zg[2] + 1;

        // Each z layer needs four x cubics and one y cubic, so one call reads 64 samples and makes
        // 21 cubic evaluations.
        for (int k = 0; k < 4; k++)
        {
            for (int j = 0; j < 4; j++)
            {
                l0[j] = NoiseUtil.Cubic(Sample(x0,yg[j],zg[k]), Sample(x1,yg[j],zg[k]), Sample(x2,yg[j],zg[k]), Sample(x3,yg[j],zg[k]), (x * res) - x1);
            }
            l1[k] = NoiseUtil.Cubic(l0[0], l0[1], l0[2], l0[3], (y * res) - yg[1]);
        }
        return NoiseUtil.Cubic(l1[0], l1[1], l1[2], l1[3], (z * res) - zg[1]);
    }
}
