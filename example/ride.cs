/*
 * Moves a rider along z in 20-unit jumps, runs a half-second frame after each jump, and prints
 * which of the coin, tree and bridge still exist.
 */
#:project ../src/Assembly-CSharp.csproj
using UnityEngine;

var rider = new GameObject("rider");
rider.AddComponent<playerBIKEControl>();
new GameObject("coin").AddComponent<DestroyCoin>();
new GameObject("tree").AddComponent<DestroyTree>();
new GameObject("bridge").AddComponent<Destroybridge>();
for (var z = 0; z <= 200; z += 20) {
	rider.transform.position = new Vector3(0, 0, z);
	Engine.Step(0.5f);
	Console.WriteLine($"z {z}: " + string.Join(" ", new[] { "coin", "tree", "bridge" }.Where(n => GameObject.Find(n))));
}
