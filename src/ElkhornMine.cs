/*
 * Sets up the mine scene when it starts. On a first visit it stages the opening conversation with
 * Shannon beside a dark, silent tram. On later visits it seats her on the tram and warps the tram
 * to the saved section. Event listeners tie the tram light to Actor.suppressAll and send the exit
 * decision to one of two forks, chosen by game-state conditions. Both forks lock tram input and
 * have Shannon step off and walk to the explore position. Then they either change scene or start
 * the Conway ending sequence.
 */
using UnityEngine;

public class ElkhornMine : MonoBehaviour
{
	public bool debugSkipIntro;

	public ElkhornMineTram tram;
	public ElkhornMineTramLight tramLight;
	public ElkhornMineTramLightAction tramLightAction;
	public ElkhornMineTramTrigger tramTrigger;
	public ElkhornMineTramSounds tramSounds;
	public ElkhornMineTramSparkEmitter tramSparks;

	public ElkhornMineShannon elkhornShannon; // start with the name "elkhorn" so it doesn't conflict with the other "shannon" used in Elkhorn scenes
	public Transform shannonOpeningPosition;
	public Transform shannonExplorePosition;
	public Transform shannonHelmetsPosition;
	public Transform openingDialogPosition;
	public TextAsset openingConversation;

	public CharacterManager shannon;
	public CharacterPointOfInterest conwayPoi;

	public ElkhornMineConwayEndingSequence conwayEndingSequence;

	void Start()
	{
		Cursor.main.EnterScreenSpace();

		// Light off suppresses every actor and light on releases them. Intro, ShannonFork and
		// ConwayFork also set this flag directly, so whichever runs last decides.
		EventManager.AddEventListener("tram-light-off", delegate
		{
			Actor.suppressAll = true;
		});
		EventManager.AddEventListener("tram-light-on", delegate
		{
			Actor.suppressAll = false;
		});

		// Saving is disabled before the conditions are checked. If neither ending condition holds,
		// nothing else happens.
		EventManager.AddEventListener("elkhorn-mine-exit-decision", delegate
		{
			EventManager.TriggerEvent("disable-save");
			if(GameStateManager.main.CheckCondition("elkhorn-mine-shannon-end"))
			{
				ShannonFork();
			}
			else if(GameStateManager.main.CheckCondition("elkhorn-mine-conway-end"))
			{
				ConwayFork();
			}
		});

		// Set so Conway runs all the way back to his quad, even with the mine gate open
		GameStateManager.main.SetGameVar("conway-limp", "true");

		debugSkipIntro = false;
		if(debugSkipIntro)
		{
			DebugSkipIntro();
		}
		else
		{
			// The collapse flag separates a first entry, which plays the intro, from a return. On
			// a return the saved "elkhorn-mine-section" value picks the warp, and any unrecognised
			// value falls back to section A.
			if(!GameStateManager.main.CheckCondition("elkhorn-mine-collapse-happened"))
			{
				Intro();
			}
			else
			{
				elkhornShannon.SnapToTram();

				switch(GameStateManager.main.GetGameVar("elkhorn-mine-section").ToString())
				{
					case "a":
					{
						tram.WarpToA();
						break;
					}
					case "b":
					{
						tram.WarpToB();
						break;
					}
					case "c":
					{
						tram.WarpToC();
						break;
					}
					case "d":
					{
						tram.WarpToD();
						break;
					}
					case "e":
					{
						tram.WarpToE();
						break;
					}
					case "f":
					{
						tram.WarpToF();
						break;
					}
					case "turntable":
					{
						tram.WarpToCenter();
						break;
					}
					default:
					{
						tram.WarpToA();
						break;
					}
				}
			}
		}
	}

	public void DebugSkipIntro()
	{
		elkhornShannon.SnapToTram();
		GameStateManager.main.SetGameVar("elkhorn-mine-found-turntable", "true");
		StartCoroutine(TimeUtils.DelayOneFrame(delegate
		{
			tram.WarpToCenter();
		}));
	}

	/// <summary>
	/// Parks the tram at A with input, light action, sound and sparks switched off, and starts the
	/// opening conversation one frame later. The two listeners registered here restore power on
	/// "activate-tram-power". When the conversation completes, they mount Shannon and hand control
	/// back only after her mount finishes.
	/// </summary>
	public void Intro()
	{
		tram.WarpToA();

		tramTrigger.disableInput = true;
		tramLightAction.enabled = false;
		
		tramLight.LightOffImmediate();

		tramSounds.enabled = false;
		tramSparks.enabled = false;

		// Conway's point of interest follows Shannon's focus through the intro and is cleared once
		// she is seated.
		conwayPoi.poi = shannon.focus;
		
		shannon.SnapTo(shannonOpeningPosition);
		
		StartCoroutine(TimeUtils.DelayOneFrame(delegate
		{
			DialogManager.LoadAndStartConversation(openingConversation, openingDialogPosition.position);
		}));
		
		EventManager.AddEventListener("activate-tram-power", delegate
		{
			tramSounds.enabled = true;
			tramSparks.enabled = true;

			tramLight.ToggleLight();
		});

		EventManager.AddEventListener("complete-mine-collapse-intro-conversation", delegate
		{
			elkhornShannon.MountTram(delegate
			{
				Actor.suppressAll = false;
				tramLightAction.enabled = true;
				tramTrigger.disableInput = false;
				conwayPoi.poi = null;
			});
		});
	}

	public void ShannonMountTram()
	{
		elkhornShannon.MountTram();
	}

	public void ShannonUnmountTram()
	{
		elkhornShannon.UnmountTram();
	}

	public void ShannonSnapToTram()
	{
		elkhornShannon.SnapToTram();
	}

	/// <summary>
	/// The scene change waits on UnmountTram's callback. UnmountTram does nothing, and never calls
	/// back, if Shannon is off the tram or the tram is moving.
	/// </summary>
	public void ShannonFork()
	{
		conwayPoi.poi = shannon.focus;
		Actor.suppressAll = true;

		tramLightAction.enabled = false;
		tramTrigger.disableInput = true;

		elkhornShannon.UnmountTram(delegate
		{
			shannon.MoveTo(shannonExplorePosition, delegate
			{
				SceneChangeManager.main.TravelToScene("ElkhornMineRemains", false, false);
			});
		});
	}

	/// <summary>
	/// Locks down the same way as ShannonFork. After the walk it restores actors and the light
	/// action but leaves tram input disabled, then starts the Conway ending sequence.
	/// </summary>
	public void ConwayFork()
	{
		conwayPoi.poi = shannon.focus;
		Actor.suppressAll = true;

		tramLightAction.enabled = false;
		tramTrigger.disableInput = true;

		elkhornShannon.UnmountTram(delegate
		{
			shannon.MoveTo(shannonExplorePosition, delegate
			{
				conwayPoi.poi = null;
				tramLightAction.enabled = true;
				Actor.suppressAll = false;
				conwayEndingSequence.Run();
			});
		});
	}
}
