/*
 * Draws a fixed wireframe of 26 dark gray segments for the Marquez farm backdrop with GL, and
 * reports its extent through the Line overrides.
 */
using UnityEngine;

public class MarquezFarmBackdropSceneryLines : Line {
	/// <summary>
	/// Each component is an extreme of the drawn vertices: -8.453921 is the largest x, -13.336063
	/// the smallest y and -1.911209 the smallest z; GetMaxPoint holds the opposite extremes.
	/// </summary>
	public override Vector3 GetMinPoint() {
		return new Vector3(-8.453921f, -13.336063f, -1.911209f);
	}
	
	public override Vector3 GetMaxPoint() {
		return new Vector3(-12.199075f, -9.589340f, 0.900141f);
	}
	
	/// <summary>
	/// The 52 vertices use only 12 distinct points, and each edge between two of them appears once;
	/// consecutive pairs often share a point (the first segment ends at -8.674381, where the second
	/// starts), which GL.LINES needs written twice to join them.
	/// </summary>
	public override void OnDrawLines() {
		GL.Begin(GL.LINES);
		GL.Color(new Color(0.110833f, 0.110833f, 0.110833f, 1f));
		GL.Vertex3(-8.453921f, -11.196420f, -1.754315f);
		GL.Vertex3(-8.674381f, -11.235917f, -0.582445f);
		GL.Vertex3(-8.674381f, -11.235917f, -0.582445f);
		GL.Vertex3(-10.086125f, -13.105127f, -0.562493f);
		GL.Vertex3(-10.086125f, -13.105127f, -0.562493f);
		GL.Vertex3(-8.453921f, -11.196420f, -1.754315f);
		GL.Vertex3(-8.453921f, -11.196420f, -1.754315f);
		GL.Vertex3(-10.538862f, -9.826107f, -0.428962f);
		GL.Vertex3(-10.538862f, -9.826107f, -0.428962f);
		GL.Vertex3(-8.674381f, -11.235917f, -0.582445f);
		GL.Vertex3(-8.674381f, -11.235917f, -0.582445f);
		GL.Vertex3(-9.022699f, -11.343092f, 0.900141f);
		GL.Vertex3(-9.022699f, -11.343092f, 0.900141f);
		GL.Vertex3(-10.538862f, -9.826107f, -0.428962f);
		GL.Vertex3(-10.538862f, -9.826107f, -0.428962f);
		GL.Vertex3(-11.950606f, -11.695317f, -0.409010f);
		GL.Vertex3(-11.950606f, -11.695317f, -0.409010f);
		GL.Vertex3(-10.628379f, -10.137782f, 0.875820f);
		GL.Vertex3(-10.628379f, -10.137782f, 0.875820f);
		GL.Vertex3(-10.538862f, -9.826107f, -0.428962f);
		GL.Vertex3(-10.538862f, -9.826107f, -0.428962f);
		GL.Vertex3(-11.831564f, -11.742515f, 0.782471f);
		GL.Vertex3(-11.831564f, -11.742515f, 0.782471f);
		GL.Vertex3(-11.950606f, -11.695317f, -0.409010f);
		GL.Vertex3(-11.950606f, -11.695317f, -0.409010f);
		GL.Vertex3(-12.199075f, -11.728984f, -1.911209f);
		GL.Vertex3(-12.199075f, -11.728984f, -1.911209f);
		GL.Vertex3(-10.086125f, -13.105127f, -0.562493f);
		GL.Vertex3(-10.086125f, -13.105127f, -0.562493f);
		GL.Vertex3(-11.831564f, -11.742515f, 0.782471f);
		// Here the chain breaks: this segment starts at a point other than the previous end, so it
		// adds an edge without continuing the path.
		GL.Vertex3(-10.628379f, -10.137782f, 0.875820f);
		GL.Vertex3(-8.674381f, -11.235917f, -0.582445f);
		GL.Vertex3(-8.674381f, -11.235917f, -0.582445f);
		GL.Vertex3(-10.594828f, -9.589340f, -1.786743f);
		GL.Vertex3(-10.594828f, -9.589340f, -1.786743f);
		GL.Vertex3(-10.538862f, -9.826107f, -0.428962f);
		GL.Vertex3(-10.058169f, -13.336063f, -1.878780f);
		GL.Vertex3(-8.674381f, -11.235917f, -0.582445f);
		GL.Vertex3(-8.674381f, -11.235917f, -0.582445f);
		GL.Vertex3(-10.225884f, -12.947824f, 0.806792f);
		GL.Vertex3(-10.225884f, -12.947824f, 0.806792f);
		GL.Vertex3(-11.950606f, -11.695317f, -0.409010f);
		GL.Vertex3(-11.950606f, -11.695317f, -0.409010f);
		GL.Vertex3(-10.086125f, -13.105127f, -0.562493f);
		GL.Vertex3(-10.086125f, -13.105127f, -0.562493f);
		GL.Vertex3(-10.058169f, -13.336063f, -1.878780f);
		GL.Vertex3(-10.058169f, -13.336063f, -1.878780f);
		GL.Vertex3(-11.950606f, -11.695317f, -0.409010f);
		// Another standalone edge, joining a point from the middle of the list to one already used
		// in several segments.
		GL.Vertex3(-9.022699f, -11.343092f, 0.900141f);
		GL.Vertex3(-10.086125f, -13.105127f, -0.562493f);
		GL.Vertex3(-10.086125f, -13.105127f, -0.562493f);
		GL.Vertex3(-10.225884f, -12.947824f, 0.806792f);
		// Ends the single batch begun above; Begin and End must stay paired.
		GL.End();
	}
}
