using UnityEngine;

/// <summary>
/// 音效管理: plays the clips of Audio/.
/// </summary>
public class AudioManager : Singleton<AudioManager>
{
    const string AUDIO_PATH = "Audio/";

    // Plays the clip once at the transform's position; nothing when the clip is missing.
    public void PlayAudio(string audioName, Transform at)
    {
        AudioClip clip = Resources.Load<AudioClip>(AUDIO_PATH + audioName);
        if (clip != null)
        {
            AudioSource.PlayClipAtPoint(clip, at.position);
        }
    }
}
