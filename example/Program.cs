// The start: a console host for scene "01". It does the engine host's part and no more: each line
// of standard input is a key name (Space, R, T) pressed for one frame, "click X Y" or "wait N".
using System;
using UnityEngine;

Host.scenes["01"] = Level.Build;
Host.Load("01");
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    int frames = 1;
    if (words.Length == 0)
    {
        continue;
    }
    if (words[0] == "wait")
    {
        frames = int.Parse(words[1]);
    }
    else if (words[0] == "click")
    {
        Host.Click(float.Parse(words[1]), float.Parse(words[2]));
    }
    else if (Enum.TryParse(words[0], out KeyCode key))
    {
        Host.Press(key);
    }
    else
    {
        Console.WriteLine("unknown command: " + line);
        continue;
    }
    for (int i = 0; i < frames; i++)
    {
        Host.Frame();
    }
    Transform cube = GameObject.Find("Cube").transform;
    string music = GameObject.Find("Camera").GetComponent<AudioSource>().enabled ? "on" : "off";
    Console.WriteLine($"frame {Host.frame}: cube {cube.position} turn {cube.GetComponent<CubeController>().turn} T {GameObject.Find("T").transform.position} music {music} | {string.Join(" | ", Host.labels)}");
}
