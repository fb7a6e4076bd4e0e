/*
 * Builds the GasStation scene through GameScenes, then adds a walking agent to Conway, a wide
 * ground collider for clicks, a marker that follows him, and a jukebox with a trigger area and an
 * Actor, letting each test attach its actions before the scene first runs. Tests click the ground
 * to walk Conway into the area, read the action modal's icons, click an icon at its computed
 * screen position and compare the order of the events heard. Listeners are added only after the
 * first half second, so events fired while the scene starts are not recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>
	/// An actor in a game scene as the player builds it, with a Conway who walks, a ground the
	/// cursor clicks to send him, and a marker; everything is driven by the mouse and frames.
	/// </summary>
	public class ActorTests : ProjectTest {
		/// <summary>
		/// Names of the four listened events, in the order they fire; tests compare whole
		/// sequences, so an extra or reordered event fails them.
		/// </summary>
		private readonly List<string> heard = new List<string>();
		private Actor actor;
		private NavMeshAgent conway;
		/// <summary>
		/// Names returned by Write, later handed to Resources.Load; each test instance writes its
		/// own copies.
		/// </summary>
		private readonly string icon, marker, hello;

		public ActorTests() {
			// The level's own pieces: an icon, the marker, and a one-line conversation.
			icon = Write("Icon.prefab", "<GameObject name=\"Icon\"><Component type=\"GasStationLampActionLines\"/></GameObject>");
			// The marker prefab: tagged Marker on layer 2, with a trigger box, two one-second
			// clips and two children. Scene sets its follower to Conway's agent.
			marker = Write("Marker.prefab", "<GameObject name=\"Marker\" tag=\"Marker\" layer=\"2\">"
				+ "<Component type=\"Marker\"/><Component type=\"AudioSource\"/><Component type=\"BoxCollider\"><field name=\"isTrigger\" value=\"true\"/></Component>"
				+ "<Component type=\"Animation\"><clip name=\"Marker\" length=\"1\"/><clip name=\"MarkerHit\" length=\"1\"/></Component>"
				+ "<GameObject name=\"StakeHalo\"/><GameObject name=\"Ring\"><Component type=\"MeshRenderer\"/></GameObject></GameObject>");
			// A one-scene conversation whose single line ends the talk after one click, as the
			// dialog test relies on.
			hello = Write("Hello.xml", "<c><scene name=\"intro\" nextScene=\"end\"><line speaker=\"Joseph\">Hello.</line></scene></c>");
		}

		/// <summary>Builds the scene; configure adds the actor's actions before anything wakes.</summary>
		private void Scene(Action<GameObject> configure) {
			// Install comes before BuildScene, since the build callback uses GameScenes.Build.
			GameScenes.Install();
			EngineHost.BuildScene(() => {
				GameScenes.Build("GasStation");
				GameObject player = GameObject.Find("Conway");
				player.transform.position = new Vector3(-6f, 0f, 0f);
				conway = player.AddComponent<NavMeshAgent>();
				player.AddComponent<BoxCollider>();
				// Conway shares layer 2 with the triggers, so the cursor's ray passes through him
				// and lands on the ground.
				player.layer = 2;
				GameObject ground = new GameObject("Ground");
				// A wide, thin collider, so a click anywhere near the jukebox hits the ground.
				ground.AddComponent<BoxCollider>().extents = new Vector3(20f, 0.05f, 20f);
				ground.AddComponent<MarkerTrigger>().silent = true;
				GameObject stake = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(marker, typeof(GameObject)));
				stake.GetComponent<Marker>().follower = conway;
				GameObject jukebox = new GameObject("Jukebox");
				// Triggers sit on the layer the cursor's ray ignores.
				jukebox.layer = 2;
				jukebox.transform.position = new Vector3(2f, 1f, 0f);
				BoxCollider area = jukebox.AddComponent<BoxCollider>();
				area.isTrigger = true;
				area.extents = new Vector3(2f, 2f, 2f);
				actor = jukebox.AddComponent<Actor>();
				// Starts the actor with an empty label list before configure adds its actions.
				actor.labels = new List<ActorLabel>();
				configure(jukebox);
			});
			// Half a second lets the scene start before the listeners below exist.
			EngineHost.Run(0.5f);
			// jukebox-looked is not listened for, so the Look action's event never shows up in
			// heard.
			foreach (string name in new[] { "jukebox-used", "actor-lock", "actor-release", "start-conversation" }) {
				EventManager.AddEventListener(name, () => heard.Add(name));
			}
		}

		/// <summary>
		/// Every action gets the same icon prefab and a 0.2 s minimum duration; an empty condition
		/// means the action is always offered.
		/// </summary>
		private T Action<T>(GameObject go, string name, string condition = "") where T : ActorAction {
			T action = go.AddComponent<T>();
			action.action = name;
			action.condition = condition;
			action.icon = (GameObject)Resources.Load(icon, typeof(GameObject));
			action.minDuration = 0.2f;
			return action;
		}

		/// <summary>Clicks the ground where the point is seen, and lets Conway walk there.</summary>
		private void WalkTo(Vector3 point) {
			Aim(Camera.main.WorldToViewportPoint(point));
			Click();
			// Four seconds is enough for Conway to walk from x = -6 to the clicked point.
			EngineHost.Run(4f);
		}

		/// <summary>Clicks the modal's icon of that index, as the modal lays its icons out in a row.</summary>
		private void ClickIcon(int index) {
			ActionModal modal = actor.modal;
			Vector3 at = Camera.main.WorldToViewportPoint(modal.transform.position);
			// Width of the icon row: for 2 icons it is 2 * iconSize + iconSpacing.
			float row = modal.iconSize * modal.icons.Count + modal.iconSpacing * (modal.icons.Count - 1);
			float aspect = Camera.main.pixelHeight / Camera.main.pixelWidth;
			// Icon centres sit at (index + 0.5) / count along the padded row, shifted so the
			// middle is 0. With 2 icons, index 0 gives -0.25 and index 1 gives +0.25 of the row
			// width.
			at.x += ((index + 0.5f) / modal.icons.Count - 0.5f) * (row + modal.padding * 2) * aspect;
			at.y += modal.screenOffset.y;
			Aim(at);
			Click();
		}

		[Fact]
		public void WalkingInOpensTheModalWithAnIconForEachActionThatPasses() {
			Scene(go => {
				Action<EventAction>(go, "Use").eventName = "jukebox-used";
				// The condition met-joseph is not set in a fresh scene, so Kick gets no icon and
				// the expected list skips it.
				Action<EventAction>(go, "Kick", "met-joseph");
				Action<DialogAction>(go, "Talk").conversation = (TextAsset)Resources.Load(hello);
			});
			Assert.False(actor.modal.visible);
			WalkTo(new Vector3(0.5f, 0f, 0f));
			Assert.True(actor.havePlayer);
			Assert.True(actor.modal.visible);
			Assert.Equal(new[] { "Use", "Talk" }, actor.modal.icons.Select(i => i.name));
		}

		[Fact]
		public void EventActionFiresAndWithTriggerOnceDropsItsIcon() {
			Scene(go => {
				EventAction use = Action<EventAction>(go, "Use");
				use.eventName = "jukebox-used";
				use.triggerOnce = true;
				Action<EventAction>(go, "Look").eventName = "jukebox-looked";
			});
			WalkTo(new Vector3(0.5f, 0f, 0f));
			ClickIcon(0);
			// Two seconds is well past the 0.2 s minimum duration, so the action has finished and
			// released the lock.
			EngineHost.Run(2f);
			Assert.Equal(new[] { "actor-lock", "jukebox-used", "actor-release" }, heard);
			Assert.Null(actor.activeAction);
			// triggerOnce removed Use, leaving only Look.
			Assert.Equal(new[] { "Look" }, actor.modal.icons.Select(i => i.name));
		}

		[Fact]
		public void DialogActionWalksThePlayerOverAndTalksUntilTheConversationEnds() {
			Transform spot = null;
			Scene(go => {
				DialogAction talk = Action<DialogAction>(go, "Talk");
				talk.conversation = (TextAsset)Resources.Load(hello);
				spot = new GameObject("TalkSpot").transform;
				spot.position = new Vector3(2f, 0.05f, -1.5f);
				talk.playerPosition = spot;
			});
			// After this walk the Talk action itself must move Conway to the talk spot.
			WalkTo(new Vector3(-0.5f, 0f, 0f));
			ClickIcon(0);
			EngineHost.Run(5f);
			Assert.True(Vector3.Distance(conway.transform.position, spot.position) < 0.1f);
			// No actor-release yet: the actor stays locked and current while the conversation
			// shows.
			Assert.Equal(new[] { "actor-lock", "start-conversation" }, heard);
			Assert.Same(actor, Actor.current);
			Assert.False(actor.modal.visible);
			EngineHost.Run(3f);
			// One click passes the single line, which ends the conversation and releases the
			// actor.
			Click();
			EngineHost.Run(2f);
			Assert.Equal(new[] { "actor-lock", "start-conversation", "actor-release" }, heard);
			Assert.Null(Actor.current);
			Assert.True(actor.modal.visible);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void TravelAndSetDestinationMoveThePlayerByTheMarker(bool setDestination) {
			Transform destination = null;
			Scene(go => {
				if (setDestination) {
					destination = new GameObject("Destination").transform;
					destination.position = new Vector3(-3f, 0.05f, 3f);
					Action<SetDestinationAction>(go, "Go").destination = destination;
				} else {
					Action<TravelAction>(go, "Go").movePlayer = false;
				}
			});
			WalkTo(new Vector3(0.5f, 0f, 0f));
			ClickIcon(0);
			EngineHost.Run(6f);
			// TravelAction with movePlayer off is expected to send Conway to the jukebox's own
			// position, (2, 1, 0).
			Vector3 expected = setDestination ? destination.position : actor.transform.position;
			Assert.True(Vector3.Distance(conway.destination, expected) < 0.01f);
			Assert.True(Vector3.Distance(conway.transform.position, expected) < 0.1f);
			Assert.Contains("actor-release", heard);
		}

		[Fact]
		public void SuppressedActorShowsNoModal() {
			Scene(go => Action<EventAction>(go, "Use").eventName = "jukebox-used");
			// Set after the scene is built, so Conway still enters the area (havePlayer) but no
			// modal opens.
			actor.suppress = true;
			WalkTo(new Vector3(0.5f, 0f, 0f));
			Assert.True(actor.havePlayer);
			Assert.False(actor.modal.visible);
		}
	}
}
