/*
 * Plays one clip on an AudioSource added to its own GameObject and destroys that object when the
 * clip stops. SetAudio must be called first. It links to the RoleInteractiveData whose GameObject
 * name matches and registers with a SoundManager if one exists; both the end-of-clip path and
 * RemoveSound unregister before destroying.
 */
using UnityEngine;
using System;
using LuaFramework;

public class soundeff : MonoBehaviour
{
    private Action sss;
    private SoundManager main;
    private AudioSource audiosound;

    private RoleInteractiveData jh_go;

    /// <summary>
    /// Keeps the volume passed in so sValue can report it. SetVolum changes only the AudioSource.
    /// </summary>
    private float soundvalue;
    private bool soundtype;
    void Start()
    {

    }

    void Update()
    {
        // audiosound is set only by SetAudio, so that call must happen before this component's
        // first Update.
        if (!audiosound.isPlaying)
        {
            if (main != null)
                main.RemoveSound(gameObject);

            Destroy(gameObject);
        }
    }
    public void SetAudio(AudioClip soundname, string goname, bool ty, float Value)
    {
        soundtype = ty;
        soundvalue = Value;
        RoleInteractiveData[] interactives = FindObjectsOfType<RoleInteractiveData>();
        // Takes the first object with the matching name; later duplicates are ignored, and no
        // match leaves jh_go null.
        for (int i = 0; i < interactives.Length; i++)
        {
            if (interactives[i].gameObject.name == goname)
            {
                jh_go = interactives[i];
                break;
            }

        }
        main = FindObjectOfType<SoundManager>();
        audiosound = gameObject.AddComponent<AudioSource>();
        audiosound.clip = soundname;
        // With a SoundManager, the clip plays only when a match was found, and it is muted if that
        // object's getIsin returns false. With no match it never plays, so the next Update
        // destroys it. Without a manager, it plays at the AudioSource default volume.
        if (main != null)
        {
            main.AddSound(gameObject);
            if (jh_go != null)
            {
                audiosound.Play();
                audiosound.volume = soundvalue;
            }
            if (jh_go != null && !jh_go.getIsin())
            {
                audiosound.volume = 0;
            }
        }
        else
        {
            audiosound.Play();
        }
    }
    public void SetVolum(float value)
    {
        audiosound.volume = value;
    }
    public float GetVolum()
    {
        return audiosound.volume;
    }
    public RoleInteractiveData GetSoungObj()
    {
        return jh_go;
    }
    public bool SD_type()
    {
        return soundtype;
    }
    /// <summary>
    /// Stops the sound early by the same unregister-then-destroy steps as the end-of-clip path.
    /// </summary>
    public void RemoveSound()
    {
        if (main != null)
            main.RemoveSound(gameObject);

        Destroy(gameObject);
    }
    public float sValue()
    {
        return soundvalue;
    }

}
