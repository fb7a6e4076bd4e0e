/*
 * Draws a fixed white line figure in the XY plane, with every z at 0, through three Line
 * overrides. Two return extremes of the figure, and OnDrawLines emits vertex pairs with Unity's
 * immediate-mode GL. Nothing is stored between calls.
 */
using UnityEngine;

public class OverworldSymbolInterstate : Line
{
    public OverworldSymbolInterstate()
    {
    }

    public override Vector3 GetMinPoint()
    {
        // Largest x (0.944786) and smallest y (-1, the bottom point of the outline).
        return new Vector3(0.944786f, -1f, 0);
    }

    public override Vector3 GetMaxPoint()
    {
        // Smallest x (-0.944786) and largest y (0.994764, the top point of the outline).
        return new Vector3(-0.944786f, 0.994764f, 0);
    }

    public override void OnDrawLines()
    {
        // GL.LINES mode: the 60 vertices form 30 independent segments, so connected paths repeat
        // their shared points.
        GL.Begin(1);
        GL.Color(new Color(1f, 1f, 1f, 1f));
        // Closed outline of eight segments that starts and ends at (0, -1). Its left half repeats
        // the right with x negated, for example (0.699540, -0.433513) against (-0.699540,
        // -0.433513), so an edit to one side needs the mirrored edit on the other.
        GL.Vertex(new Vector3(0f, -1.000000f, 0));
        GL.Vertex(new Vector3(0.699540f, -0.433513f, 0));
        GL.Vertex(new Vector3(0.699540f, -0.433513f, 0));
        GL.Vertex(new Vector3(0.944786f, 0.850344f, 0));
        GL.Vertex(new Vector3(0.944786f, 0.850344f, 0));
        GL.Vertex(new Vector3(0.571281f, 0.784582f, 0));
        GL.Vertex(new Vector3(0.571281f, 0.784582f, 0));
        GL.Vertex(new Vector3(0.000000f, 0.994764f, 0));
        GL.Vertex(new Vector3(0.000000f, 0.994764f, 0));
        GL.Vertex(new Vector3(-0.571281f, 0.784582f, 0));
        GL.Vertex(new Vector3(-0.571281f, 0.784582f, 0));
        GL.Vertex(new Vector3(-0.944786f, 0.850344f, 0));
        GL.Vertex(new Vector3(-0.944786f, 0.850344f, 0));
        GL.Vertex(new Vector3(-0.699540f, -0.433513f, 0));
        GL.Vertex(new Vector3(-0.699540f, -0.433513f, 0));
        GL.Vertex(new Vector3(0.000000f, -1.000000f, 0));
        // Open curve of 13 segments from (0.248318, 0.463227) to (0.533028, -0.000684); it does
        // not return to its start.
        GL.Vertex(new Vector3(0.248318f, 0.463227f, 0));
        GL.Vertex(new Vector3(0.381842f, 0.354429f, 0));
        GL.Vertex(new Vector3(0.381842f, 0.354429f, 0));
        GL.Vertex(new Vector3(0.478276f, 0.225851f, 0));
        GL.Vertex(new Vector3(0.478276f, 0.225851f, 0));
        GL.Vertex(new Vector3(0.535147f, 0.039885f, 0));
        GL.Vertex(new Vector3(0.535147f, 0.039885f, 0));
        GL.Vertex(new Vector3(0.530202f, -0.112905f, 0));
        GL.Vertex(new Vector3(0.530202f, -0.112905f, 0));
        GL.Vertex(new Vector3(0.453549f, -0.229120f, 0));
        GL.Vertex(new Vector3(0.453549f, -0.229120f, 0));
        GL.Vertex(new Vector3(0.327443f, -0.276101f, 0));
        GL.Vertex(new Vector3(0.327443f, -0.276101f, 0));
        GL.Vertex(new Vector3(0.184028f, -0.239011f, 0));
        GL.Vertex(new Vector3(0.184028f, -0.239011f, 0));
        GL.Vertex(new Vector3(0.095012f, -0.117850f, 0));
        GL.Vertex(new Vector3(0.095012f, -0.117850f, 0));
        GL.Vertex(new Vector3(0.102430f, 0.040400f, 0));
        GL.Vertex(new Vector3(0.102430f, 0.040400f, 0));
        GL.Vertex(new Vector3(0.188974f, 0.131889f, 0));
        GL.Vertex(new Vector3(0.188974f, 0.131889f, 0));
        GL.Vertex(new Vector3(0.308967f, 0.161950f, 0));
        GL.Vertex(new Vector3(0.308967f, 0.161950f, 0));
        GL.Vertex(new Vector3(0.441449f, 0.119514f, 0));
        GL.Vertex(new Vector3(0.441449f, 0.119514f, 0));
        GL.Vertex(new Vector3(0.533028f, -0.000684f, 0));
        // Open path of nine segments, beginning with a horizontal run at y = 0.456015 from x =
        // -0.467770 to -0.150454.
        GL.Vertex(new Vector3(-0.467770f, 0.456015f, 0));
        GL.Vertex(new Vector3(-0.150454f, 0.456015f, 0));
        GL.Vertex(new Vector3(-0.150454f, 0.456015f, 0));
        GL.Vertex(new Vector3(-0.148393f, 0.147972f, 0));
        GL.Vertex(new Vector3(-0.148393f, 0.147972f, 0));
        GL.Vertex(new Vector3(-0.292628f, 0.162395f, 0));
        GL.Vertex(new Vector3(-0.292628f, 0.162395f, 0));
        GL.Vertex(new Vector3(-0.430681f, 0.119125f, 0));
        GL.Vertex(new Vector3(-0.430681f, 0.119125f, 0));
        GL.Vertex(new Vector3(-0.498677f, 0.005798f, 0));
        GL.Vertex(new Vector3(-0.498677f, 0.005798f, 0));
        GL.Vertex(new Vector3(-0.496616f, -0.121953f, 0));
        GL.Vertex(new Vector3(-0.496616f, -0.121953f, 0));
        GL.Vertex(new Vector3(-0.414197f, -0.241461f, 0));
        GL.Vertex(new Vector3(-0.414197f, -0.241461f, 0));
        GL.Vertex(new Vector3(-0.245236f, -0.286792f, 0));
        GL.Vertex(new Vector3(-0.245236f, -0.286792f, 0));
        GL.Vertex(new Vector3(-0.096881f, -0.235280f, 0));
        // Ends the line primitive begun above.
        GL.End();
    }

}
