/*
 * Converts linear slider values to decibels and sets them on the music and effects mixers' exposed
 * parameters.
 */
using UnityEngine;
using UnityEngine.Audio;

public class musicVolumeController : MonoBehaviour
{
    public AudioMixer soundMixer;  
    public AudioMixer effectMixer;
    
	public void SetMusicLevel (float sliderValue)
	{
		// Slider value 1 gives 0 dB and 0.1 gives -20 dB, so values must stay above zero.
		soundMixer.SetFloat ("VolumeParam", Mathf.Log10 (sliderValue) * 20);
	}
    public void SetEffectLevel (float sliderValue)
    {
        effectMixer.SetFloat ("EffectsParam", Mathf.Log10 (sliderValue) * 20);
    }
}
