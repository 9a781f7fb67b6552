// Stand-in for Unity's built-in components: physics bodies and colliders, renderers and materials, Animator, audio.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode
    {
        Force = 0
    }

    public enum RigidbodyConstraints
    {
        None = 0,
        FreezeAll = 126
    }

    // Moved by Sahne every frame unless frozen; there is no gravity.
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f;
        public RigidbodyConstraints constraints;

        // ForceMode.Force acts over one 0.02 s physics step.
        public void AddForce(float x, float y, float z, ForceMode mode)
        {
            velocity = velocity + new Vector3(x, y, z) * (0.02f / mass);
        }
    }

    // Every collider is a sphere of the radius the scene gives it, around its object's position.
    public class Collider : Component
    {
        public bool enabled = true;
        public float radius = 0.5f;
    }

    public class BoxCollider : Collider
    {
    }

    public class CapsuleCollider : Collider
    {
    }

    public class MeshCollider : Collider
    {
    }

    public class Collision
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material;
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        readonly Dictionary<string, float> degerler = new Dictionary<string, float>();

        public Material(Shader shader)
        {
            name = shader.name;
        }

        public void SetFloat(string name, float value)
        {
            degerler[name] = value;
        }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, bool> parametreler;

        public void SetBool(string name, bool value)
        {
            parametreler ??= new Dictionary<string, bool>();
            parametreler[name] = value;
        }
    }

    public class AudioClip : Object
    {
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name };
        }
    }

    // Plays nothing: prints what it would play.
    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("Sound: " + clip.name);
        }
    }
}
