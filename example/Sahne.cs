// The start's scene: the game scene built in code, every object wired as Unity's Inspector would,
// and the typed commands that stand for touches, contacts, keys, tilt and time.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEditor.Events;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Holds what Komut and Ekran need once Kur has built the scene: the ball, the collider that stands
/// for the ball in every contact, and the main scripts. Index k of each planet array holds planet
/// k+1, normal or bonus, for k from 0 to 4.
/// </summary>
public class Sahne
{
	public GameObject Top;
	/// <summary>
	/// The SphereCollider on the ball's child Collider_Obj, not on the ball itself; carp uses it as
	/// the ball's side of a contact.
	/// </summary>
	public Collider TopCollider;
	public PControlCS Oyuncu;
	public GooglePlayManage Google;
	public MenuCS Menu;
	public KameraCS Kamera;
	public OzelliklerCS Ozellikler;
	public Gezegen_YonetimCS[] Gezegenler = new Gezegen_YonetimCS[5];
	public Gezegen_YonetimCS[] BonusGezegenler = new Gezegen_YonetimCS[5];

	/// <summary>
	/// The tag is set before parenting and activation. A null ebeveyn leaves the object at the
	/// root. Passing aktif false makes it start inactive.
	/// </summary>
	static GameObject Nesne(string ad, GameObject ebeveyn = null, string etiket = "Untagged", bool aktif = true)
	{
		GameObject g = new GameObject(ad) { tag = etiket };
		g.transform.parent = ebeveyn?.transform;
		g.SetActive(aktif);
		return g;
	}

	/// <summary>
	/// Gives each component its own named object, so every UI piece can be reached by name through
	/// GameObject.Find.
	/// </summary>
	static T Bilesen<T>(string ad, GameObject ebeveyn = null) where T : Component, new() => Nesne(ad, ebeveyn).AddComponent<T>();

	static Text Yazi(string ad, GameObject ebeveyn, string yazi = "")
	{
		Text t = Bilesen<Text>(ad, ebeveyn);
		t.text = yazi;
		return t;
	}

	static Image Resim(string ad, GameObject ebeveyn) => Bilesen<Image>(ad, ebeveyn);

	/// <summary>
	/// Makes one bare asset per name, in the order given, so a slot's index is the name's position:
	/// in the sfx array, index 0 is carpma and index 7 is mayin.
	/// </summary>
	static T[] Varliklar<T>(params string[] adlar) where T : UnityEngine.Object, new() => adlar.Select(ad => new T { name = ad }).ToArray();

	// An EventTrigger whose PointerDown and PointerUp call persistent listeners, as set in the Inspector.
	static void Tetik(GameObject g, Action<UnityEventBase> asagi, Action<UnityEventBase> yukari)
	{
		EventTrigger et = g.AddComponent<EventTrigger>();
		// Pairs each event type with its filler. A null filler leaves that type out, so a button
		// given only asagi gets a PointerDown entry and nothing else.
		foreach (var (tur, ekle) in new[] { (EventTriggerType.PointerDown, asagi), (EventTriggerType.PointerUp, yukari) })
		{
			if (ekle == null) continue;
			EventTrigger.Entry e = new EventTrigger.Entry { eventID = tur };
			// The filler puts its listeners into the entry's callback before the entry joins the
			// trigger list.
			ekle(e.callback);
			et.triggers.Add(e);
		}
	}

	/// <summary>
	/// Wraps each Action as a void persistent listener. A null yukari, as the arrow keys pass,
	/// means no PointerUp entry is made.
	/// </summary>
	static void Tetik(GameObject g, Action asagi, Action yukari) =>
		Tetik(g, e => UnityEventTools.AddVoidPersistentListener(e, asagi), yukari == null ? null : e => UnityEventTools.AddVoidPersistentListener(e, yukari));

	/// <summary>
	/// seviye_kod is empty unless given. The level rows below pass the same id for both codes.
	/// </summary>
	static Contents Icerik(string ad, string arti_kod, string seviye_kod = "") => new Contents { Name = ad, arti_kod = arti_kod, seviye_kod = seviye_kod };

	/// <summary>
	/// Builds a skill button the way the Inspector would: a button with an Image, then child
	/// objects for the icon, the fill image, a counter text that starts at "0", and an effect
	/// Animator carrying its own Image. The tuple is ordered as the assignments in Kur unpack it:
	/// button, text, fill, effect.
	/// </summary>
	static (GameObject, Text, Image, Animator) Beceri(GameObject hud, string ad)
	{
		GameObject bt = Nesne(ad + "BT", hud);
		bt.AddComponent<Image>();
		Resim(ad + "_ikon", bt);
		Image fill = Resim(ad + "_fill", bt);
		Text text = Yazi(ad + "_text", bt, "0");
		Animator efekt = Bilesen<Animator>(ad + "_efekt", bt);
		efekt.gameObject.AddComponent<Image>();
		return (bt, text, fill, efekt);
	}

	/// <summary>
	/// onValueChanged passes the new float, but a void persistent listener drops it, so degisti is
	/// called with no value.
	/// </summary>
	static Slider Kaydirac(string ad, GameObject hud, float max, Action degisti)
	{
		Slider s = Bilesen<Slider>(ad, hud);
		s.maxValue = max;
		UnityEventTools.AddVoidPersistentListener(s.onValueChanged, degisti);
		return s;
	}

	// Empties the stand-ins' state, builds the scene, loads it (Awake, OnEnable) and runs its first frame (Start).
	public static Sahne Kur()
	{
		// Invariant culture makes the "0.00" and "0.##" formats in Ekran print a dot as the
		// decimal separator, whatever the machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		// This runs before any object is made, so nothing built below is wiped.
		Motor.Sifirla();
		Sahne s = new Sahne();

		//Google Play
		Yazi("Logtext", null);
		GameObject gpmObje = Nesne("GooglePlayManage");
		gpmObje.AddComponent<AudioSource>();
		GooglePlayManage gpm = s.Google = gpmObje.AddComponent<GooglePlayManage>();
		gpm.menu_durum = true;
		gpm.ilkgiris = true;
		gpm.mfanim = gpmObje.AddComponent<MFAnimCS>();
		// The panel starts inactive, and its text child goes in under it.
		gpm.mfanim.ilkgiris_hata_panel = Nesne("IlkGirisHataPanel", null, aktif: false);
		Yazi("IlkGirisHataYazi", gpm.mfanim.ilkgiris_hata_panel, "İlk giriş için internet bağlantısı gerekir.");
		// Each row links a name to an event code. The last four rows also carry a level
		// achievement id.
		gpm.contentlist.AddRange(new[] {
			Icerik("Puan", "EVENT_ID_PUAN"), Icerik("Kazanilan", "EVENT_ID_SCORE_EARNED"), Icerik("Bonus", "EVENT_ID_BONUS"),
			Icerik("Harcanan", "EVENT_ID_SCORE_SPENT"),
			Icerik("icgorukuresi", "EVENT_ID_ICGORUKURESI"), Icerik("miknatis", "EVENT_ID_MIKNATIS"),
			Icerik("tum_ozellikleri_artir", "EVENT_ID_TUM_OZELLIKLERI_ARTIR"), Icerik("engel_gecikme", "EVENT_ID_ENGEL_GECIKME"),
			Icerik("sav", "EVENT_ID_SAV"),
			Icerik("engel_gecikme_seviye", "ACHIEVEMENT_ID_1", "ACHIEVEMENT_ID_1"), Icerik("hava_kapasitesi", "ACHIEVEMENT_ID_3", "ACHIEVEMENT_ID_3"),
			Icerik("sav_seviye", "ACHIEVEMENT_ID_5", "ACHIEVEMENT_ID_5"), Icerik("kontrol_hizi", "ACHIEVEMENT_ID_7", "ACHIEVEMENT_ID_7") });
		// Range(1, 5) yields 1 to 5, giving ACHIEVEMENT_ID_GEZEGEN_1 to _5. The same array is
		// handed to DatabaseYM further down.
		string[] gezegen_basarimlar = Enumerable.Range(1, 5).Select(i => "ACHIEVEMENT_ID_GEZEGEN_" + i).ToArray();
		// 11 prefixed ids followed by the five planet ids make 16 entries; for example, "2"
		// becomes ACHIEVEMENT_ID_2.
		foreach (string id in new[] { "SCORE_250", "SCORE_500", "SCORE_1000", "SCORE_2000", "SCORE_5000", "SCORE_10000", "SCORE_15000",
			"SPENT_10000", "2", "4", "6" }.Select(k => "ACHIEVEMENT_ID_" + k).Concat(gezegen_basarimlar))
			gpm.basarimliste.Add(new Basarimlar { id = id });
		// From this line on, every log message also reaches GooglePlayManage.logger.
		Application.logMessageReceived += gpm.logger;

		//Oyuncu
		GameObject top = s.Top = Nesne("Top");
		// Height 8.47 is 0.03 below the 8.5 at which spawn points and placed items sit.
		top.transform.position = new Vector3(0, 8.47f, -1.26f);
		Rigidbody rb = top.AddComponent<Rigidbody>();
		rb.mass = 20;
		rb.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
		top.AddComponent<AudioSource>();
		PControlCS pc = s.Oyuncu = top.AddComponent<PControlCS>();
		top.AddComponent<Accelerometer>().player = pc;
		// The accelerometer is added with its player set, then disabled, so tilt input does
		// nothing until something enables it.
		top.GetComponent<Accelerometer>().enabled = false;
		jettest2 jet = top.AddComponent<jettest2>();
		jet.ucus_yukseklik = 10.5f;
		// The jet script starts disabled too.
		jet.enabled = false;
		pc.Top = top;
		pc.top_animator = top.AddComponent<Animator>();
		pc.Collider_Obj = Nesne("Collider_Obj", top);
		// The collider sits on a child object, so deactivating Collider_Obj turns the ball's
		// contacts off without touching the ball.
		s.TopCollider = pc.Collider_Obj.AddComponent<SphereCollider>();
		// The shield starts inactive.
		pc.sav = Nesne("Kalkan", top, aktif: false);
		pc.sav.AddComponent<Animator>();
		pc.hava = Bilesen<ParticleSystem>("Hava", top);
		pc.hava.gameObject.AddComponent<AudioSource>();
		pc.jet_ates = Bilesen<ParticleSystem>("JetAtes1", top);
		pc.jet_ates2 = Bilesen<ParticleSystem>("JetAtes2", top);
		pc.jet_ses = Bilesen<AudioSource>("JetSes", top);
		pc.hava_minmax = new Vector2(0, 40);
		pc.top_yondegistir_hava = 4;
		pc.top_yondegistir_guc = 400;
		pc.textures = Varliklar<Texture>("doku0", "doku1", "doku2", "doku3");
		pc.materials = Varliklar<Material>("genel", "desen", "kapak");
		pc.sfx = Varliklar<AudioClip>("carpma", "carpma1", "carpma2", "bulut", "cali", "hizlan", "yavasla", "mayin");
		// Builds the speed-up and slow-down overlays the same way. Each gets its own Material, and
		// the name decides which PControlCS field it fills.
		foreach (string ad in new[] { "HizlanmaGrafik", "YavaslamaGrafik" })
		{
			GameObject grafik = Nesne(ad, top, aktif: false);
			Renderer r = grafik.AddComponent<Renderer>();
			r.sharedMaterial = new Material { name = ad };
			grafik.AddComponent<Hizlanma_YavaslamaCS>().renderer = r;
			if (ad == "HizlanmaGrafik") pc.hizlanma_grafik = grafik; else pc.yavaslama_grafik = grafik;
		}

		//Arayuz
		GameObject hud = Nesne("Menu");
		pc.puan_Text = Yazi("PuanText", hud, "0");
		pc.gezegen_Text = Yazi("GezegenText", hud, "1");
		pc.hava_gosterge = new[] { Resim("HavaGosterge1", hud), Resim("HavaGosterge2", hud) };
		// One MenuCS serves as the scene's Menu, the player's menu and the hud component.
		MenuCS menu = s.Menu = pc.menu = hud.AddComponent<MenuCS>();
		menu.player = pc;
		menu.audiomixer = new AudioMixer { name = "Mixer" };
		// Music and sound effects run from 0 to 100 and quality from 0 to 5. The quality slider
		// fills two MenuCS fields that point to the same Slider.
		menu.audioslider = Kaydirac("MuzikSlider", hud, 100, menu.SoundChanged);
		menu.sfxslider = Kaydirac("SfxSlider", hud, 100, menu.SfxChanged);
		menu.qualityslider = menu.kalite_slider = Kaydirac("KaliteSlider", hud, 5, menu.QualityChanged);
		menu.normal_deger_rengi = Color.white;
		menu.button_delay = 0.3f;
		(menu.icgorukuresiBT, menu.icgorukuresi_text, menu.icgorukuresi_fill_img, menu.icgorukuresi_efekt) = Beceri(hud, "icgorukuresi");
		(menu.miknatisBT, menu.miknatis_text, menu.miknatis_fill_img, menu.miknatis_efekt) = Beceri(hud, "miknatis");
		(menu.tum_ozellikleri_artirBT, menu.tum_ozellikleri_artir_text, menu.tum_ozellikleri_artir_fill_img, menu.tum_ozellikleri_artir_efekt) = Beceri(hud, "tum_ozellikleri_artir");
		(menu.engel_gecikmeBT, menu.engel_gecikme_text, menu.engel_gecikme_fill_img, menu.engel_gecikme_efekt) = Beceri(hud, "engel_gecikme");
		(menu.savBT, menu.sav_text, menu.sav_fill_img, menu.efekt) = Beceri(hud, "sav");
		// The Down and Up of each skill button call MenuCS methods as persistent listeners, so
		// "dokun icgorukuresiBT" runs icgorukuresiDownBT and then icgorukuresiUpBT.
		Tetik(menu.icgorukuresiBT, menu.icgorukuresiDownBT, menu.icgorukuresiUpBT);
		Tetik(menu.miknatisBT, menu.MiknatisDownBT, menu.MiknatisUpBT);
		Tetik(menu.tum_ozellikleri_artirBT, menu.tum_ozellikleri_artirDownBT, menu.tum_ozellikleri_artirUpBT);
		Tetik(menu.engel_gecikmeBT, menu.engel_gecikmeDownBT, menu.engel_gecikmeUpBT);
		Tetik(menu.savBT, menu.SavDownBT, menu.SavUpBT);
		menu.icgorukuresi_zaman = new Vector2(0, 10);
		menu.miknatis_zaman = new Vector2(0, 8);
		menu.tum_ozellikleri_artir_zaman = new Vector2(0, 1);
		menu.engel_gecikme_zaman = new Vector2(0, 8);
		menu.sav_zaman = new Vector2(0, 5);
		menu.sav_event = new UnityEvent();
		// The shield and magnet events get runtime listeners on the player. A listener is skipped
		// once its object has been destroyed.
		menu.sav_event.AddListener(pc.sav_AcFN);
		menu.miknatis_event = new UnityEvent();
		menu.miknatis_event.AddListener(pc.puanMiknatisFN);
		menu.jetBT = Nesne("JetBT", hud);
		menu.jet_buton_img = menu.jetBT.AddComponent<Image>();
		menu.jet_buton_sprites = Varliklar<Sprite>("jet_kapali", "jet_acik");
		// The button starts on the first sprite, jet_kapali.
		menu.jet_buton_img.sprite = menu.jet_buton_sprites[0];
		// The same Image serves as the jet button's fill in MenuCS and as the ball's air fill in
		// PControlCS.
		menu.jet_fill_img = pc.hava_fill = Resim("JetFill", menu.jetBT);
		menu.jet_gradient = menu.jet_fill_img.gameObject.AddComponent<Gradient>();
		menu.jet_color = new[] { new Color(0, 1, 0), Color.red };
		menu.jet_event = new UnityEvent();
		menu.jet_event.AddListener(pc.HavaAcKapatFN);
		// Both pointer events pass the jet button itself as the object argument: down goes to
		// JetAcBT, up goes to ButonUpFN.
		Tetik(menu.jetBT, e => UnityEventTools.AddObjectPersistentListener(e, menu.JetAcBT, menu.jetBT),
			e => UnityEventTools.AddObjectPersistentListener(e, menu.ButonUpFN, menu.jetBT));

		OyunSkillListe skll = menu.skll = Nesne("SkillListe").AddComponent<OyunSkillListe>();
		skll.menucs = menu;
		skll.sol_konum = new Vector3(-250, -520, 0);
		skll.sag_konum = new Vector3(250, -520, 0);
		// One Skills row per skill, in button order. arti_kod is EVENT_ID_ plus the name in upper
		// case, so sav gives EVENT_ID_SAV, the same code as its content row above.
		foreach (var (ad, bt, text) in new[] { ("icgorukuresi", menu.icgorukuresiBT, menu.icgorukuresi_text), ("miknatis", menu.miknatisBT, menu.miknatis_text),
			("tum_ozellikleri_artir", menu.tum_ozellikleri_artirBT, menu.tum_ozellikleri_artir_text),
			("engel_gecikme", menu.engel_gecikmeBT, menu.engel_gecikme_text), ("sav", menu.savBT, menu.sav_text) })
			skll.skilllist.Add(new Skills { duzen_ismi = ad, arti_kod = "EVENT_ID_" + ad.ToUpperInvariant(), skill_obj = bt, skill_deger_text = text });

		DatabaseYM db = pc.dbym = Nesne("Database").AddComponent<DatabaseYM>();
		// The game-over panel starts inactive under the hud, holding the score text.
		db.oyun_bitti_panel = Nesne("OyunBittiPanel", hud, aktif: false);
		db.oyun_bitti_puan_text = Yazi("OyunBittiPuan", db.oyun_bitti_panel);
		db.gezegen_basarimlar = gezegen_basarimlar;

		// A single OzelliklerCS is shared by the scene, the player and the menu, and every planet
		// receives it later.
		OzelliklerCS oz = s.Ozellikler = pc.ozellikler = menu.ozellikler = Nesne("Ozellikler").AddComponent<OzelliklerCS>();
		oz.icgorukuresi_objeler = Nesne("IcgoruKuresi", hud, aktif: false);
		// Five warning images go under the insight-sphere object, which starts inactive. Each
		// image starts disabled and carries a Zamanli_Resim_Azalma.
		oz.Uyarilar = Enumerable.Range(1, 5).Select(i => Resim("Uyari" + i, oz.icgorukuresi_objeler)).ToArray();
		foreach (Image uyari in oz.Uyarilar)
		{
			uyari.enabled = false;
			uyari.gameObject.AddComponent<Zamanli_Resim_Azalma>();
		}
		// Sprite indexes 0, 1 and 2 match the warning values used in anaUyari below.
		oz.Uyari_Cesitleri = Varliklar<Sprite>("uyari_engel", "uyari_ozel_puan", "uyari_jet_yakit");

		//Kamera
		GameObject kam = Nesne("Kamera");
		kam.transform.position = new Vector3(0, 12, -3.48f);
		// The camera starts disabled; Ekran reports whether it is on.
		kam.AddComponent<Camera>().enabled = false;
		KameraCS kcs = s.Kamera = pc.kamera = kam.AddComponent<KameraCS>();
		kcs.Stars = new Material { name = "yildizlar" };
		GameObject sol = Nesne("SolTus", hud), sag = Nesne("SagTus", hud);
		kcs.yon_tuslari = new[] { Resim("SolOk", sol), Resim("SagOk", sag) };
		// The arrows react to PointerDown only.
		Tetik(sol, pc.Top_SolFN, null);
		Tetik(sag, pc.Top_SagFN, null);

		//Gezegenler ve prefablari
		GameObject sablonlar = Nesne("Prefablar", aktif: false);
		// A tagged template with a plain Collider.
		GameObject Engel(string ad, string etiket)
		{
			GameObject g = Nesne(ad, sablonlar, etiket);
			g.AddComponent<Collider>();
			return g;
		}
		// A parent template whose tagged child holds the collider. When ikinci is given, it
		// becomes a second child that starts inactive, such as the mine's explosion.
		GameObject Grup(string ad, string cocuk, string etiket, string ikinci)
		{
			GameObject g = Nesne(ad, sablonlar);
			Nesne(cocuk, g, etiket).AddComponent<Collider>();
			if (ikinci != null) Nesne(ikinci, g, aktif: false);
			return g;
		}
		// A pickup template with a SphereCollider and a Puan_JetYakitCS. Fuel is marked by
		// jet_yakit and carries the value 0.
		GameObject Toplanan(string ad, int deger, bool jet_yakit)
		{
			GameObject g = Nesne(ad, sablonlar);
			g.AddComponent<SphereCollider>();
			Puan_JetYakitCS p = g.AddComponent<Puan_JetYakitCS>();
			p.deger = deger;
			p.jet_yakit = jet_yakit;
			return g;
		}
		GameObject cam = Engel("cam", "Cam");
		cam.AddComponent<Renderer>();
		cam.AddComponent<EngelCS>();
		for (int i = 0; i < 3; i++)
		{
			GameObject parca = Nesne("cam_parca" + i, cam, aktif: false);
			parca.AddComponent<Rigidbody>();
			// i - 1 places the three shards at x -1, 0 and 1.
			parca.transform.localPosition = new Vector3(i - 1, 0.5f, 0);
		}
		// Kept apart because every planet gets it as bonus_portal; it is also the last entry of
		// ana.
		GameObject portal = Grup("bonus_portal_grup", "bonus_portal", "bonus_portal", null);
		// 16 templates, from engel at index 0 to the portal at index 15.
		GameObject[] ana = { Engel("engel", "Engel"), Engel("bulut_col", "Engel"), Engel("cali_col", "Engel"), Engel("bosluk", "Bosluk"),
			Grup("mayin_grup", "mayin", "Mayin", "patlama"), Grup("durdur_grup", "durdur", "durdur", "durdur_efekt"), cam,
			Toplanan("puan", 1, false), Toplanan("ozel_puan", 5, false), Toplanan("jet_yakit", 0, true),
			Engel("hizlandir", "hizlandir"), Engel("yavaslat", "yavaslat"), Engel("ruzgar", "ruzgar"), Engel("hava_bosalt", "hava_bosalt"),
			Engel("tornado", "tornado"), portal };
		// One warning type per ana entry, by index: 0 for the seven hazards, 1 for ozel_puan, 2
		// for jet_yakit, and -1 for none. The two arrays must keep the same length and order.
		int[] anaUyari = { 0, 0, 0, 0, 0, 0, 0, -1, 1, 2, -1, -1, -1, -1, -1, -1 };
		GameObject[] sonAna = ana.Where(g => g.name != "jet_yakit").ToArray(); //Besinci gezegenden sonra gezegen yok: jet yakiti yok
		// Drops the same index 9 from the warnings, so both lists keep 15 aligned entries.
		int[] sonUyari = anaUyari.Where((u, i) => ana[i].name != "jet_yakit").ToArray();
		// The bonus planet gets puan, ozel_puan, engel and a return portal. bonusUyari matches
		// them by index: -1, 1, 0 and -1.
		GameObject[] bonus = { ana[7], ana[8], ana[0], Grup("bonus_portal_gelis_grup", "bonus_portal_gelis", "bonus_portal_gelis", null) };
		int[] bonusUyari = { -1, 1, 0, -1 };
		// Builds one planet: a root at yer, a body child _Govde with a frozen Rigidbody, and a
		// Gezegen_YonetimCS on the root with speeds of 10, 20 and 35, its lanes and its templates.
		Gezegen_YonetimCS Gezegen(string ad, Vector3 yer, float[] yollar, GameObject[] prefablar, int[] uyari, bool etkin)
		{
			GameObject kok = Nesne(ad);
			kok.transform.position = yer;
			GameObject govde = Nesne(ad + "_Govde", kok);
			// FreezePosition covers X, Y and Z, so a physics step never moves the body.
			govde.AddComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition;
			govde.AddComponent<Renderer>().sharedMaterial = new Material { name = ad, color = new Color(0.3f, 0.5f, 1) };
			Gezegen_YonetimCS gy = kok.AddComponent<Gezegen_YonetimCS>();
			gy.enabled = etkin;
			gy.normal_hiz = 20;
			gy.hizli_hiz = 35;
			gy.yavas_hiz = 10;
			gy.yollar = yollar;
			// The spawn point sits 8.5 up and 6 ahead; for Gezegen2 at z 30 it is (0, 8.5, 36).
			gy.spawn_nokta = yer + new Vector3(0, 8.5f, 6);
			gy.prefablar = prefablar;
			gy.uyari_turleri = uyari;
			gy.bonus_portal = portal;
			gy.ozellikler = oz;
			gy.hedef_renk = new Color(1, 0.4f, 0.2f);
			gy.renk_gecis_hiz = 0.05f;
			for (int i = 0; i < prefablar.Length; i++) //Ilk yolun tasarlanmis nesneleri
			{
				GameObject obje = UnityEngine.Object.Instantiate(prefablar[i], govde.transform);
				// The copy takes its template's name, so commands can find it by that name.
				obje.name = prefablar[i].name;
				// Lanes repeat every five items, and each item sits one unit further along z. On
				// Gezegen1 (z 0), item 7 (puan) lands at x = yollar[7 % 5] = 0 and z = 0 + 2 + 7 =
				// 9.
				obje.transform.position = new Vector3(yollar[i % 5], 8.5f, yer.z + 2 + i);
			}
			return gy;
		}
		// Normal planets sit at z 0, 30, 60, 90 and 120 on lanes -4 to 4. Bonus planets sit at x
		// -20 with lanes shifted by -20. The fifth normal planet takes the lists without fuel, and
		// only the first planet starts enabled.
		for (int k = 0; k < 5; k++)
		{
			s.Gezegenler[k] = Gezegen("Gezegen" + (k + 1), new Vector3(0, 0, 30 * k), new float[] { -4, -2, 0, 2, 4 }, k < 4 ? ana : sonAna, k < 4 ? anaUyari : sonUyari, k == 0);
			s.BonusGezegenler[k] = Gezegen("BonusGezegen" + (k + 1), new Vector3(-20, 0, 30 * k), new float[] { -24, -22, -20, -18, -16 }, bonus, bonusUyari, false);
		}
		// PControlCS receives each planet's body object, _Govde, which carries the frozen
		// Rigidbody, rather than the root that holds the manager.
		pc.Gezegenler = s.Gezegenler.Select(g => g.GetComponentInChildren<Rigidbody>().gameObject).ToArray();
		pc.Gezegenler_Bonus = s.BonusGezegenler.Select(g => g.GetComponentInChildren<Rigidbody>().gameObject).ToArray();
		pc.Gezegen = pc.Gezegenler[0];
		// Only the first planet gets an atmosphere.
		GameObject atmosfer = Nesne("Atmosfer", s.Gezegenler[0].gameObject);
		atmosfer.AddComponent<Renderer>().sharedMaterial = new Material { name = "atmosfer_eski" };
		atmosfer.AddComponent<MatAyarlaCS>().mat = new Material { name = "atmosfer" };
		atmosfer.AddComponent<SetRenderQueue>();

		// Awake and OnEnable for everything built above, then one frame for Start, in that order.
		Motor.SahneyiBaslat();
		Motor.KareCalistir(); //Ilk kare: Start
		return s;
	}

	/// <summary>
	/// Parses with the invariant culture: "0.5" works, and "0,5" throws.
	/// </summary>
	static float Sayi(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	// Runs one typed command; what it shows goes to cikti.
	public void Komut(string satir, TextWriter cikti)
	{
		// Empty pieces are dropped, so extra spaces do no harm and a blank line does nothing.
		string[] p = satir.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (p.Length == 0) return;
		// Commands needing no object come first. bekle waits that many seconds, tus presses a
		// KeyCode given by its enum name, egim sets the tilt on X only, and ekran prints the
		// screen.
		switch (p[0])
		{
			case "bekle": Motor.Bekle(Sayi(p[1])); return;
			case "tus": Input.TusBas(Enum.Parse<KeyCode>(p[1])); return;
			case "egim": Input.acceleration = new Vector3(Sayi(p[1]), 0, 0); return;
			case "ekran": Ekran(cikti); return;
		}
		// For dokun, kaydir and carp, the object's name is the second word. Any other first word
		// is itself the object's name, and the second word is the message.
		GameObject hedef = GameObject.Find(p[0] == "dokun" || p[0] == "kaydir" || p[0] == "carp" ? p[1] : p[0]);
		if (hedef == null) { cikti.WriteLine("etkin nesne yok: " + satir); return; }
		switch (p[0])
		{
			case "dokun":
				EventTrigger et = hedef.GetComponent<EventTrigger>();
				// A trigger that is missing, inactive or disabled is refused, and nothing is sent.
				if (et == null || !et.isActiveAndEnabled) { cikti.WriteLine("dokunulacak EventTrigger yok: " + p[1]); return; }
				// Down and up each run in their own Motor.Calistir call, the same way Program runs
				// each command.
				Motor.Calistir(() => et.OnPointerDown(new BaseEventData()));
				Motor.Calistir(() => et.OnPointerUp(new BaseEventData()));
				return;
			case "kaydir":
				Slider sl = hedef.GetComponent<Slider>();
				// The value is clamped to the slider's range and fires only on a change: "kaydir
				// KaliteSlider 9" sets 5, and sending the same value again calls nothing.
				Motor.Calistir(() => sl.value = Sayi(p[2]));
				return;
			case "carp":
				Collider diger = hedef.GetComponent<Collider>();
				// Contact needs the target's collider present and enabled, and the ball's collider
				// object active. Once Collider_Obj is deactivated, every carp prints "temas yok".
				if (diger == null || !diger.enabled || !TopCollider.gameObject.activeInHierarchy) { cikti.WriteLine("temas yok: " + p[1]); return; }
				Motor.Temas(TopCollider, diger);
				return;
		}
		object arg = null;
		// The third word is tried as an int, then as an invariant float, then as an object's name,
		// and is otherwise kept as text: "3" gives 3, "2.5" gives 2.5, "Top" gives the ball. Words
		// after the third are ignored.
		if (p.Length > 2)
			arg = int.TryParse(p[2], out int i) ? i : float.TryParse(p[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : (object)GameObject.Find(p[2]) ?? p[2];
		// With no third word, the argument is null.
		hedef.SendMessage(p[1], arg);
	}

	// What the screen shows.
	public void Ekran(TextWriter c)
	{
		// Only enabled Texts are listed. A longer text keeps its last 120 characters after an
		// ellipsis, so a 200-character log shows characters 80 to 199.
		foreach (Text t in UnityEngine.Object.FindObjectsOfType<Text>().Where(t => t.enabled))
			c.WriteLine("Yazı " + t.name + ": " + (t.text.Length > 120 ? "…" + t.text.Substring(t.text.Length - 120) : t.text));
		foreach (Image r in UnityEngine.Object.FindObjectsOfType<Image>().Where(r => r.enabled))
		{
			string renk = "";
			if (r.GetComponent<BaseMeshEffect>() != null) //Mesh efektli resmin rengi: mesh'in alti ve ustu
			{
				// MeshKur adds corners in the order bottom-left, top-left, top-right,
				// bottom-right, so vertex 0 is the bottom and vertex 1 the top.
				VertexHelper vh = r.MeshKur();
				UIVertex alt = new UIVertex(), ust = new UIVertex();
				vh.PopulateUIVertex(ref alt, 0);
				vh.PopulateUIVertex(ref ust, 1);
				renk = " renk alt " + alt.color + " üst " + ust.color;
			}
			// alfa is the fade state reached by now; "-" stands for no sprite.
			c.WriteLine("Resim " + r.name + ": dolu " + r.fillAmount.ToString("0.00") + " alfa " + r.alpha.ToString("0.00") + " sprite " + (r.sprite?.name ?? "-") + renk);
		}
		foreach (Slider sl in UnityEngine.Object.FindObjectsOfType<Slider>().Where(sl => sl.enabled))
			c.WriteLine("Kaydırak " + sl.name + ": " + sl.value.ToString("0.##"));
		c.WriteLine("Top: yol " + Oyuncu.top_yol + " konum " + Top.transform.position);
		c.WriteLine("Kamera: " + (Kamera.GetComponent<Camera>().enabled ? "açık " : "kapalı ") + Kamera.transform.position);
		c.WriteLine("Zaman ölçeği: " + Time.timeScale.ToString("0.00"));
	}
}
