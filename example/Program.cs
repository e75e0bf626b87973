/*
 * Builds a camera, pause menu, stage and car, loads the Race level and sends Awake and Start to
 * all four, then runs one command per input line. Each command is followed by one printed line of
 * space-separated state fields.
 */
using UnityEngine;
using UnityEngine.UI;

var camera = new GameObject();
Camera.main = camera.AddComponent<Camera>();
camera.AddComponent<Mobile>();
var menu = new GameObject();
var toggle = menu.AddComponent<Toggle>();
menu.AddComponent<PauseMenu>();
var stage = new GameObject();
stage.AddComponent<Stage>();
var car = new GameObject();
var renderer = car.AddComponent<Renderer>();
var chooser = car.AddComponent<SwithMaterial>();
chooser.Mat = new[] { new Material(), new Material(), new Material() };
renderer.material = chooser.Mat[0];
GameObject[] objects = { camera, menu, stage, car };
Application.LoadLevel("Race");
Send("Awake");
Send("Start");

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    switch (words.FirstOrDefault())
    {
        case null:
            break;
        case "frame":
            // Scaled by timeScale, so a frame while timeScale is 0 gives deltaTime 0, and "frame
            // 2" at timeScale 1 gives 2.
            Time.deltaTime = float.Parse(words[1]) * Time.timeScale;
            // Reset to null when no key is given, so a key counts as released for one frame only.
            Input.releasedKey = words.Length > 2 ? Enum.Parse<KeyCode>(words[2]) : null;
            Send("Update");
            break;
        case "pause":
        case "resume":
            toggle.isOn = words[0] == "pause";
            menu.SendMessage("OnMenuStatusChange");
            break;
        default:
            // Any other first word becomes a message to every object, with an optional float
            // argument.
            Send(words[0], words.Length > 1 ? float.Parse(words[1]) : null);
            break;
    }
    Console.WriteLine($"level={Application.loadedLevel} timeScale={Time.timeScale} volume={AudioListener.volume} ads={InterstitialAd.Shown} stage={stage.transform.eulerAngles.Y} car={Array.IndexOf(chooser.Mat, renderer.material)} CarColor={PlayerPrefs.GetInt("CarColor")} url={Application.openedURL}");
}

void Send(string message, object value = null)
{
    foreach (var gameObject in objects)
    {
        gameObject.SendMessage(message, value);
    }
}
