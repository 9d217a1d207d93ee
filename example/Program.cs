// The engine's part. Arguments: <level arguments> <car index> [button ...]
using UnityEngine;

MadLevelManager.MadLevel.arguments = args[0];
// int.Parse throws on a non-numeric car index.
PlayerPrefs.SetInt("CarIndex", int.Parse(args[1]));

// The scene, as the inspector wires it.
var panel = new GameObject("Privacy Panel");
var privacyPanel = new privacy { priv_Policy = panel };
GameObject[] levels = [new("Level 1"), new("Level 2")];
foreach (var level in levels) level.SetActive(false);
var levelManager = new LevelManger
{
    camera = new(),
    Players = [new("Car 1"), new("Car 2")],
    Levels = levels,
    PlayerCarPosition = [new() { position = new(5, 0, 0) }, new() { position = new(10, 0, 5) }],
};

privacyPanel.SendMessage("Start");
levelManager.SendMessage("Start");
Console.WriteLine($"Panel shown: {panel.activeSelf}");
// First throws if neither Start call left a level active.
Console.WriteLine($"Level: {levels.First(level => level.activeSelf).name}");
var car = levelManager.camera.playerCar;
Console.WriteLine($"Camera follows: {car.name} at {car.transform.position} {car.transform.rotation.eulerAngles}");

// Each remaining argument names a method of the privacy script to call, as a button press would.
foreach (var button in args[2..]) privacyPanel.SendMessage(button);

// PlayerPrefs values set by those calls stay in memory, so this second Start sees them.
privacyPanel.SendMessage("Start");
Console.WriteLine($"Next launch, panel shown: {panel.activeSelf}");
