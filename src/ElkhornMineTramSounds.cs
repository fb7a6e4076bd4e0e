using UnityEngine;

/// <summary>
/// The tram's sounds, from the two AudioSources on this object: the first is the tram's running
/// loop, louder the faster it goes; the second is the turntable's motor, playing from
/// "turntable-start" to "turntable-stop". Disabled, it is silent.
/// </summary>
public class ElkhornMineTramSounds : MonoBehaviour
{
	protected AudioSource running;
	protected AudioSource turntable;

	public void Awake()
	{
		AudioSource[] sources = GetComponents<AudioSource>();
		running = sources[0];
		turntable = sources[1];
		running.loop = true;
		turntable.loop = true;
	}

	public void Start()
	{
		EventManager.AddEventListener("turntable-start", delegate
		{
			if(enabled)
			{
				turntable.Play();
			}
		});

		EventManager.AddEventListener("turntable-stop", delegate
		{
			turntable.Stop();
		});
	}

	public void Update()
	{
		// Full volume from one unit per second.
		running.volume = Mathf.Clamp01(Mathf.Abs(ElkhornMineTram.main.velocity));

		if(running.volume > 0 && !running.isPlaying)
		{
			running.Play();
		}
		else if(running.volume == 0 && running.isPlaying)
		{
			running.Stop();
		}
	}

	public void OnDisable()
	{
		running.Stop();
		turntable.Stop();
	}
}
