/*
 * Runs Quit, Rotate and LookAt through Engine frames and checks the quit flag and the transforms'
 * rotations.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Quit, Rotate and LookAt, run by the engine's frames.
/// </summary>
public class ScriptTests : SceneTest {

	[Fact]
	public void EscapeQuits () {
		Add<Quit>("Quit");
		Engine.Frame(0.1f);
		Assert.False(Engine.quitCalled);
		Engine.Frame(0.1f, KeyCode.Escape);
		Assert.True(Engine.quitCalled);
	}

	[Fact]
	public void RotateTurnsFactorDegreesASecondAboutUp () {
		Rotate rotate = Add<Rotate>("Rotate");
		rotate.factor = 90;
		// Two half-second frames at 90° a second make 90° about up, so x and z stay 0 while y and
		// w are sin 45° and cos 45°.
		Engine.Frame(0.5f);
		Engine.Frame(0.5f);
		Quaternion turn = rotate.transform.rotation;
		AssertNear(new[] { 0, 0.70711f, 0, 0.70711f }, turn.x, turn.y, turn.z, turn.w);
	}

	[Fact]
	public void LookAtFacesItsTargetAndWithoutOneStaysAsItWas () {
		LookAt lookAt = Add<LookAt>("LookAt");
		lookAt.target = new GameObject("Target").transform;
		lookAt.target.position = new Vector3(1, 0, 1);
		Engine.Frame(0.1f);
		Quaternion turn = lookAt.transform.rotation;
		// The target at (1, 0, 1), seen from the origin, is a 45° yaw, so y and w are sin 22.5°
		// and cos 22.5°.
		AssertNear(new[] { 0, 0.38268f, 0, 0.92388f }, turn.x, turn.y, turn.z, turn.w);
		lookAt.target = null;
		Engine.Frame(0.1f);
		Assert.Equal(turn, lookAt.transform.rotation);
	}
}
