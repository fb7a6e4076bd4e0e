/*
 * Builds a rig with two camera controls and a main camera whose driver follows the rig, stepping
 * one frame so the camera takes up the weighted control. Tests then check position, facing and
 * field of view after a cut, and midway through and at the end of a blend. A separate test loads a
 * rail prefab and checks where it places itself.
 */
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests {
	/// <summary>A main camera driven by a rig of two controls: Wide on layer 0 at full weight, Close on layer 1 at none.</summary>
	public class CameraTests : EngineTest {
		private CameraRig rig;
		private Camera camera;

		public CameraTests() {
			EngineHost.BuildScene(() => {
				rig = new GameObject("Rig").AddComponent<CameraRig>();
				Control("Wide", 0, 1f, new Vector3(0f, 10f, -20f), 60f);
				Control("Close", 1, 0f, new Vector3(5f, 2f, -4f), 30f);
				GameObject go = new GameObject("Camera") { tag = "MainCamera" };
				camera = go.AddComponent<Camera>();
				go.AddComponent<CameraDriver>().rig = rig;
			});
			// One frame lets the driver place the camera before any test asserts.
			EngineHost.Step(1f / 60f);
		}

		private void Control(string name, int layer, float weight, Vector3 position, float fieldOfView) {
			CameraControl c = new GameObject(name).AddComponent<CameraControl>();
			c.transform.parent = rig.transform;
			c.transform.position = position;
			c.layer = layer;
			c.weight = weight;
			c.fieldOfView = fieldOfView;
			c.lookAt = new GameObject(name + "Focus").transform;
			// Each control looks 1 down and 4 ahead of its own position.
			c.lookAt.position = position + new Vector3(0f, -1f, 4f);
		}

		private void AssertCameraAt(string control) {
			CameraControl c = rig.controls[control];
			Assert.True(Vector3.Distance(camera.transform.position, c.cameraPosition) < 1e-3f);
			Assert.True(Vector3.Angle(camera.transform.forward, c.focalPoint - c.cameraPosition) < 0.1f);
			// Field of view must match to 3 decimal places.
			Assert.Equal(c.fieldOfView, camera.fieldOfView, 3);
		}

		[Fact]
		public void RailFromAPrefabNamingNoCascadeFieldsFollowsItsTarget() {
			Object.Instantiate(Resources.Load(ProjectTest.Data("CameraRail"), typeof(GameObject)));
			EngineHost.Step(1f / 60f);
			Assert.Equal(new Vector3(0f, 0f, 3f), GameObject.Find("Rail").transform.position);
		}

		[Fact]
		public void ActivateCutsTheCameraToThatControl() {
			AssertCameraAt("Wide");
			rig.Activate("Close");
			EngineHost.Step(1f / 60f);
			AssertCameraAt("Close");
		}

		[Fact]
		public void BlendMovesTheCameraTowardTheControlOverTheBlendTime() {
			// Blend returns how long the move takes; it must exceed half a second here.
			float duration = rig.Blend("Close", 1f);
			Assert.True(duration > 0.5f);
			EngineHost.Run(duration / 2f);
			Vector3 wide = rig.controls["Wide"].cameraPosition, close = rig.controls["Close"].cameraPosition;
			float left = Vector3.Distance(camera.transform.position, close);
			// Midway, the distance left to Close must lie between 10% and 90% of the Wide-to-Close
			// distance, so the camera neither cut nor stood still.
			Assert.InRange(left, 0.1f * Vector3.Distance(wide, close), 0.9f * Vector3.Distance(wide, close));
			// The extra 0.1 s covers the rest of the blend before checking the end position.
			EngineHost.Run(duration / 2f + 0.1f);
			AssertCameraAt("Close");
		}
	}
}
