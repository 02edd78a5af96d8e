// Stand-in for the Unity engine, which can't be had here: the types and members that src/ uses,
// and the little that the host in example/ needs to play the engine's part (Engine: the scene's
// objects and one frame). There is no renderer and no physics: the host delivers collisions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // Returns an active copy named after the original plus "(Clone)", with copies of its
        // components; a field that pointed at the original or one of its components points at the copy's.
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent = null) where T : Object
        {
            GameObject kaynak = original as GameObject;
            GameObject kopya = new GameObject(kaynak.name + "(Clone)");
            Dictionary<object, object> eslesme = new Dictionary<object, object> { [kaynak] = kopya, [kaynak.transform] = kopya.transform };
            foreach (Component bilesen in kaynak.components)
            {
                Component yeni = (Component)bilesen.MemberwiseClone();
                kopya.components.Add(yeni);
                eslesme[bilesen] = yeni;
            }
            foreach (Component yeni in kopya.components)
            {
                for (Type tur = yeni.GetType(); tur != null; tur = tur.BaseType)
                {
                    foreach (FieldInfo alan in tur.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object deger = alan.GetValue(yeni);
                        if (deger != null && eslesme.TryGetValue(deger, out object karsilik))
                        {
                            alan.SetValue(yeni, karsilik);
                        }
                    }
                }
            }
            kopya.transform.position = position;
            kopya.transform.rotation = rotation;
            kopya.transform.parent = parent;
            return kopya as T;
        }

        // Takes the object out of the scene at the end of the frame; its name can still be read.
        public static void Destroy(Object obj)
        {
            Engine.silinecekler.Add((GameObject)obj);
        }
    }

    public class GameObject : Object
    {
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public T AddComponent<T>() where T : Component, new()
        {
            T bilesen = new T { gameObject = this };
            components.Add(bilesen);
            if (activeInHierarchy && bilesen is MonoBehaviour davranis)
            {
                davranis.Cagir("Awake");
            }
            return bilesen;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        // Deactivating calls OnDisable on every script that goes out of the hierarchy with it.
        public void SetActive(bool value)
        {
            List<GameObject> kapananlar = value ? new List<GameObject>()
                : Engine.objects.Where(o => o.activeInHierarchy && o.Altinda(this)).ToList();
            activeSelf = value;
            foreach (MonoBehaviour davranis in kapananlar.SelectMany(o => o.components).OfType<MonoBehaviour>())
            {
                if (davranis.enabled)
                {
                    davranis.Cagir("OnDisable");
                }
            }
        }

        // Calls the named method on every script of this object, as the engine does for messages such as OnCollisionEnter.
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour davranis in components.OfType<MonoBehaviour>().ToList())
            {
                davranis.Cagir(methodName, value);
            }
        }

        bool Altinda(GameObject ust) => this == ust || (transform.parent != null && transform.parent.gameObject.Altinda(ust));
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
        public Transform parent;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Runs the coroutine to its first yield now, then once a frame as its waits allow.
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Rutin rutin = new Engine.Rutin { sahibi = this, adimlar = routine };
            if (rutin.Ilerle())
            {
                Engine.rutinler.Add(rutin);
            }
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.cagrilar.Add(new Engine.Cagri { sahibi = this, ad = methodName, zaman = Time.time + time, aralik = repeatRate });
        }

        public void CancelInvoke(string methodName)
        {
            Engine.cagrilar.RemoveAll(c => c.sahibi == this && c.ad == methodName);
        }

        // The engine calls a script's Awake, Start, Update and messages by name, private or not.
        internal void Cagir(string ad, params object[] degerler)
        {
            MethodInfo yontem = GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (yontem != null)
            {
                yontem.Invoke(this, yontem.GetParameters().Length == 0 ? null : degerler);
            }
        }
    }

    /// <summary>
    /// The engine's loop, driven by the host: the scene's objects, and one frame at a time.
    /// </summary>
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> silinecekler = new List<GameObject>();
        internal static readonly List<Cagri> cagrilar = new List<Cagri>();
        internal static readonly List<Rutin> rutinler = new List<Rutin>();

        internal class Cagri
        {
            public MonoBehaviour sahibi;
            public string ad;
            public float zaman, aralik;
        }

        internal class Rutin
        {
            public MonoBehaviour sahibi;
            public IEnumerator adimlar;
            public float bekle;

            public bool Ilerle()
            {
                if (!adimlar.MoveNext())
                {
                    return false;
                }
                bekle = Time.time + (adimlar.Current is WaitForSeconds w ? w.seconds : 0f);
                return true;
            }
        }

        static List<MonoBehaviour> Calisanlar() => objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components)
            .OfType<MonoBehaviour>().Where(d => d.enabled).ToList();

        // Empties the scene and the clock, for a new start in the same process.
        public static void Reset()
        {
            objects.Clear();
            silinecekler.Clear();
            cagrilar.Clear();
            rutinler.Clear();
            Time.time = 0f;
            Input.touches = new Touch[0];
        }

        // One frame: Start where it is due, Update, the repeating invokes, the coroutines, then the destroyed objects leave.
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            // A script that a Start turns on starts in the same frame.
            List<MonoBehaviour> baslayacaklar;
            while ((baslayacaklar = Calisanlar().Where(d => !d.started).ToList()).Count > 0)
            {
                foreach (MonoBehaviour davranis in baslayacaklar)
                {
                    davranis.started = true;
                    davranis.Cagir("Start");
                }
            }
            foreach (MonoBehaviour davranis in Calisanlar())
            {
                if (davranis.started && davranis.enabled && davranis.gameObject.activeInHierarchy)
                {
                    davranis.Cagir("Update");
                }
            }
            foreach (Cagri cagri in cagrilar.ToList())
            {
                if (cagri.zaman <= Time.time && cagrilar.Contains(cagri))
                {
                    cagri.zaman += cagri.aralik;
                    cagri.sahibi.Cagir(cagri.ad);
                }
            }
            rutinler.RemoveAll(r => !r.sahibi.gameObject.activeInHierarchy);
            foreach (Rutin rutin in rutinler.ToList())
            {
                if (rutin.bekle <= Time.time && !rutin.Ilerle())
                {
                    rutinler.Remove(rutin);
                }
            }
            foreach (GameObject obje in silinecekler)
            {
                objects.Remove(obje);
            }
            silinecekler.Clear();
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 up => new Vector3(0f, 1f, 0f);

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;

        public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
    }

    public static class Time
    {
        public static float deltaTime;
        public static float time;
    }

    public static class Random
    {
        static readonly System.Random uretec = new System.Random();

        // The maximum is excluded.
        public static int Range(int min, int max) => uretec.Next(min, max);
    }

    public static class Mathf
    {
        public static float Round(float f) => (float)Math.Round(f);
        public static float Repeat(float t, float length) => t - (float)Math.Floor(t / length) * length;
    }

    // Each key's int is kept in a file, so that what is saved survives a restart.
    public static class PlayerPrefs
    {
        // The host may name another file.
        public static string path = "PlayerPrefs.txt";

        static string okunan;
        static Dictionary<string, int> degerler;

        // The file is read once for each path, and written on every SetInt.
        static Dictionary<string, int> Oku()
        {
            if (okunan != path)
            {
                okunan = path;
                degerler = File.Exists(path)
                    ? File.ReadAllLines(path).Select(s => s.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                    : new Dictionary<string, int>();
            }
            return degerler;
        }

        public static int GetInt(string key) => Oku().TryGetValue(key, out int deger) ? deger : 0;

        public static void SetInt(string key, int value)
        {
            Oku()[key] = value;
            File.WriteAllLines(path, degerler.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    // Maps screen pixels to world units linearly: the screen's width is 6 units, centred on x = 0.
    public class Camera
    {
        public static Camera main = new Camera();
        public int pixelWidth = 1080;
        public int pixelHeight = 1920;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float birim = 6f / pixelWidth;
            return new Vector3((position.x - pixelWidth / 2f) * birim, (position.y - pixelHeight / 2f) * birim, position.z);
        }
    }

    // The touches are the ones that the host sets for a frame.
    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public enum TouchPhase
    {
        Began,
        Moved
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public class Collision
    {
        public GameObject gameObject;

        public Collision(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }
    }

    // Prints a line in place of a speaker.
    public class AudioSource : Behaviour
    {
        public void Play() => Console.WriteLine("sound: " + gameObject.name);
        public void Stop() { }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    // The leaderboard that Google Play Games serves: the score is printed and the callback told it went through.
    public static class Social
    {
        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Console.WriteLine("leaderboard " + board + ": " + score);
            callback(true);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
    }
}

// Only imported by the scripts.
namespace UnityEngine.SocialPlatforms.GameCenter
{
}

namespace UnityEngine.SceneManagement
{
}
