/*
 * Starts the assigned fade audio source; colorFadeSound must be assigned first.
 */
using UnityEngine;

public class SoundsManager : MonoBehaviour
{
    public AudioSource colorFadeSound;

    public void ColorFade_Sound()
    {
        colorFadeSound.Play();
    }
}
