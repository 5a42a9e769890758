// Stand-in for Unity's UI (UnityEngine.UI) and its touch events (UnityEngine.EventSystems) as the game's
// scripts use them. Written from the callers; not Unity's code.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
        float alphaBas = 1, alphaHedef = 1, fadeSure;
        double fadeBas;
        bool gercekZamanla;

        // What the screen shows: the alpha that CrossFadeAlpha has reached by now.
        public float alpha
        {
            get
            {
                double t = (gercekZamanla ? Motor.gercekZaman : Motor.zaman) - fadeBas;
                return fadeSure <= 0 || t >= fadeSure ? alphaHedef : alphaBas + (alphaHedef - alphaBas) * (float)(t / fadeSure);
            }
        }

        public void CrossFadeAlpha(float hedef, float sure, bool ignoreTimeScale)
        {
            alphaBas = alpha; alphaHedef = hedef; fadeSure = sure; gercekZamanla = ignoreTimeScale;
            fadeBas = ignoreTimeScale ? Motor.gercekZaman : Motor.zaman;
        }

        // The rebuild of the UI mesh: a quad of the graphic's size in its colour, then each mesh effect on it.
        public Vector2 boyut = new Vector2(100, 100);

        public VertexHelper MeshKur()
        {
            var vh = new VertexHelper();
            foreach (var p in new[] { new Vector3(0, 0, 0), new Vector3(0, boyut.y, 0), new Vector3(boyut.x, boyut.y, 0), new Vector3(boyut.x, 0, 0) })
                vh.AddVert(new UIVertex { position = p, color = color });
            foreach (BaseMeshEffect efekt in gameObject.bilesenler.OfType<BaseMeshEffect>()) efekt.ModifyMesh(vh);
            return vh;
        }
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        float dolu = 1;
        public float fillAmount { get => dolu; set => dolu = Mathf.Clamp(value, 0, 1); }
    }

    public class Text : Graphic { public string text = ""; }

    public class Slider : Behaviour
    {
        /// <summary>
        /// maxValue starts at 100 in this stub, where Unity's Slider starts with a range of 0 to 1.
        /// </summary>
        public float minValue, maxValue = 100;
        float deger;
        public UnityEvent<float> onValueChanged = new UnityEvent<float>();

        public float value
        {
            get => deger;
            set
            {
                float yeni = Mathf.Clamp(value, minValue, maxValue);
                if (yeni == deger) return;
                deger = yeni;
                onValueChanged.Invoke(yeni);
            }
        }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
    }

    public class VertexHelper
    {
        readonly List<UIVertex> koseler = new List<UIVertex>();
        public int currentVertCount => koseler.Count;
        public void AddVert(UIVertex v) => koseler.Add(v);
        public void PopulateUIVertex(ref UIVertex v, int i) { v = koseler[i]; }
        public void SetUIVertex(UIVertex v, int i) { koseler[i] = v; }
        public void GetUIVertexStream(List<UIVertex> akis) { akis.Clear(); akis.AddRange(koseler); }
    }

    public abstract class BaseMeshEffect : MonoBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
        public bool IsActive() => isActiveAndEnabled;
    }
}

namespace UnityEngine.EventSystems
{
    public enum EventTriggerType { PointerDown, PointerUp }

    public class BaseEventData { }

    public class EventTrigger : MonoBehaviour
    {
        public class TriggerEvent : UnityEvent<BaseEventData> { }

        public class Entry
        {
            public EventTriggerType eventID;
            public TriggerEvent callback = new TriggerEvent();
        }

        public List<Entry> triggers = new List<Entry>();

        /// <summary>
        /// This stub takes a BaseEventData, where Unity's EventTrigger.OnPointerDown and
        /// OnPointerUp take a PointerEventData.
        /// </summary>
        public void OnPointerDown(BaseEventData d) => Gonder(EventTriggerType.PointerDown, d);
        public void OnPointerUp(BaseEventData d) => Gonder(EventTriggerType.PointerUp, d);

        void Gonder(EventTriggerType tur, BaseEventData d)
        {
            foreach (Entry e in triggers) if (e.eventID == tur) e.callback.Invoke(d);
        }
    }
}
