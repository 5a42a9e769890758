/*
 * Drives the in-game skill buttons, the jet button, and the audio, quality and pause controls.
 * Each of the five skill buttons follows one pattern. A *BTAlpha method styles it from its charge
 * count, and a Down handler shows the pressed look. An Up handler spends a charge through
 * OyunSkillListe.SkillFN, applies the effect and starts a self-restarting coroutine that drains
 * the fill image every 0.2 seconds before clearing the effect. OyunSkillListe fills in the charge
 * counts once GooglePlayManage reports its values ready, then calls OzellikDegerYazdirFN to apply
 * level-based values to the player; audio and quality settings come from PlayerPrefs in Start and
 * are written back by the slider handlers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Advertisements;

using UnityEngine.SceneManagement;

using UnityEngine.UI;

using DBBilgiler;
public class MenuCS : MonoBehaviour
{
	/// <summary>
	/// Found in Awake with FindObjectOfType, replacing any Inspector value; OzellikDegerYazdirFN
	/// reads levels and achievement states from it.
	/// </summary>
	public GooglePlayManage plysc;
	public OyunSkillListe skll;
	/// <summary>
	/// Seconds of real time the jet button stays locked after a release; see JetDelayCN.
	/// </summary>
	public float button_delay;
	public int sure;
	public AudioMixer audiomixer;
	public Slider audioslider,sfxslider,qualityslider;
	/// <summary>
	/// Master mixer volume saved by OyunDurdurFN and restored by OyunDevamFN.
	/// </summary>
	public float masterval;
	[Header("Player")]
	public PControlCS player;
	
	[Header("Ozellikler")]
	public OzelliklerCS ozellikler;
	/// <summary>
	/// Label color for a counter with charges left; counters at zero turn red instead.
	/// </summary>
	public Color normal_deger_rengi;
	
	[Header("Butonlar")]
	
    public Slider kalite_slider;
	[Header("TumOzelliklerArttir")]
	public int tum_ozellikleri_artir_numb;
	public bool tum_ozellikleri_artir_durum;
	public GameObject tum_ozellikleri_artirBT;
	public Text tum_ozellikleri_artir_text;
	public Image tum_ozellikleri_artir_fill_img;
	public Vector2 tum_ozellikleri_artir_zaman;
	public Animator tum_ozellikleri_artir_efekt;
	[Header("Engel_GecikmeButon")]
	public int engel_gecikme_numb;
	public bool engel_gecikme_durum;
	public GameObject engel_gecikmeBT;
	public Text engel_gecikme_text;
	public Image engel_gecikme_fill_img;
	public Vector2 engel_gecikme_zaman;
	public Animator engel_gecikme_efekt;
	private int _gecikme_sure;
	/// <summary>
	/// The backing field stores the value run through SifreleCoz.Shuffle and the getter runs
	/// Unshuffle, so callers read and write the plain number. It is zero until OzellikDegerYazdirFN
	/// sets it from a level, and engel_gecikmeUpBT passes it to the player.
	/// </summary>
	public int gecikme_sure { get { return SifreleCoz.Unshuffle(_gecikme_sure); } set { _gecikme_sure = SifreleCoz.Shuffle(value); } }
	public void SaniyeCevir()
	{

	}
	public int miknatis_numb;
	public bool miknatis_durum;
	public GameObject miknatisBT;
	public Text miknatis_text;
	public Image miknatis_fill_img;
	/// <summary>
	/// Invoked once each time the skill fires in MiknatisUpBT.
	/// </summary>
	public UnityEngine.Events.UnityEvent miknatis_event;
	public Vector2 miknatis_zaman;
	public Animator miknatis_efekt;
	[Header("İçgörüKüresiButon")]
	public int icgorukuresi_numb;
	public bool icgorukuresi_durum;
	public GameObject icgorukuresiBT;
	public Text icgorukuresi_text;
	public Image icgorukuresi_fill_img;
	public UnityEngine.Events.UnityEvent icgorukuresi_event;
	public Vector2 icgorukuresi_zaman;
	public Animator icgorukuresi_efekt;
	[Header("SavButon")]
	public int sav_numb;
	public bool sav_durum;
	public GameObject savBT;
	public Text sav_text;
	public Image sav_fill_img;
	public UnityEngine.Events.UnityEvent sav_event;
	public Vector2 sav_zaman;
	/// <summary>
	/// Refresh animator for the sav button, used where the other blocks use their own _efekt field.
	/// </summary>
	public Animator efekt;
	
	[Header("JetButon")]
    public GameObject jetBT;
    public Image jet_fill_img;
    public Gradient jet_gradient;
    public Color[] jet_color;
    public Image jet_buton_img;
    public Sprite[] jet_buton_sprites;
    /// <summary>
    /// Set by ButonUpFN and cleared by JetDelayCN, so JetKapat runs at most once per delay window.
    /// </summary>
    public bool jet_buton_durum;
    public UnityEngine.Events.UnityEvent jet_event;
    /// <summary>
    /// Time scale restored on resume; OyunDurdurFN overwrites it, so .96 applies only if resume
    /// comes before any pause.
    /// </summary>
    public float timescale=.96f;

    void Awake()
    {
        plysc = FindObjectOfType<GooglePlayManage>();
    }
    /// <summary>
    /// Called by OyunSkillListe after GooglePlayManage's values are ready. Each block runs only
    /// when its achievement state is true, so unlocked bonuses overwrite the Inspector values and
    /// locked ones leave them. Example at level 3: air max 120 with current air filled to it, sav
    /// duration 12 for both the player and this menu's sav cooldown, and yoldegistir_artim 24.
    /// </summary>
    public void OzellikDegerYazdirFN()
    {

        gecikme_sure = plysc.SeviyeAlFN("ACHIEVEMENT_ID_1");
        if (plysc.BasarimDurumAlFN("ACHIEVEMENT_ID_2"))
        {
            player.hava_minmax.y = plysc.SeviyeAlFN("ACHIEVEMENT_ID_3") * 40;
            player.hava_deger = player.hava_minmax.y;
            Debug.Log("HAVA KAPASİTESİ{" + player.hava_minmax.y + "}");
        }
        if (plysc.BasarimDurumAlFN("ACHIEVEMENT_ID_4"))
        {
            player.sav_sure = plysc.SeviyeAlFN("ACHIEVEMENT_ID_5") * 4;
            // Keeps the sav button's countdown the same length as the player's sav duration.
            sav_zaman.y = plysc.SeviyeAlFN("ACHIEVEMENT_ID_5") * 4;
            Debug.Log("SAV SURE{" + player.sav_sure + "}=(seviyeX4)");
        }
        if (plysc.BasarimDurumAlFN("ACHIEVEMENT_ID_6"))
        {
            player.yoldegistir_artim = plysc.SeviyeAlFN("ACHIEVEMENT_ID_7") * 8;
            Debug.Log("YOL DEGİSTİR+{" + player.yoldegistir_artim + "}=(12+seviyeX8)");
        }
    }
    // Start is called before the first frame update
    void Start()
    {
		//Changing Sound
		audiomixer.SetFloat("muzik", -80-PlayerPrefs.GetInt("ses")*-0.8f);
		audioslider.value=PlayerPrefs.GetInt("ses");
		//Changing Quality
		QualitySettings.SetQualityLevel(PlayerPrefs.GetInt("kalite"));
		qualityslider.value=PlayerPrefs.GetInt("kalite");
		//Changing SFX
		audiomixer.SetFloat("sfx", -80-PlayerPrefs.GetInt("sfx")*-0.8f);
		sfxslider.value=PlayerPrefs.GetInt("sfx");
		// Stays zero until OzellikDegerYazdirFN assigns the level-based value.
		gecikme_sure = 0;
        // The jet button starts dimmed to half alpha; the fill image is then put back to full so
        // its level stays visible.
        foreach (Image i in jetBT.GetComponentsInChildren<Image>())
        {
            i.CrossFadeAlpha(0.5f, 0, true);
        }
        jet_fill_img.CrossFadeAlpha(1, 0, true);
        // Starts the color check for the jet fill, which keeps restarting itself for the object's
        // lifetime.
        StartCoroutine(YuzdeGuncelleCN(jet_fill_img,jet_gradient,jet_color));
    }
    /// <summary>
    /// Restyles all five skill buttons at resting alpha .5 from their current counts;
    /// OyunSkillListe calls it both before and after loading the counts.
    /// </summary>
    public void GorunumDuzenFN()//UI DÜZENLER
    {

        SavBTAlpha(.5f);
        MiknatisBTAlpha(.5f);
        icgorukuresiBTAlpha(.5f);
        engel_gecikmeBTAlpha(.5f);
        tum_ozellikleri_artirBTAlpha(.5f);
    }
    /// <summary>
    /// Only rewrites the labels; colors and fill are left to the *BTAlpha methods.
    /// </summary>
    public void SayilariYazdirFN()
    {
        sav_text.text = sav_numb.ToString();
        miknatis_text.text = miknatis_numb.ToString();
        icgorukuresi_text.text = icgorukuresi_numb.ToString();
        engel_gecikme_text.text = engel_gecikme_numb.ToString();
        tum_ozellikleri_artir_text.text = tum_ozellikleri_artir_numb.ToString();
    }

    /// <summary>
    /// Alpha styling is shared by Down (1), Up (.8), refresh (.5) and empty (.3). CrossFadeAlpha
    /// with zero duration and ignoreTimeScale applies at once, even while paused. Child images get
    /// the given alpha, then the label and refresh image are forced back to full. With no charges
    /// the fill empties and the label turns red without being rewritten; otherwise the fill is full
    /// and the label shows the count.
    /// </summary>
    public void tum_ozellikleri_artirBTAlpha(float alpha)
    {

        foreach (Image i in tum_ozellikleri_artirBT.GetComponentsInChildren<Image>())
        {
            i.CrossFadeAlpha(alpha, 0f, true);
        }

        tum_ozellikleri_artir_text.CrossFadeAlpha(1f, 0, true);
        tum_ozellikleri_artir_efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
        if (tum_ozellikleri_artir_numb < 1)
        {
            tum_ozellikleri_artir_fill_img.fillAmount = 0;
            tum_ozellikleri_artir_text.color = Color.red;
        }
        else
        {
            tum_ozellikleri_artir_text.color = normal_deger_rengi;
            tum_ozellikleri_artir_fill_img.fillAmount = 1;
            tum_ozellikleri_artir_text.text = tum_ozellikleri_artir_numb.ToString();
        }

    }
    /// <summary>
    /// Pointer-down look only; no charge is spent until tum_ozellikleri_artirUpBT.
    /// </summary>
    public void tum_ozellikleri_artirDownBT()
    {
        if (tum_ozellikleri_artir_durum || tum_ozellikleri_artir_numb < 1)
            return;
        tum_ozellikleri_artirBTAlpha(1f);
    }
    /// <summary>
    /// Spends one charge and grants one extra charge to each of the other four skills. Styling at
    /// .8 happens before the decrement, so the fill stays full until the coroutine's first tick.
    /// </summary>
    public void tum_ozellikleri_artirUpBT()
    {
        if (tum_ozellikleri_artir_durum || tum_ozellikleri_artir_numb < 1)
            return;
        // Lowers the stored value for this button through OyunSkillListe; the local counter is
        // lowered separately below.
        skll.SkillFN(tum_ozellikleri_artirBT);
        tum_ozellikleri_artirBTAlpha(.8f);
        tum_ozellikleri_artir_durum = true;
        // The cooldown restarts at the full length held in y.
        tum_ozellikleri_artir_zaman.x = tum_ozellikleri_artir_zaman.y;
        tum_ozellikleri_artir_numb--;
        tum_ozellikleri_artir_text.text = tum_ozellikleri_artir_numb.ToString();
        StartCoroutine(tum_ozellikleri_artirCN());

        //menü diğer özellikleri arttır.
        engel_gecikme_numb++;
        engel_gecikmeBTAlpha(.5f);
        icgorukuresi_numb++;
        icgorukuresiBTAlpha(.5f);
        sav_numb++;
        SavBTAlpha(.5f);
        miknatis_numb++;
        MiknatisBTAlpha(.5f);
        SayilariYazdirFN();
    }
    /// <summary>
    /// Every 0.2 s this takes 0.2 from x, sets the fill to x / y, waits, then starts a fresh copy
    /// of itself. Example with y = 4: the fill goes 0.95, 0.9 and so on, and after about 20 ticks x
    /// drops below 0.2 and the else branch ends the cooldown. With y at 0 the first check fails and
    /// the cooldown ends at once.
    /// </summary>
    IEnumerator tum_ozellikleri_artirCN()
    {

        if (tum_ozellikleri_artir_zaman.x >= 0.2f)
        {
            tum_ozellikleri_artir_zaman.x -= 0.2f;
            tum_ozellikleri_artir_fill_img.fillAmount = 1 / tum_ozellikleri_artir_zaman.y * tum_ozellikleri_artir_zaman.x;
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(tum_ozellikleri_artirCN());
        }
        else
        {

            // Once the cooldown ends, a button with charges left plays "skill_refresh_anim" and
            // returns to its resting look; otherwise it stays dimmed to .3 with an empty fill.
            tum_ozellikleri_artir_durum = false;
            if (tum_ozellikleri_artir_numb > 0)
            {
                tum_ozellikleri_artir_efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
                tum_ozellikleri_artir_efekt.Play("skill_refresh_anim");
                tum_ozellikleri_artir_fill_img.fillAmount = 1;
                tum_ozellikleri_artirBTAlpha(.5f);
            }
            else
            {
                tum_ozellikleri_artirBTAlpha(.3f);
                tum_ozellikleri_artir_text.color = Color.red;
                tum_ozellikleri_artir_fill_img.fillAmount = 0;
            }
        }

    }


    /// <summary>
    /// Same styling rules as tum_ozellikleri_artirBTAlpha, applied to this button's fields.
    /// </summary>
    public void engel_gecikmeBTAlpha(float alpha)
    {

        foreach (Image i in engel_gecikmeBT.GetComponentsInChildren<Image>())
        {
            i.CrossFadeAlpha(alpha, 0f, true);
        }

        engel_gecikme_text.CrossFadeAlpha(1f, 0, true);
        engel_gecikme_efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
        if (engel_gecikme_numb < 1)
        {
            engel_gecikme_fill_img.fillAmount = 0;
            engel_gecikme_text.color = Color.red;
        }
        else
        {
            engel_gecikme_text.color = normal_deger_rengi;
            engel_gecikme_fill_img.fillAmount = 1;
            engel_gecikme_text.text = engel_gecikme_numb.ToString();
        }

    }
    public void engel_gecikmeDownBT()
    {
        if (engel_gecikme_durum || engel_gecikme_numb < 1)
            return;
        engel_gecikmeBTAlpha(1f);
    }
    /// <summary>
    /// Also hands gecikme_sure to the player for the length of the cooldown; engel_gecikmeCN passes
    /// 0 when it ends.
    /// </summary>
    public void engel_gecikmeUpBT()
    {
        if (engel_gecikme_durum || engel_gecikme_numb < 1)
            return;
        skll.SkillFN(engel_gecikmeBT);
        engel_gecikmeBTAlpha(.8f);
        engel_gecikme_durum = true;
        engel_gecikme_zaman.x = engel_gecikme_zaman.y;
        engel_gecikme_numb--;
        engel_gecikme_text.text = engel_gecikme_numb.ToString();
        StartCoroutine(engel_gecikmeCN());
        player.engel_gecikmeFN(gecikme_sure);
    }
    /// <summary>
    /// Same 0.2-second countdown as tum_ozellikleri_artirCN.
    /// </summary>
    IEnumerator engel_gecikmeCN()
    {
        if (engel_gecikme_zaman.x >= 0.2f)
        {
            engel_gecikme_zaman.x -= 0.2f;
            engel_gecikme_fill_img.fillAmount = 1 / engel_gecikme_zaman.y * engel_gecikme_zaman.x;
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(engel_gecikmeCN());
        }
        else
        {

            engel_gecikme_durum = false;
            // Passing zero turns the player's effect off.
            player.engel_gecikmeFN(0);
            if (engel_gecikme_numb > 0)
            {
                engel_gecikme_efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
                engel_gecikme_efekt.Play("skill_refresh_anim");
                engel_gecikme_fill_img.fillAmount = 1;
                engel_gecikmeBTAlpha(.5f);
            }
            else
            {
                engel_gecikmeBTAlpha(.3f);
                engel_gecikme_text.color = Color.red;
                engel_gecikme_fill_img.fillAmount = 0;
            }
        }

    }
    public void icgorukuresiBTAlpha(float alpha)
    {

        foreach (Image i in icgorukuresiBT.GetComponentsInChildren<Image>())
        {
            i.CrossFadeAlpha(alpha, 0f, true);
        }

        icgorukuresi_text.CrossFadeAlpha(1f, 0, true);
        icgorukuresi_efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
        if (icgorukuresi_numb < 1)
        {
            icgorukuresi_fill_img.fillAmount = 0;
            icgorukuresi_text.color = Color.red;
        }
        else
        {
            icgorukuresi_text.color = normal_deger_rengi;
            icgorukuresi_fill_img.fillAmount = 1;
            icgorukuresi_text.text = icgorukuresi_numb.ToString();
        }

    }
    public void icgorukuresiDownBT()
    {
        if (icgorukuresi_durum || icgorukuresi_numb < 1)
            return;
        icgorukuresiBTAlpha(1f);
    }
    /// <summary>
    /// Sets ozellikler.icgorukuresi_b for the length of the cooldown; icgorukuresiCN clears it when
    /// the countdown ends.
    /// </summary>
    public void icgorukuresiUpBT()
    {
        if (icgorukuresi_durum || icgorukuresi_numb < 1)
            return;
        skll.SkillFN(icgorukuresiBT);
        icgorukuresiBTAlpha(.8f);
        icgorukuresi_durum = true;
        icgorukuresi_zaman.x = icgorukuresi_zaman.y;
        icgorukuresi_numb--;
        icgorukuresi_text.text = icgorukuresi_numb.ToString();
        StartCoroutine(icgorukuresiCN());
        ozellikler.icgorukuresi_b = true;
    }
    IEnumerator icgorukuresiCN()
    {
        if (icgorukuresi_zaman.x >= 0.2f)
        {
            icgorukuresi_zaman.x -= 0.2f;
            icgorukuresi_fill_img.fillAmount = 1 / icgorukuresi_zaman.y * icgorukuresi_zaman.x;
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(icgorukuresiCN());
        }
        else
        {

            icgorukuresi_durum = false;
            ozellikler.icgorukuresi_b = false;
            if (icgorukuresi_numb > 0)
            {
                icgorukuresi_efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
                icgorukuresi_efekt.Play("skill_refresh_anim");
                icgorukuresi_fill_img.fillAmount = 1;
                icgorukuresiBTAlpha(.5f);
            }
            else
            {
                icgorukuresiBTAlpha(.3f);
                icgorukuresi_text.color = Color.red;
                icgorukuresi_fill_img.fillAmount = 0;
            }
        }
    }
    /// <summary>
    /// Private, unlike the first three styling methods, so only this class calls it.
    /// </summary>
    void MiknatisBTAlpha(float alpha)
    {

        foreach (Image i in miknatisBT.GetComponentsInChildren<Image>())
        {
            i.CrossFadeAlpha(alpha, 0f, true);
        }

        miknatis_text.CrossFadeAlpha(1f, 0, true);
        miknatis_efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
        if (miknatis_numb < 1)
        {
            miknatis_fill_img.fillAmount = 0;
            miknatis_text.color = Color.red;
        }
        else
        {
            miknatis_text.color = normal_deger_rengi;
            miknatis_fill_img.fillAmount = 1;
            miknatis_text.text = miknatis_numb.ToString();
        }

    }
    public void MiknatisDownBT()
    {
        if (miknatis_durum || miknatis_numb < 1)
            return;
        MiknatisBTAlpha(1f);
    }
    /// <summary>
    /// Turns on player.puan_miknatis_b and fires miknatis_event; MiknatisCN clears the flag and
    /// calls puanMiknatisFN.
    /// </summary>
    public void MiknatisUpBT()
    {
        if (miknatis_durum || miknatis_numb < 1)
            return;
        skll.SkillFN(miknatisBT);
        MiknatisBTAlpha(.8f);
        miknatis_durum = true;
        miknatis_zaman.x = miknatis_zaman.y;
        miknatis_numb--;
        miknatis_text.text = miknatis_numb.ToString();
        StartCoroutine(MiknatisCN());
        player.puan_miknatis_b = true;
        miknatis_event.Invoke();
    }
    IEnumerator MiknatisCN()
    {
        if (miknatis_zaman.x >= 0.2f)
        {
            miknatis_zaman.x -= 0.2f;
            miknatis_fill_img.fillAmount = 1 / miknatis_zaman.y * miknatis_zaman.x;
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(MiknatisCN());
        }
        else
        {

            miknatis_durum = false;
            // The flag is cleared before puanMiknatisFN runs.
            player.puan_miknatis_b = false;
            player.puanMiknatisFN();
            if (miknatis_numb > 0)
            {
                miknatis_efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
                miknatis_efekt.Play("skill_refresh_anim");
                miknatis_fill_img.fillAmount = 1;
                MiknatisBTAlpha(.5f);
            }
            else
            {
                MiknatisBTAlpha(.3f);
                miknatis_text.color = Color.red;
                miknatis_fill_img.fillAmount = 0;
            }
        }
    }
    /// <summary>
    /// Uses efekt as its refresh image; otherwise the styling rules match the other buttons.
    /// </summary>
    void SavBTAlpha(float alpha)
    {

        foreach (Image i in savBT.GetComponentsInChildren<Image>())
        {
            i.CrossFadeAlpha(alpha, 0f, true);
        }

        sav_text.CrossFadeAlpha(1f, 0, true);
        efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
        if (sav_numb < 1)
        {
            sav_text.color = Color.red;
            sav_fill_img.fillAmount = 0;
        }
        else
        {
            sav_text.color = normal_deger_rengi;
            sav_fill_img.fillAmount = 1;
            sav_text.text = sav_numb.ToString();
        }

    }
    public void SavDownBT()
    {
        if (sav_durum || sav_numb < 1)
            return;
        SavBTAlpha(1f);
    }
    /// <summary>
    /// Fires sav_event on use; SavCN calls player.savKapatFN when the countdown ends, so the effect
    /// lasts sav_zaman.y seconds.
    /// </summary>
    public void SavUpBT()
    {
        if (sav_durum || sav_numb < 1)
            return;
        skll.SkillFN(savBT);
        SavBTAlpha(.8f);
        sav_durum = true;
        sav_zaman.x = sav_zaman.y;
        sav_numb--;
        sav_text.text = sav_numb.ToString();
        StartCoroutine(SavCN());
        sav_event.Invoke();
    }
    IEnumerator SavCN()
    {
        if (sav_zaman.x >= 0.2f)
        {
            sav_zaman.x -= 0.2f;
            sav_fill_img.fillAmount = 1 / sav_zaman.y * sav_zaman.x;
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(SavCN());
        }
        else
        {

            sav_durum = false;
            player.savKapatFN();
            if (sav_numb > 0)
            {
                efekt.GetComponent<Image>().CrossFadeAlpha(1f, 0, true);
                efekt.Play("skill_refresh_anim");
                sav_fill_img.fillAmount = 1;
                SavBTAlpha(.5f);
            }
            else
            {
                SavBTAlpha(.3f);
                sav_text.color = Color.red;
                sav_fill_img.fillAmount = 0;
            }
        }
    }
    /// <summary>
    /// Shows a pressed look by setting every Image under the given button to full alpha.
    /// </summary>
    public void JetAcBT(GameObject buton)
    {
        
        foreach (Image i in buton.GetComponentsInChildren<Image>())
        {
            i.CrossFadeAlpha(1f, 0, true);
        }
        
    }
    /// <summary>
    /// Picks sprite 1 when player.jet_acik is true and sprite 0 otherwise, so jet_buton_sprites
    /// needs at least two entries. The button rests at .8 when on and .5 when off, with the fill
    /// kept at full.
    /// </summary>
    public void JetKapat()
    {
        jet_buton_img.sprite = player.jet_acik ? jet_buton_sprites[1] : jet_buton_sprites[0];
        float alpha = player.jet_acik ? .8f : .5f;
        foreach (Image i in jetBT.GetComponentsInChildren<Image>())
        {
            i.CrossFadeAlpha(alpha, 0, true);
        }
        jet_fill_img.CrossFadeAlpha(1f, 0, true);
        
    }
    IEnumerator JetDelayCN()
    {
        // WaitForSeconds counts scaled time, so multiplying by Time.timeScale keeps the lock near
        // button_delay real seconds. For example, a delay of 0.4 at timeScale 0.5 waits 0.2 scaled
        // seconds, which is 0.4 real ones.
        yield return new WaitForSeconds(button_delay*Time.timeScale);
        jet_buton_durum = false;
    }
    /// <summary>
    /// jet_event and the alpha change run on every release; only JetKapat and the lock timer wait
    /// for jet_buton_durum to be false. The look follows player.jet_acik as it stands when this
    /// handler runs.
    /// </summary>
    public void ButonUpFN(GameObject buton)
    {
        jet_event.Invoke();
        float alpha = player.jet_acik ? .8f : .5f;
        foreach (Image i in buton.GetComponentsInChildren<Image>())
        {
            i.CrossFadeAlpha(alpha, 0, true);
        }
        if (jet_buton_durum)
            return;
        jet_buton_durum = true;
        
        StartCoroutine(JetDelayCN());
        JetKapat();
    }
    /// <summary>
    /// Every 0.3 s this picks the gradient's EndColor from the fill level, then starts a fresh copy
    /// of itself. A fill of 0.3 or less selects colors[1], and anything above selects colors[0],
    /// since the second test always holds there; colors needs at least two entries. Example: 0.3
    /// gives colors[1] and 0.31 gives colors[0].
    /// </summary>
    IEnumerator YuzdeGuncelleCN(Image img,Gradient gradient,Color[] colors)
    {
        if (img.fillAmount<=0.3f)
        {
            gradient.EndColor = colors[1];
        }
        else if (img.fillAmount>0.25f)
        {
            gradient.EndColor = colors[0];
        }

        yield return new WaitForSeconds(0.3f);
        StartCoroutine(YuzdeGuncelleCN(img, gradient, colors));
    }

	//Kalite Değişikliği
	public void Kalite_GuncelleFN()
	{
		// Applies the floored slider level without saving it; QualityChanged also writes it to
		// PlayerPrefs.
		QualitySettings.SetQualityLevel(Mathf.FloorToInt(kalite_slider.value));
	}
    // Update is called once per frame
    void Update()
    {
        
    }
	//Changing Sound
	public void SoundChanged()
	{
		float yuzde=Mathf.FloorToInt(audioslider.value);
		// The mixer value is -80 + 0.8 × slider: 100 gives 0 dB, 50 gives -40 dB and 0 gives -80
		// dB. Start applies the same mapping to the stored value, where a missing key reads as 0.
		audiomixer.SetFloat("muzik", -80-yuzde*-0.8f);
		// Stored floored, so Start restores the same step.
		PlayerPrefs.SetInt("ses", Mathf.FloorToInt(audioslider.value));
	}
	public void SfxChanged()
	{
		float yuzde=Mathf.FloorToInt(sfxslider.value);
		// Same mapping as SoundChanged, applied to the "sfx" mixer parameter.
		audiomixer.SetFloat("sfx", -80-yuzde*-0.8f);
		PlayerPrefs.SetInt("sfx", Mathf.FloorToInt(sfxslider.value));
	}
	//Changing Quality
	public void QualityChanged()
	{
		// The floored value is what gets applied and what gets saved, so both agree.
		QualitySettings.SetQualityLevel(Mathf.FloorToInt(qualityslider.value));
		PlayerPrefs.SetInt("kalite",Mathf.FloorToInt(qualityslider.value));
	}

	//PAuse-Resume
	public void OyunDurdurFN()
	{
		// Saves the master volume and time scale before muting and freezing. Calls must alternate
		// with OyunDevamFN: a second pause in a row would save the muted -80 and zero, and resume
		// would restore those.
		audiomixer.GetFloat("master",out masterval);
		audiomixer.SetFloat("master",-80f);
		timescale=Time.timeScale;
		Time.timeScale=0f;
	}
	public void OyunDevamFN()
	{
		// Restores both values saved by OyunDurdurFN.
		Time.timeScale=timescale;
		audiomixer.SetFloat("master",masterval);
	}
}
