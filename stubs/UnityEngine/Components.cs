// Stand-in for Unity's Animation, Collider, AudioSource and AudioClip, and for UnityEngine.UI's Text and Image:
// only the members that the game calls, and what the host reads back.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public string playing { get; private set; }

        /// <summary>
        /// An unknown name makes a new state here, where Unity returns null.
        /// </summary>
        public AnimationState this[string name] =>
            states.TryGetValue(name, out AnimationState state) ? state : states[name] = new AnimationState();

        public void Play(string animation) => playing = animation;

        public void Play(string animation, PlayMode mode) => playing = animation;

        public void Stop(string name)
        {
            if (playing == name)
                playing = null;
        }
    }

    public class AnimationState
    {
        public int layer { get; set; }
        public WrapMode wrapMode { get; set; }
    }

    public class Collider : Component
    {
        public bool isTrigger { get; set; }
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// Only prints the clip's name, where Unity plays the sound.
        /// </summary>
        public void PlayOneShot(AudioClip clip) => Debug.Log("sound: " + clip.name);
    }

    public class AudioClip : Object
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; }
    }

    public class Image : Behaviour
    {
        private float fill = 1;

        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0, 1);
        }
    }
}
