/*
 * Tests line drawing through a PrimitiveManager on the main camera by reading the batches that
 * EngineHost reports for each frame. The constructor places the lamp's lines at (1, 0, 5), turned
 * 90 degrees about y. The tests check the segment points in world space, a particle system drawn
 * where its particle lands, and culling by frustum, mask and an enabled renderer.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	/// <summary>The lantern's lines (a Line from src) before a main camera that holds a PrimitiveManager.</summary>
	public class LineTests : EngineTest {
		private readonly PrimitiveManager manager;
		private readonly CharacterLanternLampLines lamp;

		public LineTests() {
			GameObject camera = new GameObject("Camera") { tag = "MainCamera" };
			camera.AddComponent<Camera>();
			manager = camera.AddComponent<PrimitiveManager>();
			GameObject go = new GameObject("Lamp");
			go.AddComponent<MeshRenderer>();
			lamp = go.AddComponent<CharacterLanternLampLines>();
			lamp.transform.position = new Vector3(1f, 0f, 5f);
			// A 90-degree turn about y maps local (x, 0, z) to (z, 0, -x), so a local point lands
			// at (1 + z, 0, 5 - x).
			lamp.transform.rotation = Quaternion.AngleAxis(90f, Vector3.up);
		}

		[Fact]
		public void DrawsItsSegmentsInWorldSpace() {
			EngineHost.Step(1f / 60f);
			List<Vector3[]> batches = EngineHost.DrawnLineBatches();
			Assert.Single(batches);
			Assert.Equal(6, batches[0].Length);
			// Local (0.1, 0, -0.25) lands at (0.75, 0, 4.9), and the sixth point, (0.75, 0, 5.1),
			// comes from local (-0.1, 0, -0.25).
			Assert.True(Vector3.Distance(batches[0][0], lamp.transform.TransformPoint(new Vector3(0.1f, 0f, -0.25f))) < 1e-4f);
			Assert.True(Vector3.Distance(batches[0][5], new Vector3(0.75f, 0f, 5.1f)) < 1e-4f);
		}

		[Fact]
		public void ParticlesInViewAreDrawnWhereverTheSystemStands() {
			GameObject go = new GameObject("Sparks");
			go.AddComponent<MeshRenderer>();
			go.transform.position = new Vector3(5f, 0f, 0f);
			go.transform.rotation = Quaternion.AngleAxis(90f, Vector3.up);
			LineParticleSystem sparks = go.AddComponent<LineParticleSystem>();
			sparks.particleCount = 1;
			// Local (-10, 0, 0), turned and moved, is (5, 0, 10): before the camera.
			sparks.minPositionRandom = sparks.maxPositionRandom = new Vector3(-10f, 0f, 0f);
			sparks.Emit();
			EngineHost.Step(1f / 60f);
			// Two batches are drawn: the lamp's from the constructor and the sparks'.
			Assert.Equal(2, EngineHost.DrawnLineBatches().Count);
		}

		[Theory]
		[InlineData(5f, -1, -1, true, true)]
		[InlineData(-5f, -1, -1, true, false)]
		[InlineData(2000f, -1, -1, true, false)]
		[InlineData(5f, 2, 4, true, false)]
		[InlineData(5f, 6, 4, true, true)]
		[InlineData(5f, -1, -1, false, false)]
		public void DrawnOnlyInTheFrustumWithAMatchingMaskAndRendererOn(float z, int lineMask, int cameraMask, bool rendererOn, bool drawn) {
			lamp.transform.position = new Vector3(0f, 0f, z);
			lamp.mask = lineMask;
			manager.mask = cameraMask;
			lamp.renderer.enabled = rendererOn;
			EngineHost.Step(1f / 60f);
			Assert.Equal(drawn ? 1 : 0, EngineHost.DrawnLineBatches().Count);
		}
	}
}
