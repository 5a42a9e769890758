// Stand-in for Unity's object model (Object, GameObject, Component, Transform, Behaviour, MonoBehaviour),
// written from what the game's scripts call; not Unity's code. The frame loop is in Motor.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity, this Object defines no == operator or bool conversion, so a destroyed object
    /// still compares unequal to null; only the internal yokEdildi flag marks it.
    /// </summary>
    public class Object
    {
        public virtual string name { get; set; }
        internal bool yokEdildi;

        public static void Destroy(Object nesne) { if (nesne != null) Motor.YokEt(nesne); }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static T[] FindObjectsOfType<T>() where T : Object =>
            Motor.Nesneler.Where(g => g.activeInHierarchy).SelectMany(g => g.bilesenler).OfType<T>().ToArray();

        public static T Instantiate<T>(T asil, Transform ebeveyn = null) where T : Object
        {
            GameObject kaynak = asil as GameObject ?? (asil as Component).gameObject;
            var esler = new Dictionary<Object, Object>();
            GameObject kopya = Kopyala(kaynak, ebeveyn, esler);
            kopya.name = kaynak.name + "(Clone)";
            foreach (Component c in esler.Values.OfType<Component>())
                foreach (FieldInfo f in Alanlar(c.GetType()))
                    if (f.GetValue(c) is Object o && esler.TryGetValue(o, out Object yeni)) f.SetValue(c, yeni);
            if (Motor.Basladi && kopya.activeInHierarchy) Motor.EtkinlikDegisti(kopya, true);
            return asil is GameObject ? (T)(Object)kopya : (T)esler[asil];
        }

        static GameObject Kopyala(GameObject kaynak, Transform ebeveyn, Dictionary<Object, Object> esler)
        {
            var kopya = new GameObject(kaynak.name) { tag = kaynak.tag };
            kopya.activeSelf = kaynak.activeSelf;
            esler[kaynak] = kopya;
            esler[kaynak.transform] = kopya.transform;
            kopya.transform.parent = ebeveyn;
            // Unity's Instantiate with a parent and no position uses the original's position as
            // the clone's local position; this stub copies it as the world position, so under a
            // parent away from the origin the clone lands elsewhere.
            kopya.transform.position = kaynak.transform.position;
            kopya.transform.rotation = kaynak.transform.rotation;
            foreach (Component c in kaynak.bilesenler.Where(c => !(c is Transform)))
            {
                var yeni = (Component)Activator.CreateInstance(c.GetType());
                // Copies every instance field, private ones too, and shares arrays and lists with
                // the original; Unity clones only serialized fields and gives the clone its own
                // arrays and lists.
                foreach (FieldInfo f in Alanlar(c.GetType())) f.SetValue(yeni, f.GetValue(c));
                yeni.gameObject = kopya;
                kopya.bilesenler.Add(yeni);
                esler[c] = yeni;
            }
            foreach (Transform cocuk in kaynak.transform.cocuklar) Kopyala(cocuk.gameObject, kopya.transform, esler);
            return kopya;
        }

        static IEnumerable<FieldInfo> Alanlar(Type t)
        {
            for (; t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> bilesenler = new List<Component>();
        public string tag = "Untagged";
        public bool activeSelf { get; internal set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string ad = "GameObject")
        {
            name = ad;
            transform = new Transform { gameObject = this };
            bilesenler.Add(transform);
            Motor.Nesneler.Add(this);
        }

        public bool activeInHierarchy => activeSelf && !yokEdildi && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool deger)
        {
            if (activeSelf == deger) return;
            bool onceki = activeInHierarchy;
            activeSelf = deger;
            if (Motor.Basladi && onceki != activeInHierarchy) Motor.EtkinlikDegisti(this, deger);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            bilesenler.Add(c);
            if (Motor.Basladi && activeInHierarchy) Motor.Uyandir(c);
            return c;
        }

        public T GetComponent<T>() => bilesenler.OfType<T>().FirstOrDefault();
        public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>() =>
            activeInHierarchy ? bilesenler.OfType<T>().Concat(transform.cocuklar.SelectMany(c => c.gameObject.GetComponentsInChildren<T>())).ToArray() : new T[0];

        public static GameObject Find(string ad) => Motor.Nesneler.FirstOrDefault(g => g.name == ad && g.activeInHierarchy);

        /// <summary>
        /// In this stub, a tag that is not defined gives an empty array, unlike Unity, which
        /// throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string etiket) =>
            Motor.Nesneler.Where(g => g.tag == etiket && g.activeInHierarchy).ToArray();

        // Calls the method on each script of the object that has it; a number goes to a number parameter,
        // and a missing value leaves a parameter's default.
        public void SendMessage(string metod, object deger = null)
        {
            // Unlike Unity, inactive objects still receive the message here, and a message that no
            // script answers passes silently instead of logging Unity's missing-receiver error.
            foreach (MonoBehaviour mb in bilesenler.OfType<MonoBehaviour>().ToArray())
            {
                MethodInfo m = Motor.Metod(mb.GetType(), metod);
                if (m == null) continue;
                ParameterInfo[] p = m.GetParameters();
                object[] args = p.Length == 0 ? new object[0] : new[] { deger == null && p[0].HasDefaultValue ? p[0].DefaultValue : deger is IConvertible && !p[0].ParameterType.IsInstanceOfType(deger) ? Convert.ChangeType(deger, p[0].ParameterType) : deger };
                Motor.Calistir(() => m.Invoke(mb, args));
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        internal bool uyandi, basladi;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
    }

    public class Transform : Component
    {
        internal readonly List<Transform> cocuklar = new List<Transform>();
        Transform ebeveyn;
        Vector3 konum;

        // Children move with their parent.
        public Vector3 position
        {
            get => konum;
            set { Vector3 fark = value - konum; konum = value; foreach (Transform c in cocuklar) c.position += fark; }
        }
        /// <summary>
        /// Rotation is only stored: children neither turn nor move with it, unlike Unity, where
        /// rotating a parent carries its children round.
        /// </summary>
        public Quaternion rotation { get; set; } = Quaternion.identity;

        public Transform parent
        {
            get => ebeveyn;
            set { ebeveyn?.cocuklar.Remove(this); ebeveyn = value; value?.cocuklar.Add(this); }
        }

        public Transform root => ebeveyn == null ? this : ebeveyn.root;
        public int childCount => cocuklar.Count;
        public Transform GetChild(int sira) => cocuklar[sira];

        public Vector3 localPosition
        {
            get => ebeveyn == null ? position : position - ebeveyn.position;
            set => position = ebeveyn == null ? value : ebeveyn.position + value;
        }

        public void Rotate(float x, float y, float z) => rotation = rotation * Quaternion.Euler(x, y, z);
    }

    public class Behaviour : Component
    {
        bool _enabled = true;

        public bool enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (uyandi && gameObject.activeInHierarchy) Motor.Mesaj(this, value ? "OnEnable" : "OnDisable");
            }
        }

        public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator rutin) => Motor.RutinBaslat(this, rutin);
        public Coroutine StartCoroutine(string ad) => Motor.RutinBaslat(this, (IEnumerator)Motor.Metod(GetType(), ad).Invoke(this, null), ad);
        public void StopCoroutine(IEnumerator rutin) => Motor.RutinDurdur(this, rutin);
        // Stops only those started by that name.
        public void StopCoroutine(string ad) => Motor.RutinDurdur(this, null, ad);
        public void StopAllCoroutines() => Motor.RutinDurdur(this, null);
        public void Invoke(string ad, float sure) => Motor.Cagrilar.Add((this, ad, Motor.zaman + sure));
        public void CancelInvoke(string ad) => Motor.Cagrilar.RemoveAll(c => c.sahip == this && c.ad == ad);
    }

    public sealed class Coroutine { }

    public class WaitForSeconds
    {
        public readonly float sure;
        public WaitForSeconds(float saniye) { sure = saniye; }
    }
}
