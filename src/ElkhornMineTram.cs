using UnityEngine;

/// <summary>
/// The mine's tram. It runs along the track the turntable points it at, speeding up and braking so
/// it stops on target. The tracks are named Places: "ElkhornMineTramA" to "ElkhornMineTramF" are
/// the ends of the spokes and "ElkhornMineTramCenter" the turntable, where the straight tracks A-B,
/// C-D and E-F cross.
/// </summary>
public class ElkhornMineTram : MonoBehaviour
{
	public static ElkhornMineTram main;

	/// <summary>
	/// Where the tram is headed. It stops at the point of its track nearest to this, so the
	/// turntable can write its own centre here to fetch the tram.
	/// </summary>
	[HideInInspector]
	public Vector3 target;

	/// <summary>
	/// Speed along the track in units per second: positive toward the B, D or F end, which is
	/// forward, and negative toward the A, C or E end. Exactly 0 once the tram has stopped.
	/// </summary>
	[HideInInspector]
	public float velocity;

	/// <summary>
	/// The turntable's setting, each unit 60 degrees: 0 points the tram along A-B, -1 along C-D and
	/// 1 along E-F. The turntable sweeps it between these while the tram stands at the centre.
	/// </summary>
	[HideInInspector]
	public float pivot;

	/// <summary>
	/// 1 while the turntable's motor runs on the tram's power, 0 otherwise; the tram light dims
	/// with it.
	/// </summary>
	[HideInInspector]
	public float powerDrain;

	/// <summary>
	/// Signed distance along the track from the centre, on the velocity's axis.
	/// </summary>
	protected float travel;

	protected float maxSpeed = 3f;
	protected float acceleration = 1.5f;

	// The two ends of the tracks at pivot -1, 0 and 1.
	protected static readonly string[] firstEnds = { "C", "A", "E" };
	protected static readonly string[] secondEnds = { "D", "B", "F" };

	public Vector3 position
	{
		get
		{
			return transform.position;
		}
	}

	public Vector3 forward
	{
		get
		{
			return transform.forward;
		}
	}

	/// <summary>
	/// How far the tram still has to run along its track to reach the target.
	/// </summary>
	public float distanceToTarget
	{
		get
		{
			return Mathf.Abs(Project(target) - travel);
		}
	}

	public void Awake()
	{
		// First instance wins; later ones leave main untouched.
		if(!main)
		{
			main = this;
		}
	}

	public void Start()
	{
		// The tram starts standing where the scene, or a warp before this Start, put it.
		travel = Project(transform.position);
		velocity = 0;
		PlaceOnTrack();
		target = transform.position;
	}

	public void Update()
	{
		float goal = Project(target);
		float remaining = goal - travel;

		// The fastest speed from which the tram can still brake to a stop at the goal.
		float desired = Mathf.Clamp(Mathf.Sqrt(2f * acceleration * Mathf.Abs(remaining)), 0, maxSpeed);
		if(remaining < 0)
		{
			desired = -desired;
		}
		velocity = Mathf.MoveTowards(velocity, desired, acceleration * Time.deltaTime);
		travel += velocity * Time.deltaTime;

		// Arriving, or passing the goal within this frame, stops the tram on it.
		if(Mathf.Abs(goal - travel) < 0.001f || (goal - travel) * remaining < 0)
		{
			travel = goal;
			velocity = 0;
		}

		PlaceOnTrack();
	}

	public void SetTarget(Vector3 point)
	{
		target = PointOnTrack(Project(point));
	}

	public void WarpToA()
	{
		Warp(0, "A");
	}

	public void WarpToB()
	{
		Warp(0, "B");
	}

	public void WarpToC()
	{
		Warp(-1, "C");
	}

	public void WarpToD()
	{
		Warp(-1, "D");
	}

	public void WarpToE()
	{
		Warp(1, "E");
	}

	public void WarpToF()
	{
		Warp(1, "F");
	}

	/// <summary>
	/// Puts the tram on the turntable, keeping the turntable's setting.
	/// </summary>
	public void WarpToCenter()
	{
		Warp(pivot, "Center");
	}

	/// <summary>
	/// Stands the tram at a place with the turntable set to that place's track, then tells the
	/// scene, so the turntable turns to match.
	/// </summary>
	protected void Warp(float trackPivot, string place)
	{
		pivot = trackPivot;
		travel = Project(Places.P("ElkhornMineTram" + place));
		velocity = 0;
		PlaceOnTrack();
		target = transform.position;

		EventManager.TriggerEvent("elkhorn-mine-tram-warp");
	}

	protected void PlaceOnTrack()
	{
		transform.position = PointOnTrack(travel);

		// Facing from the first end to the second; between settings the turntable's turn carries
		// the tram round with it.
		int track = Track();
		Vector3 heading = Places.P("ElkhornMineTram" + secondEnds[track + 1]) - Places.P("ElkhornMineTram" + firstEnds[track + 1]);
		heading.y = 0;
		transform.forward = Quaternion.AngleAxis((pivot - track) * 60f, Vector3.up) * heading.normalized;
	}

	/// <summary>
	/// The track the turntable points at: -1, 0 or 1.
	/// </summary>
	protected int Track()
	{
		return Mathf.Clamp(Mathf.RoundToInt(pivot), -1, 1);
	}

	/// <summary>
	/// The point at a signed distance along the track: negative runs from the centre toward the
	/// first end, positive toward the second, each end bounding its side.
	/// </summary>
	protected Vector3 PointOnTrack(float distance)
	{
		Vector3 center = Places.P("ElkhornMineTramCenter");
		Vector3 end = Places.P("ElkhornMineTram" + (distance < 0 ? firstEnds : secondEnds)[Track() + 1]);
		Vector3 spoke = end - center;

		return center + spoke.normalized * Mathf.Clamp(Mathf.Abs(distance), 0, spoke.magnitude);
	}

	/// <summary>
	/// The signed distance along the track of its point nearest to the given one.
	/// </summary>
	protected float Project(Vector3 point)
	{
		Vector3 center = Places.P("ElkhornMineTramCenter");
		Vector3 first = Places.P("ElkhornMineTram" + firstEnds[Track() + 1]) - center;
		Vector3 second = Places.P("ElkhornMineTram" + secondEnds[Track() + 1]) - center;

		float alongFirst = Mathf.Clamp(Vector3.Dot(point - center, first.normalized), 0, first.magnitude);
		float alongSecond = Mathf.Clamp(Vector3.Dot(point - center, second.normalized), 0, second.magnitude);

		if(Vector3.Distance(point, center + first.normalized * alongFirst) < Vector3.Distance(point, center + second.normalized * alongSecond))
		{
			return -alongFirst;
		}
		return alongSecond;
	}
}
