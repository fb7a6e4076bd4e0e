using UnityEngine;

/// <summary>
/// Sparks where the tram's arm runs on the power line: while the tram moves, a burst of the
/// LineParticleSystem on this object every 1 to 3 units of track, each firing
/// "elkhorn-mine-spark", on which the ghosts move and appear. Disabled, there are no sparks.
/// </summary>
public class ElkhornMineTramSparkEmitter : MonoBehaviour
{
	protected LineParticleSystem sparks;
	protected float distanceToSpark;

	public void Awake()
	{
		sparks = GetComponent<LineParticleSystem>();
		distanceToSpark = Random.Range(1f, 3f);
	}

	public void Update()
	{
		distanceToSpark -= Mathf.Abs(ElkhornMineTram.main.velocity) * Time.deltaTime;

		if(distanceToSpark <= 0)
		{
			distanceToSpark = Random.Range(1f, 3f);
			sparks.Emit();
			EventManager.TriggerEvent("elkhorn-mine-spark");
		}
	}
}
