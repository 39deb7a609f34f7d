/*
 * Builds game objects, attaches an Experimental script to each with private fields set by name,
 * then clicks, reads or sends a message and prints the outcome.
 */
#:project ../src/Scripts.csproj
// The engine's part: a scene whose scripts get their messages.
using Experimental;
using UnityEngine;
using UnityEngine.UI;

GameObject canvas = new GameObject("Button");
Button button = canvas.AddComponent<Button>();
canvas.AddComponent<ButtonColorRandomizer>();
button.onClick.Invoke();
Console.WriteLine($"clicked: {button.colors.normalColor}");

GameObject spawner = new GameObject("Spawner");
spawner.AddComponent<SpawnRandomPrefabFromSelection>(("prefabs", new List<GameObject> { new GameObject("Tree"), new GameObject("Rock") }));
// AddComponent has already run Awake and OnEnable, so any child spawned there exists here; with
// none, GetChild(0) throws.
Transform spawned = spawner.transform.GetChild(0);
Console.WriteLine($"spawned {spawned.gameObject.name} {spawned.rotation}");

GameObject lamp = new GameObject("Lamp");
new GameObject().AddComponent<TurnOnTurnOffOnAwake>(("turnOffs", new List<GameObject> { lamp }));
Console.WriteLine($"lamp on: {lamp.activeSelf}");

new GameObject().AddComponent<RenderGizmoForEmptyGameObject>().gameObject.SendMessage("OnDrawGizmos");
