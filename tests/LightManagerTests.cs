/*
 * Tests build a scene with Scene.Load and drive the manager's non-public Start and Update through
 * SendMessage, then check the outline color, the fade sound and the ambient light.
 * RenderSettings.ambientLight is static, so tests share it.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class LightManagerTests
{
    static readonly Color White = new(1, 1, 1, 1);
    static readonly Color Red = new(1, 0, 0, 1);

    [TestMethod]
    public void ChangeTargetColorFadesToAnotherColor()
    {
        var lightManager = Scene.Load();
        lightManager.ChangeTargetColor();
        Assert.AreEqual(Red, lightManager.platformMaterial["_OutlineColor"]);
        Assert.IsTrue(lightManager.soundManager.colorFadeSound.isPlaying);
        // Five frames of 0.5 seconds are expected to leave the ambient light exactly red.
        for (int frame = 0; frame < 5; frame++)
        {
            lightManager.SendMessage("Update");
        }
        Assert.AreEqual(Red, RenderSettings.ambientLight);

        lightManager.ChangeTargetColor();
        lightManager.SendMessage("Update");
        // The expected value equals Color.Lerp(Red, White, 0.25): g and b are 0·0.75 + 1·0.25 =
        // 0.25, and r and a stay 1.
        Assert.AreEqual(new Color(1, 0.25f, 0.25f, 1), RenderSettings.ambientLight);
    }

    [TestMethod]
    public void StartAndResetColorToOriginalLightTheFirstColor()
    {
        var lightManager = Scene.Load();
        Assert.AreEqual(White, lightManager.platformMaterial["_OutlineColor"]);

        lightManager.ChangeTargetColor();
        lightManager.SendMessage("Update");
        // A reset after a partial fade is expected to restore white on both the ambient light and
        // the outline.
        lightManager.ResetColorToOriginal();
        Assert.AreEqual(White, RenderSettings.ambientLight);
        Assert.AreEqual(White, lightManager.platformMaterial["_OutlineColor"]);
    }
}
