/*
 * Builds a square grid of random values and reads it as tiling 2D value noise. The constructor
 * fills res*res samples from Random.value, and Sample wraps any integer coordinate back onto the
 * grid. Linear, Cosine and Cubic scale float coordinates by res, so input from 0 to 1 spans the
 * grid once and larger values repeat it. They then blend neighbouring samples along x first and
 * then along y.
 */
using UnityEngine;

public class Noise2
{
    public int res;
    public int size;
    public float[] samples;

    /// <summary>
    /// The argument is the grid's side length, and size becomes its square, so 4 gives 16 samples.
    /// </summary>
    public Noise2(int size)
    {
        this.res = size;
        this.size = res * res;
        samples = new float[this.size];
        for (int i = 0; i < this.size; i++)
        {
            samples[i] = Random.value;
        }
    }

    public float Sample(int x, int y)
    {
        // Wraps negatives into range: with res 4, x = -1 gives 3. A negative exact multiple gives
        // res itself, which the outer modulo folds back to 0.
        int nx = x < 0 ? (res - (-x % res)) % res : x % res;
        int ny = y < 0 ? (res - (-y % res)) % res : y % res;
        return samples[(nx + ny * res) % size];
    }

    public float Linear(float x, float y)
    {
        int x0, x1;
        int y0 = Mathf.FloorToInt(y * res);
        int y1 = y0 + 1;
        x0 = Mathf.FloorToInt(x * res);
        x1 = x0 + 1;

        // The weight is the position inside the cell: x = 0.3 with res 4 gives x0 = 1 and weight
        // 0.2.
        float l0 = Mathf.Lerp(Sample(x0,y0), Sample(x1,y0), (x * res) - x0);
        float l1 = Mathf.Lerp(Sample(x0,y1), Sample(x1,y1), (x * res) - x0);
        return Mathf.Lerp(l0, l1, (y * res) - y0);
    }

    public float Cosine(float x, float y)
    {
        int x0, x1;
        int y0 = Mathf.FloorToInt(y * res);
        int y1 = y0 + 1;
        x0 = Mathf.FloorToInt(x * res);
        x1 = x0 + 1;

        float l0 = NoiseUtil.Cosine(Sample(x0,y0), Sample(x1,y0), (x * res) - x0);
        float l1 = NoiseUtil.Cosine(Sample(x0,y1), Sample(x1,y1), (x * res) - x0);
        return NoiseUtil.Cosine(l0, l1, (y * res) - y0);
    }

    public float Cubic(float x, float y)
    {
        int x0, x1, x2, x3;
        int yg = Mathf.FloorToInt(y * res);
        // Rows yg-1, yg, yg+1 and yg+2 and columns x0 to x3 feed the cubic, which interpolates
        // between the second and third value of each set.
        int y0 = yg - 1;
        int y1 = yg + 1;
        int y2 = y1 + 1;
        x1 = Mathf.FloorToInt(x * res);
        x0 = x1 - 1;
        x2 = x1 + 1;
        x3 = x2 + 1;


        float l0 = NoiseUtil.Cubic(Sample(x0,y0), Sample(x1,y0), Sample(x2,y0), Sample(x3,y0), (x * res) - x1);
        float l1 = NoiseUtil.Cubic(Sample(x0,yg), Sample(x1,yg), Sample(x2,yg), Sample(x3,yg), (x * res) - x1);
        float l2 = NoiseUtil.Cubic(Sample(x0,y1), Sample(x1,y1), Sample(x2,y1), Sample(x3,y1), (x * res) - x1);
        float l3 = NoiseUtil.Cubic(Sample(x0,y2), Sample(x1,y2), Sample(x2,y2), Sample(x3,y2), (x * res) - x1);
        return NoiseUtil.Cubic(l0, l1, l2, l3, (y * res) - yg);
    }
}
