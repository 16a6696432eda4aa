using System;
using GoogleMobileAds;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test from an empty engine and a network that fills, and leaves them so.
/// </summary>
public abstract class SceneTest : IDisposable {

	protected SceneTest () {
		Dispose();
	}

	public void Dispose () {
		Engine.Reset();
		AdClient.Reset();
	}

	/// <summary>A new object of the scene holding the component.</summary>
	protected static T Add<T> (string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	protected static void AssertNear (float[] expected, params float[] actual) {
		Assert.Equal(expected, actual, (a, b) => Math.Abs(a - b) < 1e-5);
	}
}
