// Stand-in for Unity's player loop: the frame loop that the start drives, with messages, coroutines,
// Invoke, physics steps and deferred Destroy, in simulated time. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Motor
    {
        /// <summary>
        /// In this stub every frame lasts exactly this many simulated seconds (times
        /// Time.timeScale), and physics steps by the same amount; in Unity, frame length varies
        /// with the device.
        /// </summary>
        public const float Adim = 0.02f;
        internal static List<GameObject> Nesneler = new List<GameObject>();
        internal static List<(MonoBehaviour sahip, string ad, double zaman)> Cagrilar = new List<(MonoBehaviour, string, double)>();
        static List<Rutin> rutinler = new List<Rutin>();
        static List<Object> yokEdilecekler = new List<Object>();
        internal static HashSet<KeyCode> basilacak = new HashSet<KeyCode>(), basilan = new HashSet<KeyCode>();
        internal static double zaman, gercekZaman;
        static double birikim;
        public static int Kare { get; private set; }
        public static bool Basladi { get; private set; }
        // Exceptions that scripts threw: logged and counted, the frame goes on.
        public static int HataSayisi { get; private set; }

        class Rutin { public MonoBehaviour sahip; public IEnumerator e; public string ad; public int kare; public double bekle; public bool durdu; }

        // Empties the scene and all of the stand-ins' state (a new run).
        public static void Sifirla()
        {
            Nesneler.Clear(); Cagrilar.Clear(); rutinler.Clear(); yokEdilecekler.Clear(); basilacak.Clear(); basilan.Clear();
            zaman = gercekZaman = birikim = 0; Kare = 0; Basladi = false; HataSayisi = 0;
            Time.timeScale = 1; Time.deltaTime = 0; Input.acceleration = Vector3.zero;
            PlayerPrefs.degerler = null; Social.Active = null; Application.logMessageReceived = null;
            GooglePlayGames.PlayGamesPlatform.Sifirla();
        }

        // The scene is loaded: Awake and OnEnable for what is active, in the order it was made.
        public static void SahneyiBaslat()
        {
            Basladi = true;
            foreach (GameObject g in Nesneler.Where(g => g.transform.parent == null).ToArray())
                if (g.activeInHierarchy) EtkinlikDegisti(g, true);
        }

        public static void Bekle(float saniye)
        {
            for (int i = (int)Math.Round(saniye / Adim); i > 0; i--) KareCalistir();
        }

        public static void KareCalistir()
        {
            Kare++;
            gercekZaman += Adim;
            Time.deltaTime = Adim * Time.timeScale;
            zaman += Time.deltaTime;
            basilan = basilacak; basilacak = new HashSet<KeyCode>();

            foreach (Behaviour b in Calisanlar().Where(b => !b.basladi)) { b.basladi = true; Mesaj(b, "Start"); }
            for (birikim += Time.deltaTime; birikim >= Adim - 1e-6; birikim -= Adim)
            {
                foreach (Behaviour b in Calisanlar().Where(b => b.basladi)) Mesaj(b, "FixedUpdate");
                foreach (Rigidbody r in Object.FindObjectsOfType<Rigidbody>()) r.Adimla();
            }
            foreach (Behaviour b in Calisanlar().Where(b => b.basladi)) Mesaj(b, "Update");

            foreach (var c in Cagrilar.Where(c => c.zaman <= zaman).ToArray())
            {
                Cagrilar.Remove(c);
                Mesaj(c.sahip, c.ad);
            }
            foreach (Rutin r in rutinler.ToArray())
                if (!r.durdu && Kare > r.kare && zaman >= r.bekle) Ilerlet(r);
            rutinler.RemoveAll(r => r.durdu);
            basilan.Clear();

            while (yokEdilecekler.Count > 0)
            {
                Object o = yokEdilecekler[0];
                yokEdilecekler.RemoveAt(0);
                if (o is GameObject g) NesneYokEt(g);
                else if (o is Component c && c.gameObject.bilesenler.Contains(c)) BilesenYokEt(c);
            }
        }

        static Behaviour[] Calisanlar() =>
            Nesneler.Where(g => g.activeInHierarchy).SelectMany(g => g.bilesenler).OfType<Behaviour>().Where(b => b.enabled && b.uyandi).ToArray();

        internal static void YokEt(Object o) { if (!yokEdilecekler.Contains(o)) yokEdilecekler.Add(o); }

        static void NesneYokEt(GameObject g)
        {
            if (g.activeInHierarchy) EtkinlikDegisti(g, false);
            g.yokEdildi = true;
            foreach (Transform c in g.transform.cocuklar.ToArray()) NesneYokEt(c.gameObject);
            foreach (Component c in g.bilesenler.ToArray()) BilesenYokEt(c, false);
            g.transform.parent = null;
            Nesneler.Remove(g);
        }

        static void BilesenYokEt(Component c, bool kapat = true)
        {
            if (kapat && c is Behaviour b && b.enabled && b.uyandi && c.gameObject.activeInHierarchy) Mesaj(c, "OnDisable");
            if (c.uyandi) Mesaj(c, "OnDestroy");
            if (c is MonoBehaviour mb) { RutinDurdur(mb, null); Cagrilar.RemoveAll(x => x.sahip == mb); }
            c.gameObject.bilesenler.Remove(c);
            c.yokEdildi = true;
        }

        // The object and its active children became active (Awake once, OnEnable) or inactive (OnDisable, coroutines end).
        internal static void EtkinlikDegisti(GameObject g, bool etkin)
        {
            foreach (Component c in g.bilesenler.ToArray())
            {
                if (etkin && !c.uyandi) Uyandir(c);
                else if (c is Behaviour b && b.enabled && c.uyandi) Mesaj(c, etkin ? "OnEnable" : "OnDisable");
                if (!etkin && c is MonoBehaviour mb) RutinDurdur(mb, null);
            }
            foreach (Transform t in g.transform.cocuklar.ToArray())
                if (t.gameObject.activeSelf) EtkinlikDegisti(t.gameObject, etkin);
        }

        internal static void Uyandir(Component c)
        {
            c.uyandi = true;
            Mesaj(c, "Awake");
            if (c is Behaviour b && b.enabled) Mesaj(c, "OnEnable");
        }

        internal static MethodInfo Metod(Type t, string ad)
        {
            for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == ad && x.GetParameters().Length <= 1);
                if (m != null) return m;
            }
            return null;
        }

        internal static void Mesaj(Component c, string ad, object deger = null)
        {
            MethodInfo m = c is MonoBehaviour ? Metod(c.GetType(), ad) : null;
            if (m != null) Calistir(() => m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { deger }));
        }

        // Runs a script's code as Unity does: an exception is logged to standard error and counted.
        public static void Calistir(Action is_)
        {
            try { is_(); }
            catch (Exception e)
            {
                HataSayisi++;
                Console.Error.WriteLine((e is TargetInvocationException && e.InnerException != null ? e.InnerException : e).ToString());
            }
        }

        internal static Coroutine RutinBaslat(MonoBehaviour sahip, IEnumerator e, string ad = null)
        {
            if (!sahip.gameObject.activeInHierarchy)
            {
                // Unity reports this case as an error; this stub logs it through Debug.Log.
                Debug.Log("Coroutine couldn't be started because the the game object '" + sahip.name + "' is inactive!");
                return null;
            }
            var r = new Rutin { sahip = sahip, e = e, ad = ad };
            rutinler.Add(r);
            Ilerlet(r);
            return new Coroutine();
        }

        static void Ilerlet(Rutin r)
        {
            bool devam = false;
            Calistir(() => devam = r.e.MoveNext());
            if (!devam || r.durdu) { r.durdu = true; return; }
            r.kare = Kare;
            // Only WaitForSeconds delays by time here; any other yielded value, whether null or a
            // nested coroutine, resumes on the next frame, whereas Unity waits for a yielded
            // coroutine to finish.
            r.bekle = r.e.Current is WaitForSeconds w ? zaman + w.sure : 0;
        }

        internal static void RutinDurdur(MonoBehaviour sahip, IEnumerator e, string ad = null)
        {
            foreach (Rutin r in rutinler.Where(r => r.sahip == sahip && (e == null || r.e == e) && (ad == null || r.ad == ad))) r.durdu = true;
        }

        // The ball touches another object: OnTriggerEnter on both, each with the other's collider.
        public static void Temas(Collider top, Collider diger)
        {
            top.transform.root.gameObject.SendMessage("OnTriggerEnter", diger);
            diger.gameObject.SendMessage("OnTriggerEnter", top);
        }
    }
}
