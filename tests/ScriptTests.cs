/*
 * Drives the game scripts with Engine.Step and checks the results: objects removed by rider
 * position, needle tilt, explosion placement, and animator flags and states.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
	[Fact]
	public void RoadObjectsGoOnceTheRiderIsPast () {
		var rider = new GameObject("rider").AddComponent<playerBIKEControl>().transform;
		var tree = new GameObject("tree").AddComponent<DestroyTree>();
		var bridge = new GameObject("bridge").AddComponent<Destroybridge>();
		var coin = new GameObject("coin").AddComponent<DestroyCoin>();
		var side = new GameObject("side").AddComponent<Destroysideobj>();
		// The rider's script was added first, so in every Step its Update refreshes thisPosition
		// before the scripts added later run their Update.
		void ride (float z) {
			rider.position = new Vector3(0, 0, z);
			Engine.Step(0.5f);
		}
		// At z 50 the tree stays, and at z 51 it is removed within that same Step; the bridge's
		// limit lies between 150 and 151.
		ride(50);
		Assert.True(tree);
		ride(51);
		Assert.False(tree);
		ride(150);
		Assert.True(bridge);
		ride(151);
		Assert.False(bridge);
		Assert.True(coin);
		Engine.Step(0.5f);
		Assert.False(coin);
		Assert.True(side);
	}

	[Fact]
	public void NeedleTiltsToVerticalSpeed () {
		var body = new GameObject("body");
		body.AddComponent<Rigidbody>().velocity = new Vector3(0, -10, 0);
		var needle = new GameObject("needle").transform;
		body.AddComponent<rigidSpeed>().needle = needle;
		Engine.Step(0.5f);
		Assert.Equal(-10, needle.rotation.eulerAngles.z);
	}

	[Fact]
	public void RocketExplodesWhereItHits () {
		var r = new GameObject("rocket").AddComponent<rocket>();
		r.transform.position = new Vector3(1, 2, 3);
		r.explosionPrefab = new GameObject("explosion");
		// No physics runs, so the collision message is sent directly; the Step then fires the
		// timers that Destroy queued.
		Engine.Send(r, "OnCollisionEnter", new Collision());
		Engine.Step(0.5f);
		Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("explosion(Clone)").transform.position);
		Assert.False(r);
	}

	[Fact]
	public void RiderAnimation () {
		var go = new GameObject("animated");
		var a = go.AddComponent<Animator>();
		a.SetBool("dead", true);
		a.SetBool("fire", true);
		a.SetBool("attack", true);
		var r = go.AddComponent<rideranim>();
		Assert.False(a.bools["dead"] || a.bools["fire"] || a.bools["attack"]);
		// The state is still null one second after setdead and is playerend1 after two, so the
		// play happens between those times on the Step clock.
		r.setdead();
		Engine.Step(1);
		Assert.Null(a.state);
		Engine.Step(1);
		Assert.Equal("playerend1", a.state);
		r.stopdead();
		Engine.Step(2);
		Assert.Null(a.state);
		r.setdeadenemy();
		Engine.Step(0);
		Assert.Equal("playerend1", a.state);
		// The name check needs a Resources/Model1Animator.controller file beside the test
		// binaries, because Load returns null without it.
		r.changeanimator();
		Engine.Step(2);
		Assert.Equal("Model1Animator", a.runtimeAnimatorController.name);
		Assert.NotNull(a.state);
		Engine.Step(0.1f);
		Assert.Null(a.state);
		r.playceleb(); r.playfire(); r.playattack();
		Assert.True(a.bools["celeb"] && a.bools["fire"] && a.bools["attack"]);
		r.stopceleb(); r.stopfire(); r.stopattack();
		Assert.False(a.bools["celeb"] || a.bools["fire"] || a.bools["attack"]);
	}
}
