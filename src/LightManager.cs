/*
 * Fades the scene's ambient light toward a target colour from ColorLists over about ColorFadeTime
 * seconds, and sets the platform outline colour to that target. ChangeTargetColor picks a new
 * random target and plays a sound; Update then fades toward it each frame.
 */
using UnityEngine;

public class LightManager : MonoBehaviour
{
    public SoundsManager soundManager;
    public Material platformMaterial;
    private Color currentLightColor;
    private Color outLinePlatformMaterialColor;
    public Color targetColor;
    private float lerpValue;

    public Color32[] ColorLists = new Color32[6];
    public float ColorFadeTime = 2f;

    // Start is called before the first frame update
    void Start()
    {
        RenderSettings.ambientLight = ColorLists[0];
        targetColor = ColorLists[0];
        currentLightColor = RenderSettings.ambientLight;

        platformMaterial.SetColor("_OutlineColor", targetColor);
    }

    // Update is called once per frame
    void Update()
    {
        currentLightColor = RenderSettings.ambientLight;

        if (targetColor != currentLightColor)
        {
            ShiftColor(targetColor);
        }
        else
        {
            lerpValue = 0;

        }
    }

    void ShiftColor(Color targetCol)
    {
        // Color.Lerp clamps t at 1, so once lerpValue passes 1 the ambient light equals the target
        // and Update resets lerpValue to 0.
        lerpValue += Time.deltaTime / ColorFadeTime;
        RenderSettings.ambientLight = Color.Lerp(currentLightColor, targetCol, lerpValue);
    }

    public void ChangeTargetColor()
    {
        while (targetColor == currentLightColor)
        {
            // The integer overload excludes the upper bound, so indices run from 0 to Length - 1.
            targetColor = ColorLists[Random.RandomRange(0, ColorLists.Length)];
        }

        platformMaterial.SetColor("_OutlineColor", targetColor);

        soundManager.ColorFade_Sound();
    }

    public void ResetColorToOriginal()
    {
        targetColor = ColorLists[0];

        RenderSettings.ambientLight = targetColor;
        currentLightColor = RenderSettings.ambientLight;

        platformMaterial.SetColor("_OutlineColor", targetColor);
    }
}
