#!/usr/bin/env -S dotnet run
#:include stubs/*.cs
#:include src/Unity/Assets/Scripts/*.cs
// Unity's part: builds the scene, plays one frame, prints what it shows.
using System.Reflection;
using UnityEngine;

PlayerPrefs.SetInt("Stage", int.Parse(args[0]));
Time.timeSinceLevelLoad = float.Parse(args[1]);
Input.touchCount = args.Length > 3 ? 1 : 0;
new ExamineeStatus { tag = "Juken", life = int.Parse(args[2]) };
var bar = new HealthManager();
var judge = new GameJudgement { Win = new() { activeInHierarchy = false }, Lose = new() { activeInHierarchy = false } };
foreach (var step in new[] { "Awake", "Start", "Update" })
	foreach (var o in GameObject.scene)
		o.GetType().GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(o, null);
Console.WriteLine($"HP {bar.transform.localScale.X} {bar.renderer.material.color} Win {judge.Win.activeInHierarchy} Lose {judge.Lose.activeInHierarchy} Stage {PlayerPrefs.GetInt("Stage")}");
