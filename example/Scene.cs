// The Unity editor's part: lays out the scene from src/ and plays it.
using System.Reflection;
using UnityEngine;

// Assembles a ball carrying physics, several src/ behaviours and an audio source, a camera aimed
// at it, and a placer holding an inactive coin prefab, then plays 100 frames and prints where
// things ended up.
var ball = new GameObject { transform = { position = new(0, 3.12f, 3) } };
ball.AddComponent<Rigidbody>();
ball.AddComponent<Movement>();
ball.AddComponent<Gyro>();
var coinSound = ball.AddComponent<AudioSource>();
ball.AddComponent<collectables>().coinFX = coinSound;
var camera = new GameObject { transform = { position = new(0, 10, -10) } }.AddComponent<Camera_Control>();
camera.smoothTime = 1;
// The camera's target field is non-public, so reflection writes it.
typeof(Camera_Control).GetField("target", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(camera, ball.transform);
new GameObject().AddComponent<Random_Placer>().coinPrefab = new GameObject { tag = "Coin", activeSelf = false };
Time.Play(100);
System.Console.WriteLine($"ball {ball.transform.position:F2} camera {camera.transform.position:F2} picked {coinSound.plays} coin {GameObject.scene[^1].transform.rotation}");
