// Plays the engine's part for one scene.
using System;
using UnityEngine;

var lightManager = Scene.Load();
lightManager.ChangeTargetColor();
for (int frame = 0; frame < 4; frame++)
{
    // Each pass stands in for one engine frame and calls the non-public Update by name.
    lightManager.SendMessage("Update");
    Console.WriteLine(RenderSettings.ambientLight);
}
lightManager.ResetColorToOriginal();
Console.WriteLine(RenderSettings.ambientLight);

static class Scene
{
    public static LightManager Load()
    {
        // The Color32 bytes become 0–1 floats, with 255 giving 1, so the list is white then red.
        var lightManager = new LightManager
        {
            soundManager = new SoundsManager { colorFadeSound = new() },
            platformMaterial = new(),
            ColorLists = [new(255, 255, 255, 255), new(255, 0, 0, 255)]
        };
        // A fixed frame time gives every simulated Update the same step.
        Time.deltaTime = 0.5f;
        lightManager.SendMessage("Start");
        return lightManager;
    }
}
