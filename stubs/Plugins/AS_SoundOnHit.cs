// Stand-in for the shooter kit's AS_SoundOnHit: plays one of its Sounds when it starts.
using UnityEngine;

public class AS_SoundOnHit : MonoBehaviour
{
    public AudioClip[] Sounds = new AudioClip[0];

    private void Start()
    {
        if (Sounds.Length > 0)
            gameObject.AddComponent<AudioSource>().PlayOneShot(Sounds[Random.Range(0, Sounds.Length)]);
    }
}
