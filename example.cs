// Does Unity's part: the scene, the messages, the input, one physics step.
#:include src/*.cs
#:include stubs/*.cs
#:property Nullable=disable
using System.Reflection;
using UnityEngine;

var player = new GameObject();
new Collider { gameObject = player };
var body = new Rigidbody { gameObject = player };
var view = new GameObject();
view.transform.position = new(0, 4, -10);
Camera.main = new Camera { gameObject = view };
MonoBehaviour[] scripts = [new PlayerController { gameObject = player, jump = 5 }, new CameraController { gameObject = view, player = player }];
void Call(string message) { foreach (var script in scripts) script.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null); }
Call("Start");
while ((Input.held = Console.ReadLine()) != null) {
	Call("Update");
	Call("FixedUpdate");
	player.transform.position += body.velocity * 0.02f;
	Console.WriteLine(player.transform.position.ToString("F2") + " " + view.transform.position.ToString("F2"));
}
