// Stand-in for Unity's built-in components and assets that the game's scripts use: Rigidbody, colliders,
// Renderer, Material, Camera, Animator, audio, particles, UnityEvent and the editor's UnityEventTools. Written from the callers; not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64,
        FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
    }

    // No gravity and no collision detection: each physics step moves the body by its velocity on the free axes.
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1;
        public RigidbodyConstraints constraints;

        public void AddForce(Vector3 kuvvet) => velocity = velocity + kuvvet * (Time.fixedDeltaTime / mass);

        internal void Adimla()
        {
            Vector3 p = transform.position, d = velocity * Time.fixedDeltaTime;
            transform.position = new Vector3(
                (constraints & RigidbodyConstraints.FreezePositionX) != 0 ? p.x : p.x + d.x,
                (constraints & RigidbodyConstraints.FreezePositionY) != 0 ? p.y : p.y + d.y,
                (constraints & RigidbodyConstraints.FreezePositionZ) != 0 ? p.z : p.z + d.z);
        }
    }

    public class Collider : Behaviour { }

    public class SphereCollider : Collider { public float radius = 0.5f; }

    public class Texture : Object { }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class Material : Object
    {
        public Texture mainTexture;
        public Color color = Color.white;
        public int renderQueue = 2000;
        readonly Dictionary<string, Vector2> kaydirmalar = new Dictionary<string, Vector2>();

        public Vector2 GetTextureOffset(string ad) => kaydirmalar.TryGetValue(ad, out Vector2 v) ? v : new Vector2(0, 0);
        public void SetTextureOffset(string ad, Vector2 deger) => kaydirmalar[ad] = deger;
        public Vector2 mainTextureOffset { get => GetTextureOffset("_MainTex"); set => SetTextureOffset("_MainTex", value); }
    }

    public class Renderer : Behaviour
    {
        public Material sharedMaterial;
        // A plain stand-in: the renderer's own material is its shared one.
        public Material material { get => sharedMaterial; set => sharedMaterial = value; }
        public Material[] materials => new[] { sharedMaterial };
    }

    public class Camera : Behaviour { }

    public class Animator : Behaviour
    {
        public string oynayan;
        public void Play(string durum) { oynayan = durum; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute, isPlaying;
        public void Play() { isPlaying = true; }
    }

    public class ParticleSystem : Component
    {
        [Obsolete("Use emission.enabled")]
        public bool enableEmission { get; set; } = true;
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> degerler = new Dictionary<string, float>();
        public bool SetFloat(string ad, float deger) { degerler[ad] = deger; return true; }
        public bool GetFloat(string ad, out float deger) => degerler.TryGetValue(ad, out deger);
    }
}

namespace UnityEngine.Events
{
    // A listener is skipped once the object its method belongs to has been destroyed, as in Unity.
    public abstract class UnityEventBase
    {
        readonly List<(Delegate yontem, Action<object> cagri)> dinleyiciler = new List<(Delegate, Action<object>)>();
        internal void Ekle(Delegate yontem, Action<object> cagri) => dinleyiciler.Add((yontem, cagri));
        protected void Cagir(object deger)
        {
            foreach (var (yontem, cagri) in dinleyiciler.ToArray())
                if (!(yontem.Target is Object o && o.yokEdildi)) cagri(deger);
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(Action a) => Ekle(a, _ => a());
        public void Invoke() => Cagir(null);
    }

    public class UnityEvent<T> : UnityEventBase
    {
        public void AddListener(Action<T> a) => Ekle(a, d => a((T)d));
        public void Invoke(T deger) => Cagir(deger);
    }
}

// The editor's tools for the Inspector's persistent calls: a method with no parameter, or with an object argument.
namespace UnityEditor.Events
{
    using UnityEngine.Events;

    public static class UnityEventTools
    {
        public static void AddVoidPersistentListener(UnityEventBase olay, Action a) => olay.Ekle(a, _ => a());
        public static void AddObjectPersistentListener<T>(UnityEventBase olay, Action<T> a, T arg) where T : UnityEngine.Object => olay.Ekle(a, _ => a(arg));
    }
}
